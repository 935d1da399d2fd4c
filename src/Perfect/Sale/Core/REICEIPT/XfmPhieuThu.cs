/*
 * Records one customer payment against a single outstanding sale document and can print a payment
 * slip for it. The caller loads the debt figures through SetData and may subscribe to Success. On
 * load the form gets a new receipt number and fills the receipt, employee and customer tables.
 * Save checks the amount and selections. It then writes the receipt header and its detail row and
 * updates the sale table inside one SqlHelper transaction, rolling back when any step fails and
 * raising Success only after commit. The payment field is kept between zero and the current debt.
 */
using System;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using Perfect.Sale.Core.Common.DS;
using QuadeVex;


using Perfect.Sale.Core.REICEIPT.DS;
using Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters;
using Perfect.Sale.Core.REICEIPT.DS.dsReport_PTTableAdapters;
using DevExpress.XtraReports;
using Perfect.Inventory.Net.BusinessObject;

using Perfect.Utils.Control;
using Perfect.Inventory.Report.Common.Print;
using Perfect.Utils.Lib;
using DevExpress.XtraGrid.Columns;
using Perfect.Service.Helper.Class;
using Perfect.Security.BusinessObject;
using Perfect.Data.Helper;
namespace Perfect.Sale.Core.REICEIPT
{
    public partial class XfmPhieuThu : DevExpress.XtraEditors.XtraForm
    {

        #region VARIABLE
        /// <summary>
        /// Set by SetData and written as strings into the receipt detail row when saving.
        /// </summary>
        Guid debtId = new Guid();
        private Guid purchaseId = new Guid();
        /// <summary>
        /// Assigned a fresh GUID on each save before the header insert, so AddCustomerReceiptDetail
        /// can link the detail row to that header.
        /// </summary>
        string newId = string.Empty;
        /// <summary>
        /// Reference document copied in SetData; UpdateSaleTable uses it to find the sale row to
        /// update.
        /// </summary>
        string chungTuThu = string.Empty;
        string customerAddress;
        public delegate void SaveEvenhandler();
        /// <summary>
        /// Raised only after a successful commit, before the print prompt.
        /// </summary>
        public event SaveEvenhandler Success;
     
        #endregion

        public XfmPhieuThu()
        {
            InitializeComponent();
            // The receipt date starts as the login date and can be changed by the user.
            dateEditPT.DateTime = MyLogin.LoginDate;
        }

        #region SetData
        /// <summary>
        /// Nhập dữ liệu cho phiếu thu
        /// </summary>
        public void SetData(string address, string customerId, string chungTu, DateTime ngay, decimal soTien ,decimal daTra, decimal conLai, Guid debtId, Guid purchaseId)
        {
            // spDebtCurrent is set before spPayment because assigning spPayment runs
            // spPayment_EditValueChanged, which compares it against spDebtCurrent. In the other
            // order a payment of 500 would be checked against a still-zero debt and reset to 0.
            // The payment defaults to the full remaining balance.
            glCustomer  .EditValue = customerId;
            glThamchieu.EditValue = chungTu;
            spTotalBal.Value = soTien;
            spRemitted.Value= daTra;
            spDebtCurrent.Value= conLai;
            spPayment.Value = conLai;
            dateEditNgayPhieuthu .DateTime = ngay;
            this.debtId = debtId;
            this.purchaseId = purchaseId;
            this.customerAddress    =   address;
          this.chungTuThu = chungTu;
        }

        #endregion
        public void Add()
        {
            
            TRANS_REF tranRef = new TRANS_REF();
            // Asks TRANS_REF for a new ID with the "PT" prefix and locks the field so the number
            // cannot be edited.
            txtReceipt.Text = tranRef.NewID("PT");
            txtReceipt .Properties.ReadOnly = true;
        }
        private void XfmPhieuThu_Load(object sender, EventArgs e)
        {
            // The receipt number is generated before the lookup tables are filled. Each fill sets
            // its adapter's connection string from SqlHelper first.
            Add();
            GetPhieuThu();
            GetEmployee();
            GetCustomer();
        }

