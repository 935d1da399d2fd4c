/*
 * Imports debt receipts from an Excel sheet through a three-page wizard. The first page uses
 * ExcelHelper to pick a file and list its sheets. Next on that page loads the chosen sheet into
 * gridView1. Next on the data page then walks the grid rows, building one DEBT record for each row
 * with a non-empty SoDoiChieu and inserting it in its own SqlHelper transaction. Committed rows
 * are counted in _SuccessRows and shown on the result page next to the total and the remainder.
 * Both Next steps read excelHelper, so a file must be opened first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using Perfect.Data.Helper;
using Perfect.Sale.Core.REICEIPT.Import;
using Perfect.Sale.Invoice;

namespace Perfect.Sale.Core.PAYMENT.xfmPaymentImport
{
    /// <summary>
    /// Import danh sách hoa đơn
    /// </summary>
    public partial class xfmImportPaymentdebt : XtraForm
    {
        /// <summary>
        /// Null until the file button is first clicked, and replaced by a new instance on every
        /// click, so sheet and column reads always target the most recently opened file.
        /// </summary>
        private ExcelHelper excelHelper;
        private Thread oThread;
        public delegate void EventHandlerClearText(object sender);
        /// <summary>
        /// Raised only through OnClearText.
        /// </summary>
        public event EventHandlerClearText ClearText;
       
        /// <summary>
        /// Holds the Guid generated for the most recent row, which doubles as that row's InvoiceID.
        /// </summary>
        string EmpID = string.Empty;
        /// <summary>
        /// Incremented once per committed row and never reset in this class, so it also drives the
        /// completed and not-completed labels.
        /// </summary>
        int _SuccessRows;
        int _ErrorsRows;

        public xfmImportPaymentdebt()
        {
            InitializeComponent();
            // Next stays disabled until a file has been picked, because the next step reads from
            // excelHelper.
            wizardPage_Select.AllowNext = false;
        }

        private void OnClearText()
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot make the call hit null.
            EventHandlerClearText handler = ClearText;
            if (handler != null)
                handler(this);
        }

        private void btnChoose_Item_Click(object sender, EventArgs e)
        {

        }

        private void txtFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region Add file excel vào bang
            // "B" is the tag given to the ellipsis button in the designer.
            if ((string)e.Button.Tag == "B")
            {
                excelHelper = new ExcelHelper();
                excelHelper.OpenFolder();

                lstSheetNames.Items.Clear();
                // The path is shown before the null check, so a cancelled dialog leaves the box
                // showing whatever TxtPath holds.
                txtFilePath.Text = excelHelper.TxtPath;

                if (excelHelper.TxtPath == null)
                {
                    wizardPage_Select.AllowNext = false;
                    return;
                }

                foreach (DataRow drow in excelHelper.GetExcelSheetNames().Rows)
                {
                    // Each schema row's TABLE_NAME becomes one list entry, and that text is later
                    // passed back to GetSheetData as the sheet name.
                    lstSheetNames.Items.Add(drow["TABLE_NAME"]);
                }
            }
            #endregion

            wizardPage_Select.AllowNext = true;
        }

        private void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == wizardPage_Select)
            {
                gridView1.Columns.Clear();//Xóa hết các cột được add lúc Populate
                // SelectedValue is null when no sheet is chosen, so the page is kept until a file
                // is loaded and a sheet is selected.
                if (excelHelper == null || lstSheetNames.SelectedValue == null)
                {
                    e.Handled = true;
                    return;
                }
                // This replaces the designer's fdebtpaymentBindingSource with the sheet's table,
                // which is why the old columns were cleared just before.
                gridControl1.DataSource = excelHelper.GetSheetData(lstSheetNames.SelectedValue.ToString());
                return;
            }
            if (e.Page == wizardPage_SelectColumns)
            {
                // Clearing first keeps repeated visits to this page from duplicating the
                // column-name rows.
                dsdebtpayment1.Fdebtpayment.Clear();

                foreach (DataRow drow in excelHelper.GetExcelColumnNames().Rows)
                {
                    // Only the first field of each column-name row is stored, one Fdebtpayment row
                    // per Excel column.
                    dsdebtpayment1.Fdebtpayment.AddFdebtpaymentRow(drow[0].ToString());
                }

                // The total counts every grid row, including rows later skipped for an empty
                // SoDoiChieu.
                this.lblTotal.Text = Convert.ToString(this.gridView1.RowCount);

                {
                    {
                        {
                            {
                                for (int i = 0; i < gridView1.RowCount; i++)
                                {
                                    // A null cell converts to "", so blank and missing
                                    // reconciliation numbers are both skipped without opening a
                                    // transaction.
                                    if (Convert.ToString(gridView1.GetRowCellValue(i, "SoDoiChieu")) != "")
                                    {

                                        SqlHelper sql = new SqlHelper();
                                        string error = sql.Start();
                                        // A non-empty string from Start aborts the whole import,
                                        // so rows after this one are not tried and the result
                                        // labels are not updated.
                                        if (error != "")
                                        {
                                            sql.RollBack();
                                            XtraMessageBox.Show(error, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }

                                        try
                                        {
                                        //Tao hóa đơn
                                        EmpID = Guid.NewGuid().ToString();

                                        string InvoiceID = EmpID;
                                        // For example, SoDoiChieu 1024 gives the name PT1024,
                                        // while the same raw text becomes both Description and
                                        // ReceiptNumber.
                                        string vNInvoiceName = "PT" + gridView1.GetRowCellValue(i, "SoDoiChieu");
                                        DateTime ReceiptTime = System.DateTime.Now;

                                        string EmployeeID = Guid.Empty.ToString();
                                        string ReceiptType = "DT";
                                        short DelType = 1;
                                        short InvoicesType = 1;
                                        string vNInvoice = "PT";

                                        string Description = gridView1.GetRowCellValue(i, "SoDoiChieu").ToString();

                                        string ReceiptNumber = gridView1.GetRowCellValue(i, "SoDoiChieu").ToString();
                                        string DeTypeID = "DETYPEID";

                                        decimal Amount = new decimal(1);
                                        decimal InterestAmt = new decimal(0);
                                        decimal InterestRemainAmt = new decimal(0);
                                        decimal ExtraAmt = new decimal(0);
                                        // SoTien must hold a decimal in the current culture's
                                        // format; an empty or non-numeric cell throws here and the
                                        // started transaction is rolled back below.
                                        decimal TotalAmt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "SoTien").ToString());
                                        decimal RemainAmt = new decimal(0);
                                        decimal CashAmt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "SoTien").ToString());
                                        decimal BankAmt = new decimal(0);
                                        bool IsBankPay = false;
                                        // A null Khoa cell throws on ToString, which lands in the
                                        // catch below and ends the import.
                                        string RegisterID = gridView1.GetRowCellValue(i, "Khoa").ToString();
                                        long Status = 0;
                                        bool isImport = true;

                                        // Both date arguments are the current time, and the fixed
                                        // values above are passed unchanged for every row.
                                        DEBT NewObject = new DEBT(InvoiceID, vNInvoiceName, ReceiptTime, EmployeeID, DelType, InvoicesType, vNInvoice,
                                                                    ReceiptNumber, Description, string.Empty, ReceiptType,
                                    Amount, DeTypeID, System.DateTime.Now, InterestAmt, InterestRemainAmt, ExtraAmt, TotalAmt,
                                    RemainAmt, CashAmt, BankAmt, IsBankPay, RegisterID, Status, isImport);

                                        // A false result rolls back only this row's transaction,
                                        // and rows already committed stay in place.
                                        if (!NewObject.Insert(sql.Transaction))
                                        {
                                            sql.RollBack();
                                            // The row counts as not completed; the next row
                                            // goes on.
                                            continue;
                                        }
                                        }
                                        catch (Exception ex)
                                        {
                                            // After a rollback, the message is shown and the
                                            // method returns, so the completed and not-completed
                                            // labels keep their earlier text.
                                            sql.RollBack();
                                            XtraMessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                        // Commit runs only when Insert succeeded without throwing,
                                        // and each commit advances progressBar1 by its designer
                                        // Step of 5.
                                        sql.Commit();
                                        _SuccessRows += 1;
                                        this.progressBar1.PerformStep();

                                    }
                                    
                                }
                                this.lblCompleted.Text = Convert.ToString(_SuccessRows);
                                // For example, with 10 grid rows and 7 commits this shows 3, a
                                // figure that lumps skipped blank rows together with failed
                                // inserts.
                                this.lblNotCompleted.Text = Convert.ToString(this.gridView1.RowCount - _SuccessRows);
                            }
                        }
                    }
                }
            }
        }

        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            // Finish never cancels, so the form closes whatever the import outcome.
            this.Close();
        }
    }

}
