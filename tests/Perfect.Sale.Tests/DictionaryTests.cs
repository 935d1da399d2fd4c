using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Data.Helper;
using Perfect.Dictionary;
using Perfect.Dictionary.UI;
using Perfect.Inventory;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    /// <summary>The dictionary dialogs, driven through their editors and the handlers their buttons and keys run.</summary>
    public class DictionaryTests
    {
        static DictionaryTests() { TestDb.Init(); }

        static void Ok(Form f)
        {
            Call(f, "btnOK_Click", f, EventArgs.Empty);
        }

        [Fact]
        public void ProductAddedInItemAddIsPickedInProducts()
        {
            string id = Unique("P");
            PRODUCT added = null;
            using (xfmItemAdd f = new xfmItemAdd(Actions.Add))
            {
                f.Added += delegate (object s, PRODUCT p) { added = p; };
                Field<TextEdit>(f, "txtCode").EditValue = id;
                Field<TextEdit>(f, "txtName").EditValue = "Green tea";
                Field<LookUpEdit>(f, "lkUnit").EditValue = "HOP";
                Field<LookUpEdit>(f, "lkStock").EditValue = "KHO";
                Field<CalcEdit>(f, "calSalePrice").Value = 12.5m;
                Ok(f);
            }
            Assert.Equal(id, added.Product_ID);
            PRODUCT saved = new PRODUCT();
            Assert.Equal("OK", saved.Get(id));
            Assert.Equal("Green tea", saved.Product_Name);
            Assert.Equal("HOP", saved.Unit);
            Assert.Equal("KHO", saved.Provider_ID);
            Assert.Equal(12.5m, saved.Sale_Price);

            PRODUCT picked = null;
            using (xfmProducts list = new xfmProducts(true))
            {
                list.ItemSelected += delegate (object s, PRODUCT p) { picked = p; };
                Focus(Field<GridView>(list, "gvList"), "Product_ID", id);
                Call(list, "Pick");
            }
            Assert.Equal(id, picked.Product_ID);
            Assert.Equal("Green tea", picked.Product_Name);

            using (xfmItemAdd f = new xfmItemAdd(Actions.Edit, saved))
            {
                Assert.True(Field<TextEdit>(f, "txtCode").Properties.ReadOnly);
                Field<TextEdit>(f, "txtName").EditValue = "Black tea";
                Ok(f);
            }
            PRODUCT edited = new PRODUCT();
            edited.Get(id);
            Assert.Equal("Black tea", edited.Product_Name);
            Assert.Equal(12.5m, edited.Sale_Price);

            using (xfmItemAdd f = new xfmItemAdd(Actions.View, edited))
            {
                Assert.True(Field<TextEdit>(f, "txtName").Properties.ReadOnly);
                Assert.Equal("Black tea", Field<TextEdit>(f, "txtName").Text);
            }
        }

        [Fact]
        public void ItemAddRefusesAnEmptyName()
        {
            string id = Unique("P");
            bool added = false;
            using (xfmItemAdd f = new xfmItemAdd(Actions.Add))
            {
                f.Added += delegate { added = true; };
                Field<TextEdit>(f, "txtCode").EditValue = id;
                Assert.Equal("Warning\n", TestDb.Answering(DialogResult.OK, () => Ok(f)));
            }
            Assert.False(added);
            Assert.Equal("", new PRODUCT().Get(id));
        }

        [Fact]
        public void CustomerAddedFromTheTypedFieldsIsPickedInCustomers()
        {
            string id = Unique("C");
            CUSTOMER typed = new CUSTOMER(id, 0, "Anh Dao", "", "", "3 Le Loi", "", "", "", "0909", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", 0, 0, "", true);
            CUSTOMER added = null;
            using (xfmCustomerAdd f = new xfmCustomerAdd(typed))
            {
                f.Added += delegate (object s, CUSTOMER c) { added = c; };
                Assert.Equal("Anh Dao", Field<TextEdit>(f, "txtName").Text);
                Field<TextEdit>(f, "txtEmail").EditValue = "dao@x.vn";
                Ok(f);
            }
            Assert.Equal(id, added.Customer_ID);

            CUSTOMER picked = null;
            using (xfmCustomers list = new xfmCustomers(true))
            {
                list.ItemSelected += delegate (object s, CUSTOMER c) { picked = c; };
                Focus(Field<GridView>(list, "gvList"), "Customer_ID", id);
                Call(list, "Pick");
            }
            Assert.Equal("3 Le Loi", picked.CustomerAddress);
            Assert.Equal("dao@x.vn", picked.Email);
        }

        [Fact]
        public void BarcodeFindsAProductByCodeAndRefusesAnUnknownOne()
        {
            string id = Unique("P");
            PRODUCT p = new PRODUCT();
            p.Product_ID = id; p.Product_Name = "Soap"; p.Unit = "CAI"; p.Provider_ID = "KHO"; p.Sale_Price = 4m;
            Assert.True(p.Insert());
            Barcode found = null;
            using (xucBaseBarcode b = new xucBaseBarcode())
            {
                b.ItemSelected += delegate (object s, Barcode e) { found = e; };
                Field<SpinEdit>(b, "spnQuantity").Value = 3;
                Field<TextEdit>(b, "txtCode").EditValue = id;
                Call(b, "Find");
                Assert.Equal(id, found.Item.Product_ID);
                Assert.Equal(xucBase.TypeAdd.Addnew, found.Action);
                Assert.Equal(3d, found.Quantity);
                Assert.Equal(4d, found.Price);
                Assert.Equal(12d, found.Amount);

                found = null;
                Field<TextEdit>(b, "txtCode").EditValue = Unique("X");
                Assert.Equal("Barcode\n", TestDb.Answering(DialogResult.OK, () => Call(b, "Find")));
                Assert.Null(found);
            }
        }

        [Fact]
        public void HistoryAndStockOnHandComeFromThePurchaseAndSaleLines()
        {
            string id = Unique("P"), purchase = Guid.NewGuid().ToString(), sale = Guid.NewGuid().ToString();
            SqlHelper h = new SqlHelper();
            string[] names = new string[] { "@ID", "@DID", "@Product_ID", "@RefDate" };
            Assert.Equal("1", h.ExecuteNonQuery("INSERT INTO PURCHASE (ID, RefID, RefDate) VALUES (@ID, @ID, @RefDate)", names,
                new object[] { purchase, "", id, new DateTime(2026, 1, 2) }));
            Assert.Equal("1", h.ExecuteNonQuery("INSERT INTO PURCHASE_DETAIL (ID, PurchaseID, StockID, Product_ID, Quantity)" +
                " VALUES (@DID, @ID, 'KHO', @Product_ID, 10)", names, new object[] { purchase, Guid.NewGuid().ToString(), id, null }));
            Assert.Equal("1", h.ExecuteNonQuery("INSERT INTO SALE (ID, RefID, RefDate) VALUES (@ID, @ID, @RefDate)", names,
                new object[] { sale, "", id, new DateTime(2026, 1, 3) }));
            Assert.Equal("1", h.ExecuteNonQuery("INSERT INTO SALE_DETAIL (ID, SaleID, StockID, Product_ID, Quantity)" +
                " VALUES (@DID, @ID, 'KHO', @Product_ID, 3)", names, new object[] { sale, Guid.NewGuid().ToString(), id, null }));

            using (xfmHistory f = new xfmHistory())
            {
                f.SetData(id, string.Empty);
                GridView view = Field<GridView>(f, "gvList");
                Assert.Equal(2, view.RowCount);
                Assert.Equal(10m, Convert.ToDecimal(view.GetRowCellValue(0, "QtyIn")));
                Assert.Equal(3m, Convert.ToDecimal(view.GetRowCellValue(1, "QtyOut")));
                Assert.Equal(sale, Convert.ToString(view.GetRowCellValue(1, "RefID")));
            }
            using (xfmInventoryDetail f = new xfmInventoryDetail())
            {
                f.SetData(id, "KHO");
                GridView view = Field<GridView>(f, "gvList");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(7m, Convert.ToDecimal(view.GetRowCellValue(0, "OnHand")));
            }
        }
    }
}
