/*
 * Drives the opening receivables wizard and the debt receipts wizard end to end. Each run shows
 * the form, presses its file button while a timer answers the file dialog, and selects the
 * workbook's only sheet. It then steps the wizard through its NextClick handler and reads both the
 * form's counters and the PM_DEBT rows the import wrote. The import helpers delete their target
 * rows first, telling them apart by ProductID for receivables and by Description for receipts. A
 * trigger, dropped in a finally block, makes chosen inserts fail so that the per-row error path is
 * checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using Perfect.Data.Helper;
using Perfect.Sale.Core.PAYMENT.xfmPaymentImport;
using Perfect.Sale.Core.REICEIPT.Import;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    /// <summary>The two Excel import wizards, driven through their own handlers with the small workbooks in data/.</summary>
    public class ImportTests
    {
        /// <summary>
        /// Runs once, before the first test of the class uses TestDb's helpers or opens a form.
        /// </summary>
        static ImportTests() { TestDb.Init(); }

        // Runs action; when the file dialog opens, types path into its file name box and presses Open (or Cancel when path is null).
        static void ChoosingFile(string path, Action action)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while action waits
            // in the dialog's modal message loop; it polls every 100 ms until a dialog is open.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // ToArray takes a snapshot, because closing a dialog removes it from OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal) continue;
                    // The file name box is taken to be the first combo box with the editable
                    // DropDown style.
                    ComboBox name = AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // Setting DialogResult on a modal form closes it, so the dialog is cancelled
                    // when no path is given or no name box is found.
                    if (path == null || name == null) { f.DialogResult = DialogResult.Cancel; continue; }
                    name.Text = path;
                    ((IButtonControl)f.AcceptButton).PerformClick();
                }
            };
            t.Start();
            // The finally stops the timer even when action throws, so no tick reaches a later
            // test's dialogs.
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        static DataTable Rows(string where)
        {
            // Ordering by RefID fixes the row order that the tests index into; where goes into the
            // query as written.
            return new SqlHelper().ExecuteDataTable("SELECT * FROM PM_DEBT WHERE " + where + " ORDER BY RefID");
        }

        // The file button of a button editor, pressed: the handler the editor raises ButtonClick on.
        static ButtonPressedEventArgs Pressed(ButtonEdit edit)
        {
            // Buttons[0] is the editor's first button, the one whose press the file handlers
            // receive.
            return new ButtonPressedEventArgs(edit.Properties.Buttons[0]);
        }

        // Imports data/importdebt.xls through the opening receivables wizard's pages; check sees the wizard after the last one.
        // Returns the captions of the message boxes the import page showed.
        static string ImportDebt(Action<xfmImportdebt> check)
        {
            // Removing these three customers' rows first lets the test run again on the same
            // database, and the later checks then see only this import's rows.
            new SqlHelper().ExecuteNonQuery("DELETE FROM PM_DEBT WHERE ProductID IN ('Customer One', 'Customer Blank', 'Customer Three')");
            using (xfmImportdebt form = new xfmImportdebt())
            {
                form.Show();
                ButtonEdit file = Field<ButtonEdit>(form, "oLoadFile");
                ListBoxControl sheets = Field<ListBoxControl>(form, "slSQLShees");
                WizardControl wizard = Field<WizardControl>(form, "xwcdatadebt");

                ChoosingFile(DataFile("importdebt.xls"), () => Call(form, "oLoadFile_ButtonClick", file, Pressed(file)));
                Assert.Equal(DataFile("importdebt.xls"), file.Text);
                // The sheet list shows the workbook's one sheet, named with Excel's trailing $.
                Assert.Equal(new object[] { "importdebt$" }, sheets.Items.Cast<object>().ToArray());
                Assert.True(Field<WelcomeWizardPage>(form, "xpagedelievryforderexcel").AllowNext);

                sheets.SelectedIndex = 0;
                // Stepping on from the welcome page with the sheet selected reads that sheet into
                // the preview grid, which holds three data rows.
                Call(form, "xwcdatadebt_NextClick", wizard, new WizardCommandButtonClickEventArgs(Field<WelcomeWizardPage>(form, "xpagedelievryforderexcel")));
                Assert.Equal(3, Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "myDataColumn").RowCount);

                // Next from the column page runs the import; Answering closes each message box
                // with OK and collects its caption, and ImportDebt returns those captions.
                string shown = Answering(DialogResult.OK, () => Call(form, "xwcdatadebt_NextClick", wizard, new WizardCommandButtonClickEventArgs(Field<WizardPage>(form, "xpageexcel"))));
                // check runs before the using block disposes the form, so the labels still hold
                // the results.
                check(form);
                return shown;
            }
        }

        [Fact]
        public void OpeningReceivablesAreImportedAndTheRowWithoutCodeIsSkipped()
        {
            ImportDebt(form =>
            {
                // The total, imported and not imported counts: three rows read, two written, one
                // skipped.
                Assert.Equal("3", Field<LabelControl>(form, "labelControl8").Text);
                Assert.Equal("2", Field<LabelControl>(form, "labelControl7").Text);
                Assert.Equal("1", Field<LabelControl>(form, "labelControl6").Text);
                Assert.Equal(new[] { "SALECODE", "SALENAME", "NOTPAYMENTAMOUNT", "EMPLOYEECODE" },
                    Field<dsdatadebt>(form, "dsdatadebt1").Fdebtdata.Rows.Cast<DataRow>().Select(r => (string)r["Indebtdata"]).ToArray());
            });

            DataTable dt = Rows("ProductID IN ('Customer One', 'Customer Blank', 'Customer Three')");
            // Each RefID is Ys plus the customer code, so the row without a code leaves only
            // IMPC001 and IMPC003.
            Assert.Equal(new[] { "YsIMPC001", "YsIMPC003" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["RefID"]).ToArray());
            DataRow one = dt.Rows[0];
            Assert.Equal("IMPC001", one["CustomerID"]);
            Assert.Equal("Customer One", one["ProductID"]);
            Assert.Equal("期初导入", one["PaymentMethod"]);
            Assert.Equal(2, Convert.ToInt32(one["RefType"]));
            // Amount and Balance both take the sheet's amount (1500.5 here, 300 for the third
            // row), while the employee code lands in Description.
            Assert.Equal(1500.5m, Convert.ToDecimal(one["Amount"]));
            Assert.Equal(1500.5m, Convert.ToDecimal(one["Balance"]));
            Assert.Equal("E01", one["Description"]);
            Assert.Equal(300m, Convert.ToDecimal(dt.Rows[1]["Balance"]));
        }

        // As ImportDebt, with data/importpaymentdebt.xls through the debt receipts wizard.
        static string ImportPaymentDebt(Action<xfmImportPaymentdebt> check)
        {
            // Receipts are removed by their Description values K1 to K3, the column the later
            // checks select on.
            new SqlHelper().ExecuteNonQuery("DELETE FROM PM_DEBT WHERE Description IN ('K1', 'K2', 'K3')");
            using (xfmImportPaymentdebt form = new xfmImportPaymentdebt())
            {
                form.Show();
                ButtonEdit file = Field<ButtonEdit>(form, "txtFilePath");
                ListBoxControl sheets = Field<ListBoxControl>(form, "lstSheetNames");
                WizardControl wizard = Field<WizardControl>(form, "wizardControl");

                ChoosingFile(DataFile("importpaymentdebt.xls"), () => Call(form, "txtFilePath_ButtonClick", file, Pressed(file)));
                Assert.Equal(DataFile("importpaymentdebt.xls"), file.Text);
                Assert.Equal(new object[] { "importpaymentdebt$" }, sheets.Items.Cast<object>().ToArray());

                sheets.SelectedIndex = 0;
                Call(form, "wizardControl_NextClick", wizard, new WizardCommandButtonClickEventArgs(Field<WelcomeWizardPage>(form, "wizardPage_Select")));
                Assert.Equal(3, Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").RowCount);

                string shown = Answering(DialogResult.OK, () => Call(form, "wizardControl_NextClick", wizard, new WizardCommandButtonClickEventArgs(Field<WizardPage>(form, "wizardPage_SelectColumns"))));
                check(form);
                return shown;
            }
        }

        [Fact]
        public void DebtReceiptsAreImportedAndTheRowWithoutReferenceIsSkipped()
        {
            ImportPaymentDebt(form =>
            {
                Assert.Equal("3", Field<LabelControl>(form, "lblTotal").Text);
                Assert.Equal("2", Field<LabelControl>(form, "lblCompleted").Text);
                Assert.Equal("1", Field<LabelControl>(form, "lblNotCompleted").Text);
            });

            DataTable dt = Rows("Description IN ('K1', 'K2', 'K3')");
            // Each receipt RefID is PT plus the customer code, and the row without a reference is
            // skipped.
            Assert.Equal(new[] { "PTIMPHD001", "PTIMPHD003" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["RefID"]).ToArray());
            DataRow one = dt.Rows[0];
            Assert.Equal("IMPHD001", one["CustomerID"]);
            Assert.Equal("PT", one["PaymentMethod"]);
            Assert.Equal(500m, Convert.ToDecimal(one["Amount"]));
            Assert.Equal(500m, Convert.ToDecimal(one["Balance"]));
            Assert.Equal(250.75m, Convert.ToDecimal(dt.Rows[1]["Balance"]));
        }

        [Fact]
        public void ARowTheDatabaseRefusesIsShownAndCountedAsNotImportedAndTheNextRowsAreImported()
        {
            // The trigger makes the insert fail for the first customer of each workbook, so in
            // both imports the first row fails while the third still goes in.
            new SqlHelper().ExecuteNonQuery("CREATE TRIGGER PM_DEBT_Refuse BEFORE INSERT ON PM_DEBT FOR EACH ROW " +
                "IF NEW.CustomerID IN ('IMPC001', 'IMPHD001') THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Refused'; END IF");
            try
            {
                // Each import shows exactly one message box, captioned Error, for the refused row.
                Assert.Equal("Error\n", ImportDebt(form =>
                {
                    Assert.Equal("1", Field<LabelControl>(form, "labelControl7").Text);
                    // One row is imported and two are not: the refused row and the row without a
                    // code.
                    Assert.Equal("2", Field<LabelControl>(form, "labelControl6").Text);
                }));
                Assert.Equal("Error\n", ImportPaymentDebt(form =>
                {
                    Assert.Equal("1", Field<LabelControl>(form, "lblCompleted").Text);
                    Assert.Equal("2", Field<LabelControl>(form, "lblNotCompleted").Text);
                }));
            }
            finally
            {
                // The trigger is dropped even when an assertion fails, so later tests can insert
                // freely.
                new SqlHelper().ExecuteNonQuery("DROP TRIGGER PM_DEBT_Refuse");
            }
            // Only each workbook's third row reached the table.
            Assert.Equal(new[] { "YsIMPC003" }, Rows("ProductID IN ('Customer One', 'Customer Three')").Rows.Cast<DataRow>().Select(r => (string)r["RefID"]).ToArray());
            Assert.Equal(new[] { "PTIMPHD003" }, Rows("Description IN ('K1', 'K3')").Rows.Cast<DataRow>().Select(r => (string)r["RefID"]).ToArray());
        }

        [Fact]
        public void CancellingTheFileDialogChangesNothing()
        {
            using (xfmImportdebt form = new xfmImportdebt())
            {
                form.Show();
                ButtonEdit file = Field<ButtonEdit>(form, "oLoadFile");
                // A null path makes the tick cancel the dialog, after which the sheet list must
                // stay empty and Next must stay disabled.
                ChoosingFile(null, () => Call(form, "oLoadFile_ButtonClick", file, Pressed(file)));
                Assert.Empty(Field<ListBoxControl>(form, "slSQLShees").Items);
                Assert.False(Field<WelcomeWizardPage>(form, "xpagedelievryforderexcel").AllowNext);
            }
            using (xfmImportPaymentdebt form = new xfmImportPaymentdebt())
            {
                form.Show();
                ButtonEdit file = Field<ButtonEdit>(form, "txtFilePath");
                ChoosingFile(null, () => Call(form, "txtFilePath_ButtonClick", file, Pressed(file)));
                Assert.Empty(Field<ListBoxControl>(form, "lstSheetNames").Items);
                Assert.False(Field<WelcomeWizardPage>(form, "wizardPage_Select").AllowNext);
            }
        }
    }
}