        private void GetPhieuThu()
        {
            phieuThuTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            phieuThuTableAdapter.Fill(dsPhieuThu.PhieuThu);
        }
        private void GetEmployee()
        {
            this.eMPLOYEETableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.eMPLOYEETableAdapter.Fill(this.dsPhieuThu.EMPLOYEE);
            // Picks the first employee row as a default, but only when the table has rows and
            // nothing is already shown.
            if (dsPhieuThu.EMPLOYEE.Rows.Count > 0 && glEmpName.Text == string.Empty)
            {
                glEmpName.EditValue = dsPhieuThu.EMPLOYEE.Rows[0]["EmpID"];
            }
        }
        private void GetCustomer()
        {
            cUSTOMERTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.cUSTOMERTableAdapter.Fill(this.DSCUSTOMER.CUSTOMER);
        }
        // Close form
        private void sbtn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void spPayment_EditValueChanged(object sender, EventArgs e)
        {
            // Accepts 0 up to the current debt. With a debt of 300, entering 350 or -10 shows an
            // error and resets the value to 0. That reset fires this handler again and passes the
            // check.
            if (spPayment.Value > spDebtCurrent.Value || spPayment.Value< 0)
            {
                XtraMessageBox.Show("Số tiền thanh toán không hợp lệ.", "Thông báo.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                spPayment.Value = 0;
            }


        }

        private void OnSuccess()
        {
            SaveEvenhandler handler = Success;
            if (handler != null)
            {
                handler();
            }
        }

        private void ExecSaveReceipt()
        {
            // The checks run in order: a positive amount first, then the customer and employee
            // selections.
            if (spPayment.Value <= 0)
            {
                XtraMessageBox.Show("Bạn phải nhập số tiền nộp.", "Thông báo.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                // An empty employee selection also leads to this message, which mentions only the
                // customer.
                if (glCustomer.EditValue == null || glEmpName.EditValue == null)
                {
                    XtraMessageBox.Show("Bạn phải chọn khách hàng.", "Thông báo.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    // The log entry is written before the transaction starts, so it is written
                    // even when the save later fails.
                    SYS_LOG.Insert("Insert", "Thêm mới phiếu thu", txtReceipt.Text);

                    SqlHelper cmd = new SqlHelper();
                    // Start reports success only as an empty string; any other text is an
                    // error message to show.
                    string strMessage = cmd.Start();
                    if (strMessage != "")
                    {
                        cmd.RollBack();
                        XtraMessageBox.Show(strMessage, "Thông báo.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    else
                    {


                        newId = Guid.NewGuid().ToString();
                        // Stores the payment amount and the receipt date from dateEditPT. The
                        // reference text is trimmed, and the customer and employee are taken from
                        // the lookup values.
                        CUSTOMER_RECEIPT fPhieuThu = new CUSTOMER_RECEIPT(newId, txtReceipt.Text, dateEditPT.DateTime, glThamchieu.Text.Trim(), 41,
                            0, HelpAccess.cashCode, string.Empty, HelpAccess.curencyNumber, 1,
                            string.Empty, string.Empty, glCustomer.EditValue.ToString(), glCustomer.Text, customerAddress, string.Empty, string.Empty,
                            spPayment.Value, 0, 0, 0, false, false,
                            MyLogin.Account, DateTime.Now, MyLogin.Account, DateTime.Now, glEmpName.EditValue.ToString(), memoEdit1.Text, 0, true);
                        // A failed header insert rolls back and returns without showing any
                        // message.
                        if (!fPhieuThu.Insert(cmd.Transaction))
                        {
                            cmd.RollBack();
                            return;
                        }

                        // Each helper returns "OK" on success. Any other text means the helper has
                        // already called RollBack on the same transaction.
                        strMessage = AddCustomerReceiptDetail(cmd);
                        if (strMessage != "OK")
                        {
                            cmd.RollBack();
                            return;
                        }
                        strMessage = UpdateSaleTable(cmd);
                        if (strMessage != "OK")
                        {
                            cmd.RollBack();
                            return;
                        }
                        cmd.Commit();
                        OnSuccess();
                        // The form is closed before Print, and Print still reads the form's
                        // control values to build the report.
                        if (XtraMessageBox.Show("Bạn có muốn in giấy nộp tiền hay không?", "Thông báo.", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.Close();
                            Print(false);
                        }
                    }

                }
            }
        }
       
        /// <summary>
        /// Writes a detail row carrying the debt and purchase IDs and the total, current-debt and
        /// payment amounts, linked to the header through newId. It uses the transaction held by
        /// cmd.
        /// </summary>
        private string AddCustomerReceiptDetail(SqlHelper cmd)
        {
            string message = "OK";
            CUSTOMER_RECEIPT_DETAIL objCustomerReceiptDetail = new CUSTOMER_RECEIPT_DETAIL();
            if (!objCustomerReceiptDetail.Insert(cmd.Transaction, Convert .ToString(debtId), newId, Convert .ToString (purchaseId), HelpAccess.curencyNumber, 1, 1, Convert.ToDecimal(spTotalBal.Value), Convert.ToDecimal(spDebtCurrent.Value), Convert.ToDecimal(spPayment.Value) , 0, 0, 0, 0, 0, glCustomer.Text, 0))
            {
                cmd.RollBack();
                return "Lỗi thêm chi tiết phiếu thu ở đối tượng Master";
            }
            return message;
        }
        /// <summary>
        /// Updates the sale record matched by chungTuThu inside the same transaction as the receipt
        /// inserts.
        /// </summary>
        private string UpdateSaleTable(SqlHelper cmd)
        {
            string message = "OK";
            CUSTOMER_RECEIPT_DETAIL objCustomerReceiptDetail = new CUSTOMER_RECEIPT_DETAIL();


            if (!objCustomerReceiptDetail.UpdateSaleTable(cmd.Transaction, this.chungTuThu))
            {
                cmd.RollBack();
                return "Lỗi thêm chi tiết phiếu thu ở đối tượng Master";
            }
            return message;
        }
       
      

        /// <summary>
        /// Builds a one-row dsReport_PT from the form values and shows a report preview. The amount
        /// is rounded to a whole number before MyLib.ToText turns it into text. Math.Round rounds
        /// halves to even, so 1500.6 becomes 1501 and 1500.5 becomes 1500.
        /// </summary>
        public void Print(Boolean preview)
        {
            if (spPayment.Value <= 0)
            {
                XtraMessageBox.Show("Bạn phải nhập số tiền cần in.", "Thông báo.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
               
                dsReport_PT dsReciptData = new dsReport_PT();
                dsReciptData.CUSTOMER_RECEIPT .AddCUSTOMER_RECEIPTRow(string.Empty, glThamchieu.Text, dateEditNgayPhieuthu.DateTime,
                    glCustomer.Text, string.Empty, string.Empty, string.Empty, spPayment.Value, Guid.Empty);
                string coin = MyLib.ToText(Math.Round(Convert.ToDouble(spPayment.Value)));
                Report.RptReceiptInvoice2011 report = new Report.RptReceiptInvoice2011(dsReciptData.CUSTOMER_RECEIPT, "phieu_thu", txtReceipt.Text, coin,
                    customerAddress, glThamchieu.Text, glEmpName.Text, memoEdit1.Text);
                report.ShowPreview();
            }
        }
        private void btnInPhieu_Click(object sender, EventArgs e)
        {
            // Logs the print action and then prints straight from the form values, whether or not
            // the receipt has been saved.
            SYS_LOG.Insert("Update", "In giấy nộp tiền", txtReceipt.Text);
            Print(false);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // All validation, saving and the print prompt happen in ExecSaveReceipt.
            ExecSaveReceipt();
            
        }

       
    }
}
