/*
 * Drives the opening balances window through its private link handlers, which TestDb's Call and
 * Field helpers reach by name. It checks which view each link places in the right-hand group
 * control and what saving those views writes to the database. The static constructor runs
 * TestDb.Init before any test or helper is used. Helpers add products, read a product's stocked
 * quantity from a newly filled table, and add partners through the add dialogs the links open.
 * OpeningBalanceOfAnAddedPartner holds the save-twice flow that the customer and provider tests
 * share. Modal dialogs are answered through TestDb.Answering or, for the import, by a timer that
 * inspects the open forms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Dictionary;
using Perfect.Inventory.Core.Inventory.Init;
using Perfect.Inventory.Core.Inventory.Init.Standard;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using Perfect.Sale.Core.INITS;
using Perfect.Sale.Core.INITS.Customer.UI;
using Perfect.Sale.Core.INITS.Provider.UI;
using Perfect.Sale.Core.PAYMENT;
using Perfect.Data.Helper;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    /// <summary>The opening balances window (XfmSaleInit), driven through the handlers its links run.</summary>
    public class InitTests
    {
        /// <summary>
        /// The language runs this before the first test method or static helper is used, so every
        /// test starts with TestDb initialised.
        /// </summary>
        static InitTests() { TestDb.Init(); }

        /// <summary>Runs the handler of a link of the window's menu, as its click does.</summary>
        static void Click(XfmSaleInit f, string handler)
        {
            // The window itself is the sender and the event args are null, which is how every link
            // handler in these tests is run.
            Call(f, handler, f, null);
        }

        /// <summary>The view the window shows in its right-hand panel.</summary>
        static Control Shown(XfmSaleInit f)
        {
            // Takes child 0 of groupControl1, and the asserts below treat that child as the active
            // view after each link.
            return ((Control)Field<object>(f, "groupControl1")).Controls[0];
        }

        static T OpenForm<T>() where T : Form
        {
            // Last picks the most recently opened form of type T, so a dialog a handler has just
            // opened is found even if an older one of the same type is still open.
            return Application.OpenForms.OfType<T>().Last();
        }

        static void AddProduct(string id, decimal price)
        {
            // Every test product uses the same provider and unit. Org_Price feeds the receipt
            // amount: with price 2 and quantity 40, the receipt test expects an Amount of 80.
            PRODUCT p = new PRODUCT { Product_ID = id, Product_Name = "Product " + id, Provider_ID = "KHO", Unit = "CAI", Org_Price = price };
            // The product is inserted only when Get does not return "OK", so one left by an
            // earlier run is reused rather than inserted twice. When an insert does happen, it
            // must succeed.
            if (p.Get(id) != "OK") Assert.True(p.Insert());
        }

        static decimal OnHand(string product)
        {
            // A new dataset is filled on every call, so the quantity read reflects the last save
            // and not an earlier copy.
            dsPRODUCT ds = new dsPRODUCT();
            PRODUCTTableAdapter adapter = new PRODUCTTableAdapter();
            // Points the adapter at the connection string that SqlHelper uses for the rest of the
            // program.
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.Fill(ds.PRODUCT);
            // Filters by product ID and takes the first match. An ID with no row makes the [0]
            // index throw.
            return Convert.ToDecimal(ds.PRODUCT.Select("Product_ID = '" + product + "'")[0]["Qty"]);
        }

        [Fact]
        public void EachLinkOpensItsView()
        {
            using (XfmSaleInit f = new XfmSaleInit())
            {
                // With no link clicked, the window opens on the customer debt view.
                Assert.IsType<XucCustomerDebtInit>(Shown(f));
                Click(f, "navBarItem3_LinkClicked");
                Assert.IsType<XucInitInwardA>(Shown(f));
                // The inward link also sets the group control's caption to the text compared here.
                Assert.Equal("期初收货单", ((Control)Field<object>(f, "groupControl1")).Text);
                Click(f, "navBarItem19_LinkClicked");
                Assert.IsType<XucProviderDebtInit>(Shown(f));
                Click(f, "navBarItem26_LinkClicked");
                // This link and the next show the same list control, told apart only by ListStyle:
                // Creater here and Finisher after the next link.
                Assert.Equal(ListType.Creater, ((XucInitDetailListA)Shown(f)).ListStyle);
                Click(f, "navBarItem21_LinkClicked");
                Assert.Equal(ListType.Finisher, ((XucInitDetailListA)Shown(f)).ListStyle);
                Click(f, "navBarItem12_LinkClicked");
                // The click returns while xfmItemAdd is still open, so the form is found among the
                // open forms and closed before going on.
                OpenForm<xfmItemAdd>().Close();
                // The import link opens a modal dialog. Answering cancels it and returns the
                // captions of the dialogs it answered, so that text must include the import title.
                Assert.Contains("Import opening stock", TestDb.Answering(DialogResult.Cancel, () => Click(f, "navBarItem16_LinkClicked")));
            }
        }

        [Fact]
        public void SavedMenuLayoutIsRestored()
        {
            // The window's constructor reads srl01.xml from the startup folder, so the file has to
            // be written before the window is created.
            string file = System.IO.Path.Combine(Application.StartupPath, "srl01.xml");
            System.IO.File.WriteAllText(file, "<NavBarControl><Group Name=\"singleContractGroup\" Expanded=\"false\" /></NavBarControl>");
            // The file is deleted in finally so that no later window starts with this group
            // collapsed.
            try
            {
                using (XfmSaleInit f = new XfmSaleInit())
                    Assert.False(Field<DevExpress.XtraNavBar.NavBarGroup>(f, "singleContractGroup").Expanded);
            }
            finally { System.IO.File.Delete(file); }
        }

        /// <summary>Adds a partner through the add link's dialog.</summary>
        static void AddPartner<TAdd>(XfmSaleInit f, string addLink, string id, string name) where TAdd : Form
        {
            // The add link leaves its dialog open without blocking. The newest dialog of type TAdd
            // is then filled and confirmed by calling its OK handler directly.
            Click(f, addLink);
            TAdd add = OpenForm<TAdd>();
            ((TextEdit)Field<object>(add, "txtCode")).EditValue = id;
            ((TextEdit)Field<object>(add, "txtName")).EditValue = name;
            Call(add, "btnOK_Click", add, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the balances view (after its link, when given), adds a partner through the add link's dialog, then saves a
        /// balance for it twice, each time read back through balance.
        /// </summary>
        static void OpeningBalanceOfAnAddedPartner<TView, TAdd>(string viewLink, string addLink, string id, string name,
            decimal first, decimal second, Func<string, decimal> balance) where TView : XucDebtInitBase where TAdd : Form
        {
            using (XfmSaleInit f = new XfmSaleInit())
            {
                // A null viewLink keeps the view the window opens on, which is the customer view.
                if (viewLink != null) Click(f, viewLink);
                TView view = (TView)Shown(f);
                // After the add, the new partner's row must be the focused grid row, and the
                // assert below checks this before an amount is typed into it.
                AddPartner<TAdd>(f, addLink, id, name);
                GridView rows = (GridView)Field<object>(view, "gvList");
                Assert.Equal(id, rows.GetFocusedRowCellValue("PartnerID"));
                rows.SetFocusedRowCellValue("Amount", first);
                // The first save writes the balance, and the balance delegate reads it back from
                // DEBT.
                Assert.True(view.Save());
                Assert.Equal(first, balance(id));
                // The partner's row is focused again by PartnerID, so the second amount goes to
                // its row whichever row the save left focused.
                Focus(rows, "PartnerID", id);
                rows.SetFocusedRowCellValue("Amount", second);
                // The second save must replace the first value, not add to it: a customer saved
                // with 150 and then 120 reads 120, not 270.
                Assert.True(view.Save());
                Assert.Equal(second, balance(id));
            }
        }

        [Fact]
        public void CustomerAddedFromTheLinkGetsAnOpeningBalanceThatIsItsDebt()
        {
            // Customer balances are read back with GetDebit. Unique supplies a new ID, so repeated
            // runs do not clash.
            OpeningBalanceOfAnAddedPartner<XucCustomerDebtInit, xfmCustomerAdd>(null, "navBarItem13_LinkClicked", Unique("C"),
                "Opening customer", 150m, 120m, id => new DEBT().GetDebit(id));
        }

        [Fact]
        public void ProviderAddedFromTheLinkGetsAnOpeningBalanceThatIsOwedToIt()
        {
            // The provider view is opened first through its link, and provider balances are read
            // back with GetCrebit.
            OpeningBalanceOfAnAddedPartner<XucProviderDebtInit, xfmProviderAdd>("navBarItem19_LinkClicked", "navBarItem15_LinkClicked",
                Unique("V"), "Opening provider", 90m, 75m, id => new DEBT().GetCrebit(id));
        }

        [Fact]
        public void SaveWithACellLeftHoldingTextThatIsNoNumberWritesTheValidBalances()
        {
            // Two new providers are used: the first gets a valid amount and the second gets text
            // that does not parse as a number.
            string[] ids = { Unique("V"), Unique("V") };
            using (XfmSaleInit f = new XfmSaleInit())
            {
                Click(f, "navBarItem19_LinkClicked");
                XucProviderDebtInit view = (XucProviderDebtInit)Shown(f);
                foreach (string id in ids) AddPartner<xfmProviderAdd>(f, "navBarItem15_LinkClicked", id, "Provider " + id);
                // The window is shown and messages are pumped so that the DataGridView has handles
                // and can enter edit mode.
                f.Show();
                Application.DoEvents();
                GridView rows = (GridView)Field<object>(view, "gvList");
                // Amounts are typed through the WinForms DataGridView's editing control, as a user
                // would type them, instead of being set on GridView cells.
                DataGridView grid = AllControls(view).OfType<DataGridView>().Single();
                // The amount column is located by its header text rather than by a fixed index.
                int amount = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Opening balance").Index;
                for (int i = 0; i < 2; i++)
                {
                    Focus(rows, "PartnerID", ids[i]);
                    // This relies on focusing the GridView row also moving the DataGridView's
                    // current row, whose RowIndex is then used with the amount column.
                    grid.CurrentCell = grid[amount, grid.CurrentCell.RowIndex];
                    grid.BeginEdit(true);
                    // The first row receives "777" and the second "12a". The second value is still
                    // in the editor when Save is clicked.
                    grid.EditingControl.Text = i == 0 ? "777" : "12a";
                }
                ((Button)AllControls(view).Single(c => c.Text == "Save")).PerformClick();
                Application.DoEvents();
                // The valid amount is written, while the provider with the non-numeric text keeps
                // a balance of 0.
                Assert.Equal(777m, new DEBT().GetCrebit(ids[0]));
                Assert.Equal(0m, new DEBT().GetCrebit(ids[1]));
                // The second provider's row must still be found in the grid after the save.
                Focus(rows, "PartnerID", ids[1]);
            }
        }

        [Fact]
        public void OpeningReceiptIsSavedIntoStockAndReopenedFromTheList()
        {
            string product = Unique("P");
            // The product costs 2 per unit.
            AddProduct(product, 2m);
            using (XfmSaleInit f = new XfmSaleInit())
            {
                Click(f, "navBarItem3_LinkClicked");
                XucInitInwardA receipt = (XucInitInwardA)Shown(f);
                GridView lines = (GridView)Field<object>(receipt, "gvList");
                // The new row becomes the focused row, so the product and quantity set next go
                // into it.
                lines.AddNewRow();
                lines.SetFocusedRowCellValue("Product_ID", product);
                lines.SetFocusedRowCellValue("Quantity", 40m);
                TextEdit refId = (TextEdit)Field<object>(receipt, "txtRefID");
                // The receipt number is read before saving so that the list can be searched for it
                // later.
                string number = Convert.ToString(refId.EditValue);
                Assert.True((bool)Call(receipt, "Save"));
                // Saving an opening receipt for 40 units sets the product's stock to 40.
                Assert.Equal(40m, OnHand(product));

                Click(f, "navBarItem21_LinkClicked");
                XucInitDetailListA list = (XucInitDetailListA)Shown(f);
                // Add resets the receipt view before the list's Edit. The asserts then show that
                // Edit loads the saved receipt rather than leaving an earlier one on screen.
                Focus((GridView)Field<object>(list, "gvList"), "RefID", number);
                receipt.Add();
                list.Edit();
                // Edit switches the panel back to the same receipt instance, not to a new one.
                Assert.Same(receipt, Shown(f));
                Assert.Equal(number, refId.EditValue);
                // The grid is fetched again after loading before its rows are read.
                lines = (GridView)Field<object>(receipt, "gvList");
                Assert.Equal(product, lines.GetRowCellValue(0, "Product_ID"));
                // Amount is quantity times price: 40 × 2 = 80.
                Assert.Equal(80m, Convert.ToDecimal(lines.GetRowCellValue(0, "Amount")));

                // Changing the quantity to 25 and saving gives stock of 25, not 65, so saving
                // again replaces the earlier quantity.
                lines.SetRowCellValue(0, "Quantity", 25m);
                Assert.True((bool)Call(receipt, "Save"));
                Assert.Equal(25m, OnHand(product));
            }
        }

        [Fact]
        public void ReceiptLineWithoutAKnownProductIsNotSaved()
        {
            using (XfmSaleInit f = new XfmSaleInit())
            {
                Click(f, "navBarItem3_LinkClicked");
                XucInitInwardA receipt = (XucInitInwardA)Shown(f);
                GridView lines = (GridView)Field<object>(receipt, "gvList");
                lines.AddNewRow();
                // Unique gives an ID under which no product was added.
                lines.SetFocusedRowCellValue("Product_ID", Unique("NO"));
                string number = Convert.ToString(((TextEdit)Field<object>(receipt, "txtRefID")).EditValue);
                // Saving shows exactly one message, with this caption, and answering OK lets Save
                // return.
                Assert.Equal("Opening goods receipt\n", TestDb.Answering(DialogResult.OK, () => Call(receipt, "Save")));
                // No purchase record exists under the receipt's number.
                Assert.False(new PURCHASE().Get(number));
            }
        }

        [Fact]
        public void ImportLinkSavesTheSheetAsAnOpeningReceipt()
        {
            // Each product is added only if missing, so the quantities the sheet imports can be
            // checked afterwards.
            AddProduct("PINIT1", 3m);
            AddProduct("PINIT2", 2m);
            string path = DataFile("initstock.xls");
            string shown = "";
            bool started = false, chosen = false;
            // A WinForms timer ticks on the UI thread while a modal dialog runs its message loop,
            // so its handler can answer dialogs from inside that loop.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Only modal forms are answered, which leaves the opening window itself alone.
                    if (!form.Modal) continue;
                    if (form is XfmInventoryImports)
                    {
                        // The import dialog is started only once; later ticks skip it while its
                        // own work is running.
                        if (started) continue;
                        started = true;
                        // Posted, so that the timer goes on answering the dialogs these open.
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                Call(form, "btnOpen_Click", form, EventArgs.Empty);
                                Call(form, "btnImport_Click", form, EventArgs.Empty);
                            }
                            finally
                            {
                                // If the import set no result, Cancel closes the dialog so that
                                // the link's modal call can return.
                                if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
                            }
                        });
                        continue;
                    }
                    // A form holding an editable combo box is treated as the file chooser. The
                    // first one gets the sheet path and is accepted, and any later one is
                    // cancelled.
                    ComboBox name = AllControls(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        if (chosen) { form.DialogResult = DialogResult.Cancel; continue; }
                        chosen = true;
                        name.Text = path;
                        ((IButtonControl)form.AcceptButton).PerformClick();
                    }
                    else
                    {
                        // Every other modal form is recorded by its caption and answered with OK.
                        shown += form.Text + "\n";
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            t.Start();
            using (XfmSaleInit f = new XfmSaleInit())
                try { Click(f, "navBarItem16_LinkClicked"); } finally { t.Stop(); t.Dispose(); }
            // Exactly one plain message was answered, and its caption is the import title.
            Assert.Equal("Import opening stock\n", shown);
            // These stock quantities are the ones the sheet file holds for the two products.
            Assert.Equal(12m, OnHand("PINIT1"));
            Assert.Equal(5m, OnHand("PINIT2"));
        }
    }
}
