using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters;
using QuadeVex;

namespace Perfect.Sale.Core.REICEIPT
{
    /// <summary>
    /// The receipt panel of the receipt and statistics windows. A new receipt (Add) lists the open debt lines, of
    /// every customer or of the customer chosen; "Thu tiền" or a double click on a line, or SetData1 with a debt id
    /// from the debt lists, opens the receipt voucher (XfmPhieuThu) filled from that line, and the voucher saves the
    /// receipt. SetData shows a saved receipt and its lines.
    /// </summary>
    public class XucReiceipt : XtraUserControl
    {
        private readonly TextEdit txtRefID = new TextEdit();
        private readonly DateEdit dteRefDate = new DateEdit();
        private readonly LookUpEdit lkCustomer = new LookUpEdit();
        private readonly TextEdit txtRefOrgNo = new TextEdit();
        private readonly CalcEdit calAmount = new CalcEdit();
        private readonly TextEdit txtDescription = new TextEdit();
        private readonly SimpleButton btnReceipt = new SimpleButton();
        private readonly GridView view;
        private readonly dsCustomer customers = new dsCustomer();
        private string receiptId;

        public XucReiceipt()
        {
            Status = Actions.Normal;
            view = ListGrid.Create(ListGrid.Text("CustomerName", "Khách hàng"), ListGrid.Text("RefID", "Chứng từ"), ListGrid.Date("RefDate", "Ngày"),
                ListGrid.Amount("Amount", "Số tiền"), ListGrid.Amount("Paid", "Đã trả"), ListGrid.Amount("Remaining", "Còn lại"),
                ListGrid.Amount("Payment", "Thu"));
            view.GridControl.Dock = DockStyle.Fill;
            lkCustomer.Properties.DataSource = customers.CUSTOMER;
            lkCustomer.Properties.ValueMember = "Customer_ID";
            lkCustomer.Properties.DisplayMember = "CustomerName";
            txtRefID.Properties.ReadOnly = dteRefDate.Properties.ReadOnly = txtRefOrgNo.Properties.ReadOnly = true;
            calAmount.Properties.ReadOnly = txtDescription.Properties.ReadOnly = true;
            btnReceipt.Text = "Thu tiền";

            TableLayoutPanel top = new TableLayoutPanel();
            top.Dock = DockStyle.Top;
            top.AutoSize = true;
            top.ColumnCount = 4;
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Place(top, "Số phiếu", txtRefID, "Ngày", dteRefDate);
            Place(top, "Khách hàng", lkCustomer, "Chứng từ gốc", txtRefOrgNo);
            Place(top, "Số tiền", calAmount, "Diễn giải", txtDescription);
            top.Controls.Add(btnReceipt);
            Controls.Add(view.GridControl);
            Controls.Add(top);

            lkCustomer.EditValueChanged += delegate { if (receiptId == null) ShowLines(); };
            btnReceipt.Click += delegate { Receive(); };
            view.DoubleClick += delegate { Receive(); };
        }

        private static void Place(TableLayoutPanel table, string caption1, Control edit1, string caption2, Control edit2)
        {
            foreach (Control c in new Control[] { Caption(caption1), edit1, Caption(caption2), edit2 })
            {
                c.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                table.Controls.Add(c);
            }
        }

        private static Label Caption(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            return label;
        }

        /// <summary>Add while a new receipt is open and no voucher of it is saved; Normal once one is, or a saved receipt is shown.</summary>
        public Actions Status { get; private set; }

        /// <summary>The name of the file SaveHistory writes under StartupPath\XML.</summary>
        public string Part { get { return "Receipt"; } }

        /// <summary>A new receipt: the customer may be chosen and the open debt lines are listed.</summary>
        public void Add()
        {
            receiptId = null;
            Status = Actions.Add;
            CUSTOMERTableAdapter adapter = new CUSTOMERTableAdapter();
            adapter.Fill(customers.CUSTOMER);
            txtRefID.Text = txtRefOrgNo.Text = txtDescription.Text = string.Empty;
            dteRefDate.DateTime = MyLogin.LoginDate;
            calAmount.Value = 0;
            lkCustomer.Enabled = btnReceipt.Enabled = true;
            lkCustomer.EditValue = null;
            ShowLines();
        }

        /// <summary>Shows the saved receipt ID and the debt lines it paid; nothing changes when there is no such receipt.</summary>
        public void SetData(string id)
        {
            DataTable dt = ListGrid.Read("CUSTOMER_RECEIPT_Get", new string[] { "@ID" }, id);
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            receiptId = id;
            Status = Actions.Normal;
            lkCustomer.Enabled = btnReceipt.Enabled = false;
            txtRefID.Text = Convert.ToString(r["RefID"]);
            dteRefDate.EditValue = r["RefDate"];
            lkCustomer.EditValue = Convert.ToString(r["CustomerID"]);
            txtRefOrgNo.Text = Convert.ToString(r["RefOrgNo"]);
            calAmount.Value = r["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Amount"]);
            txtDescription.Text = Convert.ToString(r["Description"]);
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_RECEIPT_DETAIL_List", new string[] { "@ReceiptID" }, id);
        }

        /// <summary>Starts a receipt for the debt line id: opens the voucher filled from the line, then lists the customer's open lines.</summary>
        public void SetData1(string id)
        {
            DataTable dt = ListGrid.Read("CUSTOMER_DEBT_LINE_Get", new string[] { "@DebtID" }, id);
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            if (receiptId != null) Add();
            lkCustomer.EditValue = Convert.ToString(r["CustomerID"]);
            using (XfmPhieuThu form = new XfmPhieuThu())
            {
                form.SetData(Convert.ToString(r["CustomerAddress"]), Convert.ToString(r["CustomerID"]), Convert.ToString(r["RefID"]),
                    r["RefDate"] is DateTime ? (DateTime)r["RefDate"] : MyLogin.LoginDate, Convert.ToDecimal(r["Amount"]),
                    Convert.ToDecimal(r["Paid"]), Convert.ToDecimal(r["Remaining"]), new Guid(Convert.ToString(r["DebtID"])),
                    new Guid(Convert.ToString(r["SaleID"])));
                // A saved voucher closes, so that it cannot be saved a second time under the same number.
                form.Success += delegate { Status = Actions.Normal; form.DialogResult = DialogResult.OK; };
                form.ShowDialog(this);
            }
            Updated();
        }

        /// <summary>Reads the shown receipt, or the open debt lines, again.</summary>
        public void Updated()
        {
            if (receiptId != null) SetData(receiptId);
            else ShowLines();
        }

        /// <summary>Keeps the new receipt's customer and date in StartupPath\XML\Part.xml.</summary>
        public void SaveHistory()
        {
            string folder = Path.Combine(Application.StartupPath, "XML");
            Directory.CreateDirectory(folder);
            DataTable history = new DataTable(Part);
            history.Columns.Add("CustomerID", typeof(string));
            history.Columns.Add("RefDate", typeof(DateTime));
            history.Rows.Add(Convert.ToString(lkCustomer.EditValue), dteRefDate.DateTime);
            history.WriteXml(Path.Combine(folder, Part + ".xml"));
        }

        private void ShowLines()
        {
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_DEBT_LINE_List", new string[] { "@CustomerID" }, Convert.ToString(lkCustomer.EditValue));
        }

        private void Receive()
        {
            if (receiptId != null) return;
            object id = view.GetFocusedRowCellValue("DebtID");
            if (id != null) SetData1(id.ToString());
        }
    }
}
