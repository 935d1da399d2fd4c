/*
 * A three-page wizard form imports opening receivable balances from an Excel workbook into the
 * database. Clicking the file button creates an ExcelHelper and lists the workbook's sheets. Next
 * on the first page binds the chosen sheet to the preview grid. Next on the preview page turns
 * each grid row into a DEBT record, inserted and committed one at a time, and fills in the result
 * counts and progress bar. Finish closes the form. The ExcelHelper is created by the button
 * handler and used later by NextClick, so a file must be opened before the wizard can move on.
 */
namespace Perfect.Sale.Core.REICEIPT.Import
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraWizard;
    using Perfect.Data.Extra;
    using Perfect.Data.Helper;
    using Perfect.Sale.Core.PAYMENT;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class xfmImportdebt : XtraForm
    {
        private BindingSource bsdebtdata;
        private ExcelHelper excelHelper;
        private dsdatadebt dsdatadebt1;
        /// <summary>
        /// Holds the id generated for the most recently built DEBT, and is overwritten on every
        /// imported row.
        /// </summary>
        private string iGuid = string.Empty;
        /// <summary>
        /// Number of rows committed so far; the success label shows it, and the failure count is
        /// derived from it.
        /// </summary>
        private int iLoadcount;
        private int iNotLoadcount;
        private IContainer icontainer;
        private ImageCollection imageCollection1;
        private GridColumn IndebtdataCollum;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GridView mydata;
        private GridView myDataColumn;
        /// <summary>
        /// Backing delegate for the ClearText event, read by OnClearText.
        /// </summary>
        private EventHandlerClearText objClearText;
        private ButtonEdit oLoadFile;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private ProgressBarControl pb_Progress;
        private ListBoxControl slSQLShees;
        private SqlHelper sqlHelper;
        private Thread thr;
        private GridControl xgcdatadebt;
        private GridControl xgcdatadebtinput;
        private WelcomeWizardPage xpagedelievryforderexcel;
        private WizardPage xpageexcel;
        private CompletionWizardPage xpageFinal;
        private WizardControl xwcdatadebt;

        public delegate void EventHandlerClearText(object sender);

        /// <summary>
        /// Both accessors use a compare-and-swap loop: they read the current delegate, build the
        /// combined or reduced one, and store it only if the field still holds what was read,
        /// retrying otherwise so that concurrent changes are not lost.
        /// </summary>
        public event EventHandlerClearText ClearText
        {
            add
            {
                EventHandlerClearText text;
                EventHandlerClearText objClearText = this.objClearText;
                do
                {
                    text = objClearText;
                    objClearText = Interlocked.CompareExchange<EventHandlerClearText>(ref this.objClearText, (EventHandlerClearText) Delegate.Combine(text, value), objClearText);
                }
                while (objClearText != text);
            }
            remove
            {
                EventHandlerClearText text;
                EventHandlerClearText objClearText = this.objClearText;
                do
                {
                    text = objClearText;
                    objClearText = Interlocked.CompareExchange<EventHandlerClearText>(ref this.objClearText, (EventHandlerClearText) Delegate.Remove(text, value), objClearText);
                }
                while (objClearText != text);
            }
        }

        public xfmImportdebt()
        {
            this.InitializeComponent();
            // Next stays disabled on the first page until the file button handler enables it.
            this.xpagedelievryforderexcel.AllowNext = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.icontainer != null))
            {
                this.icontainer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnClearText()
        {
            // The delegate is copied to a local so that a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandlerClearText objClearText = this.objClearText;
            if (objClearText != null)
            {
                objClearText(this);
            }
        }

        /// <summary>
        /// Each click replaces any earlier ExcelHelper and clears the sheet list before refilling
        /// it. If no path results, the handler returns before Next is enabled. Otherwise one list
        /// entry is added for each TABLE_NAME row.
        /// </summary>
        private void oLoadFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Convert.ToString(e.Button.Tag) == "OpenFile")
            {
                this.excelHelper = new ExcelHelper();
                this.excelHelper.OpenFolder();
                this.slSQLShees.Items.Clear();
                this.oLoadFile.Text = this.excelHelper.TxtPath;
                if (this.excelHelper.TxtPath == null)
                {
                    return;
                }
                foreach (DataRow row in this.excelHelper.GetExcelSheetNames().Rows)
                {
                    this.slSQLShees.Items.Add(row["TABLE_NAME"]);
                }
            }
            this.xpagedelievryforderexcel.AllowNext = true;
        }

        /// <summary>
        /// The branch is chosen by the page being left, not by the page being entered.
        /// </summary>
        private void xwcdatadebt_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == this.xpagedelievryforderexcel)
            {
                // Removes the design-time Indebtdata column before the selected sheet's table
                // replaces the grid's original binding to bsdebtdata.
                this.myDataColumn.Columns.Clear();
                // Moving on with no sheet selected keeps the wizard on this page.
                if (this.slSQLShees.SelectedValue == null)
                {
                    e.Handled = true;
                    return;
                }
                this.xgcdatadebt.DataSource = this.excelHelper.GetSheetData(this.slSQLShees.SelectedValue.ToString());
            }
            else if (e.Page == this.xpageexcel)
            {
                // Fdebtdata is cleared and refilled with one row for each column name the
                // ExcelHelper reports.
                this.dsdatadebt1.Fdebtdata.Clear();
                foreach (DataRow row in this.excelHelper.GetExcelColumnNames().Rows)
                {
                    this.dsdatadebt1.Fdebtdata.AddFdebtdataRow(row["COLUMN_NAME"].ToString());
                }
                // The total is the full grid row count, including rows that are later skipped.
                this.labelControl8.Text = Convert.ToString(this.myDataColumn.RowCount);
                // Each row gets its own transaction, so rows committed before a failure stay
                // committed; a failed insert is rolled back and counted as failed, while a failed
                // start returns at once and leaves the remaining rows unprocessed and the result
                // labels unset.
                for (int i = 0; i < this.myDataColumn.RowCount; i++)
                {
                    // Rows whose SALECODE cell is null or empty are skipped without a transaction and are
                    // counted as failed by the subtraction below.
                    if (Convert.ToString(this.myDataColumn.GetRowCellValue(i, "SALECODE")) != "")
                    {
                        DEBT debt;
                        this.sqlHelper = new SqlHelper();
                        string tip = this.sqlHelper.Start();
                        // Start reports success with an empty text; any other text is
                        // shown to the user as the error.
                        if (tip != "")
                        {
                            this.sqlHelper.RollBack();
                            XtraMessageBox.Show(tip, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        this.iGuid = Guid.NewGuid().ToString();
                        string caid = this.iGuid;
                        // The serial code prefixes the sale code, so a SALECODE of C001 becomes
                        // YsC001.
                        string cserialcode = "Ys" + this.myDataColumn.GetRowCellValue(i, "SALECODE").ToString();
                        DateTime now = DateTime.Now;
                        string cnote = Guid.Empty.ToString();
                        try
                        {
                            // The row must have SALECODE, SALENAME, NOTPAYMENTAMOUNT and
                            // EMPLOYEECODE cells. A null cell fails on ToString and a non-numeric
                            // amount fails in Convert.ToDecimal. In either case the transaction is
                            // rolled back and the exception leaves the handler, so later rows are
                            // not processed. The same amount is passed in two argument positions.
                            debt = new DEBT(caid, cserialcode, now, cnote, 2, 0, "期初导入", this.myDataColumn.GetRowCellValue(i, "SALECODE").ToString(), this.myDataColumn.GetRowCellValue(i, "SALENAME").ToString(), string.Empty, "人民币", 1M, "Ys", DateTime.Now, 0M, 0M, 0M, Convert.ToDecimal(this.myDataColumn.GetRowCellValue(i, "NOTPAYMENTAMOUNT").ToString()), 0M, Convert.ToDecimal(this.myDataColumn.GetRowCellValue(i, "NOTPAYMENTAMOUNT").ToString()), 0M, false, this.myDataColumn.GetRowCellValue(i, "EMPLOYEECODE").ToString(), 0L, true);
                        }
                        catch
                        {
                            this.sqlHelper.RollBack();
                            throw;
                        }
                        // A false result from Insert rolls back only this row, which is then
                        // neither counted nor stepped on the progress bar.
                        if (!debt.Insert(this.sqlHelper.Transaction))
                        {
                            this.sqlHelper.RollBack();
                            continue;
                        }
                        else
                        {
                            this.sqlHelper.Commit();
                            this.iLoadcount++;
                            // Each committed row advances the bar by its Step of 5.
                            this.pb_Progress.PerformStep();
                        }
                    }
                }
                this.labelControl7.Text = Convert.ToString(this.iLoadcount);
                // Failures are the total minus the successes: with 10 grid rows and 7 commits, the
                // label shows 3, covering both rejected inserts and rows skipped for an empty
                // SALECODE.
                this.labelControl6.Text = Convert.ToString(this.myDataColumn.RowCount - this.iLoadcount);
            }
        }

        /// <summary>
        /// Finish only closes the form; all database work has already been committed row by row
        /// during NextClick.
        /// </summary>
        private void xwcdatadebt_FinishClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the three wizard pages in order: file and sheet selection, preview grid, and
        /// result panel. It wires NextClick and FinishClick, and gives the ellipsis button the
        /// OpenFile tag that oLoadFile_ButtonClick checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.icontainer = new Container();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(xfmImportdebt));
            this.xwcdatadebt = new WizardControl();
            this.xpagedelievryforderexcel = new WelcomeWizardPage();
            this.slSQLShees = new ListBoxControl();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.oLoadFile = new ButtonEdit();
            this.xpageexcel = new WizardPage();
            this.xgcdatadebt = new GridControl();
            this.bsdebtdata = new BindingSource(this.icontainer);
            this.dsdatadebt1 = new dsdatadebt();
            this.myDataColumn = new GridView();
            this.IndebtdataCollum = new GridColumn();
            this.xpageFinal = new CompletionWizardPage();
            this.panelControl1 = new PanelControl();
            this.xgcdatadebtinput = new GridControl();
            this.mydata = new GridView();
            this.panelControl2 = new PanelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.pb_Progress = new ProgressBarControl();
            this.labelControl4 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.imageCollection1 = new ImageCollection(this.icontainer);
            ((ISupportInitialize) this.xwcdatadebt).BeginInit();
            this.xwcdatadebt.SuspendLayout();
            this.xpagedelievryforderexcel.SuspendLayout();
            ((ISupportInitialize) this.slSQLShees).BeginInit();
            ((ISupportInitialize) this.oLoadFile.Properties).BeginInit();
            this.xpageexcel.SuspendLayout();
            ((ISupportInitialize) this.xgcdatadebt).BeginInit();
            ((ISupportInitialize) this.bsdebtdata).BeginInit();
            ((ISupportInitialize) this.dsdatadebt1).BeginInit();
            ((ISupportInitialize) this.myDataColumn).BeginInit();
            this.xpageFinal.SuspendLayout();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.xgcdatadebtinput).BeginInit();
            ((ISupportInitialize) this.mydata).BeginInit();
            ((ISupportInitialize) this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize) this.pb_Progress.Properties).BeginInit();
            ((ISupportInitialize) this.imageCollection1).BeginInit();
            this.SuspendLayout();
            // 
            // xwcdatadebt
            // 
            this.xwcdatadebt.Controls.Add(this.xpagedelievryforderexcel);
            this.xwcdatadebt.Controls.Add(this.xpageexcel);
            this.xwcdatadebt.Controls.Add(this.xpageFinal);
            this.xwcdatadebt.Name = "xwcdatadebt";
            this.xwcdatadebt.Pages.AddRange(new BaseWizardPage[] {
                this.xpagedelievryforderexcel,
                this.xpageexcel,
                this.xpageFinal});
            this.xwcdatadebt.Text = "期初应收导入";
            this.xwcdatadebt.WizardStyle = WizardStyle.WizardAero;
            this.xwcdatadebt.FinishClick += new CancelEventHandler(this.xwcdatadebt_FinishClick);
            this.xwcdatadebt.NextClick += new WizardCommandButtonClickEventHandler(this.xwcdatadebt_NextClick);
            // 
            // xpagedelievryforderexcel
            // 
            this.xpagedelievryforderexcel.Controls.Add(this.slSQLShees);
            this.xpagedelievryforderexcel.Controls.Add(this.labelControl1);
            this.xpagedelievryforderexcel.Controls.Add(this.labelControl2);
            this.xpagedelievryforderexcel.Controls.Add(this.oLoadFile);
            this.xpagedelievryforderexcel.IntroductionText = string.Empty;
            this.xpagedelievryforderexcel.Name = "xpagedelievryforderexcel";
            this.xpagedelievryforderexcel.Size = new Size(625, 312);
            this.xpagedelievryforderexcel.Text = "选择Excel文件";
            // 
            // slSQLShees
            // 
            this.slSQLShees.Location = new Point(93, 60);
            this.slSQLShees.Name = "slSQLShees";
            this.slSQLShees.Size = new Size(484, 132);
            this.slSQLShees.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(30, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(48, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "文件路径";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(30, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(37, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "工作表";
            // 
            // oLoadFile
            // 
            this.oLoadFile.Location = new Point(93, 14);
            this.oLoadFile.Name = "oLoadFile";
            this.oLoadFile.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, string.Empty, "OpenFile", null, true)});
            this.oLoadFile.Properties.ButtonClick += new ButtonPressedEventHandler(this.oLoadFile_ButtonClick);
            this.oLoadFile.Size = new Size(484, 20);
            this.oLoadFile.TabIndex = 0;
            // 
            // xpageexcel
            // 
            this.xpageexcel.Controls.Add(this.xgcdatadebt);
            this.xpageexcel.DescriptionText = "预览导入数据";
            this.xpageexcel.Name = "xpageexcel";
            this.xpageexcel.Size = new Size(625, 312);
            this.xpageexcel.Text = string.Empty;
            // 
            // xgcdatadebt
            // 
            this.xgcdatadebt.DataSource = this.bsdebtdata;
            this.xgcdatadebt.Dock = DockStyle.Fill;
            this.xgcdatadebt.Location = new Point(0, 0);
            this.xgcdatadebt.MainView = this.myDataColumn;
            this.xgcdatadebt.Name = "xgcdatadebt";
            this.xgcdatadebt.Size = new Size(625, 312);
            this.xgcdatadebt.TabIndex = 0;
            this.xgcdatadebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.myDataColumn});
            // 
            // bsdebtdata
            // 
            this.bsdebtdata.DataMember = "Fdebtdata";
            this.bsdebtdata.DataSource = this.dsdatadebt1;
            // 
            // dsdatadebt1
            // 
            this.dsdatadebt1.DataSetName = "dsdatadebt";
            this.dsdatadebt1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // myDataColumn
            // 
            this.myDataColumn.Columns.AddRange(new GridColumn[] {
                this.IndebtdataCollum});
            this.myDataColumn.GridControl = this.xgcdatadebt;
            this.myDataColumn.Name = "myDataColumn";
            this.myDataColumn.OptionsView.ShowGroupPanel = false;
            // 
            // IndebtdataCollum
            // 
            this.IndebtdataCollum.FieldName = "Indebtdata";
            this.IndebtdataCollum.Name = "IndebtdataCollum";
            this.IndebtdataCollum.OptionsColumn.FixedWidth = true;
            this.IndebtdataCollum.Visible = true;
            this.IndebtdataCollum.VisibleIndex = 0;
            // 
            // xpageFinal
            // 
            this.xpageFinal.Controls.Add(this.panelControl1);
            this.xpageFinal.Controls.Add(this.panelControl2);
            this.xpageFinal.FinishText = string.Empty;
            this.xpageFinal.Name = "xpageFinal";
            this.xpageFinal.Size = new Size(625, 312);
            this.xpageFinal.Text = "导入结果";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xgcdatadebtinput);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 63);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(625, 249);
            this.panelControl1.TabIndex = 1;
            // 
            // xgcdatadebtinput
            // 
            this.xgcdatadebtinput.Dock = DockStyle.Fill;
            this.xgcdatadebtinput.Location = new Point(2, 2);
            this.xgcdatadebtinput.MainView = this.mydata;
            this.xgcdatadebtinput.Name = "xgcdatadebtinput";
            this.xgcdatadebtinput.Size = new Size(621, 245);
            this.xgcdatadebtinput.TabIndex = 0;
            this.xgcdatadebtinput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mydata});
            // 
            // mydata
            // 
            this.mydata.GridControl = this.xgcdatadebtinput;
            this.mydata.Name = "mydata";
            this.mydata.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.pb_Progress);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(625, 63);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(145, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(6, 13);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(7, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(132, 13);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "导入失败的记录数：";
            // 
            // pb_Progress
            // 
            this.pb_Progress.Location = new Point(3, 20);
            this.pb_Progress.Name = "pb_Progress";
            this.pb_Progress.Properties.Step = 5;
            this.pb_Progress.Size = new Size(617, 18);
            this.pb_Progress.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(119, 1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(100, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "成功导入的记录数：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(225, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(6, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "0";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(81, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(6, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "0";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(6, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(69, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "总记录数：";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = (ImageCollectionStreamer) resources.GetObject("imageCollection1.ImageStream");
            // 
            // xfmImportdebt
            // 
            this.Appearance.BackColor = Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 475);
            this.Controls.Add(this.xwcdatadebt);
            this.Name = "xfmImportdebt";
            this.Text = "期初应收导入";
            ((ISupportInitialize) this.xwcdatadebt).EndInit();
            this.xwcdatadebt.ResumeLayout(false);
            this.xpagedelievryforderexcel.ResumeLayout(false);
            this.xpagedelievryforderexcel.PerformLayout();
            ((ISupportInitialize) this.slSQLShees).EndInit();
            ((ISupportInitialize) this.oLoadFile.Properties).EndInit();
            this.xpageexcel.ResumeLayout(false);
            ((ISupportInitialize) this.xgcdatadebt).EndInit();
            ((ISupportInitialize) this.bsdebtdata).EndInit();
            ((ISupportInitialize) this.dsdatadebt1).EndInit();
            ((ISupportInitialize) this.myDataColumn).EndInit();
            this.xpageFinal.ResumeLayout(false);
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize) this.xgcdatadebtinput).EndInit();
            ((ISupportInitialize) this.mydata).EndInit();
            ((ISupportInitialize) this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize) this.pb_Progress.Properties).EndInit();
            ((ISupportInitialize) this.imageCollection1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
