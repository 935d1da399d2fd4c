using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;

namespace Perfect.Sale.Core.SALE
{
    /// <summary>The sale lines of the invoices dated between the bar's From and To; Edit (or a double click) raises Changed with the line's invoice ID.</summary>
    public class xucDetailSale : XucBasicListL3
    {
        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();

        public xucDetailSale(ListType style) : base(style)
        {
            gcList.MainView = gvList;
            gcList.Dock = DockStyle.Fill;
            layoutControl1.Controls.Add(gcList);
            gvList.OptionsBehavior.Editable = false;
            xucList.Column(gvList, "RefID", "Invoice No", "");
            xucList.Column(gvList, "RefDate", "Date", "dd/MM/yyyy");
            xucList.Column(gvList, "CustomerName", "Customer", "");
            xucList.Column(gvList, "Product_ID", "Product", "");
            xucList.Column(gvList, "Product_Name", "Product name", "");
            xucList.Column(gvList, "Unit", "Unit", "");
            xucList.Column(gvList, "Quantity", "Quantity", "N2");
            xucList.Column(gvList, "UnitPrice", "Price", "N2");
            xucList.Column(gvList, "Amount", "Amount", "N2");
            gvList.DoubleClick += delegate { Edit(); };
            _exportView = gvList;
        }

        public override void Reload()
        {
            gcList.DataSource = new SqlHelper().ExecuteDataTable(
                "SELECT S.ID, S.RefID, S.RefDate, S.CustomerName, D.Product_ID, D.Product_Name, D.Unit, D.Quantity, D.UnitPrice, D.Amount" +
                " FROM SALE_DETAIL D JOIN SALE S ON S.ID = D.SaleID WHERE S.RefDate >= @From AND S.RefDate < @To" +
                " ORDER BY S.RefDate, S.RefID, D.Sorted",
                new string[] { "@From", "@To" }, new object[] { Bar.From.Date, Bar.To.Date.AddDays(1) });
        }

        public override void Edit()
        {
            object id = gvList.GetFocusedRowCellValue("ID");
            if (id != null) RaiseChangedEventHander(id.ToString(), 0);
        }

        public override void Detail()
        {
            Edit();
        }
    }
}
