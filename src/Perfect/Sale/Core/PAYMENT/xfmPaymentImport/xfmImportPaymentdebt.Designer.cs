namespace Perfect.Sale.Core.PAYMENT.xfmPaymentImport
{
    partial class xfmImportPaymentdebt
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage wizardPage_Select;
        private DevExpress.XtraWizard.WizardPage wizardPage_SelectColumns;
        private DevExpress.XtraWizard.CompletionWizardPage wizardPage_complete;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.ButtonEdit txtFilePath;
        private DevExpress.XtraEditors.LabelControl lblSheet;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private dsdebtpayment dsdebtpayment1;
        private System.Windows.Forms.BindingSource dsdebtpaymentBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblNotCompleted;
        private DevExpress.XtraEditors.LabelControl lblNotCompletedCaption;
        private DevExpress.XtraEditors.ProgressBarControl progressBar1;
        private DevExpress.XtraEditors.LabelControl lblCompletedCaption;
        private DevExpress.XtraEditors.LabelControl lblCompleted;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalCaption;
        private DevExpress.XtraEditors.LabelControl lblNotCompleted1;
        private DevExpress.XtraEditors.LabelControl lblNotCompletedCaption1;
        private DevExpress.XtraEditors.ProgressBarControl progressBar2;
        private DevExpress.XtraEditors.LabelControl lblCompletedCaption1;
        private DevExpress.XtraEditors.LabelControl lblCompleted1;
        private DevExpress.XtraEditors.LabelControl lblTotal1;
        private DevExpress.XtraEditors.LabelControl lblTotalCaption1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource fdebtpaymentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnName;
        private DevExpress.XtraEditors.ListBoxControl lstSheetNames;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.wizardPage_Select = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblSheet = new DevExpress.XtraEditors.LabelControl();
            this.txtFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.wizardPage_SelectColumns = new DevExpress.XtraWizard.WizardPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fdebtpaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsdebtpaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsdebtpayment1 = new dsdebtpayment();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardPage_complete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblNotCompleted = new DevExpress.XtraEditors.LabelControl();
            this.lblNotCompletedCaption = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblCompletedCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCompleted = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNotCompleted1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNotCompletedCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblCompletedCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCompleted1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.lstSheetNames = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPage_Select.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            this.wizardPage_SelectColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdebtpaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdebtpaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdebtpayment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.wizardPage_complete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSheetNames)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.wizardPage_Select);
            this.wizardControl.Controls.Add(this.wizardPage_SelectColumns);
            this.wizardControl.Controls.Add(this.wizardPage_complete);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage_Select,
            this.wizardPage_SelectColumns,
            this.wizardPage_complete});
            this.wizardControl.Text = "Chọn file";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            // 
            // wizardPage_Select
            // 
            this.wizardPage_Select.Controls.Add(this.lstSheetNames);
            this.wizardPage_Select.Controls.Add(this.lblSheet);
            this.wizardPage_Select.Controls.Add(this.txtFilePath);
            this.wizardPage_Select.Controls.Add(this.lblFilePath);
            this.wizardPage_Select.Name = "wizardPage_Select";
            this.wizardPage_Select.Size = new System.Drawing.Size(557, 219);
            this.wizardPage_Select.Text = "Chọn file Excel";
            // 
            // lblSheet
            // 
            this.lblSheet.Location = new System.Drawing.Point(34, 65);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(37, 13);
            this.lblSheet.TabIndex = 2;
            this.lblSheet.Text = "Sheet";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(98, 18);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "B", null, true)});
            this.txtFilePath.Properties.Tag = "txtFilePath";
            this.txtFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFilePath_ButtonClick);
            this.txtFilePath.Properties.Click += new System.EventHandler(this.btnChoose_Item_Click);
            this.txtFilePath.Size = new System.Drawing.Size(398, 20);
            this.txtFilePath.TabIndex = 1;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(34, 25);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(46, 13);
            this.lblFilePath.TabIndex = 0;
            this.lblFilePath.Text = "Chọn file";
            // 
            // wizardPage_SelectColumns
            // 
            this.wizardPage_SelectColumns.Controls.Add(this.gridControl1);
            this.wizardPage_SelectColumns.Name = "wizardPage_SelectColumns";
            this.wizardPage_SelectColumns.Size = new System.Drawing.Size(557, 219);
            this.wizardPage_SelectColumns.Text = "Dữ liệu";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.fdebtpaymentBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(557, 219);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // fdebtpaymentBindingSource
            // 
            this.fdebtpaymentBindingSource.DataMember = "Fdebtpayment";
            this.fdebtpaymentBindingSource.DataSource = this.dsdebtpaymentBindingSource;
            // 
            // dsdebtpaymentBindingSource
            // 
            this.dsdebtpaymentBindingSource.DataSource = this.dsdebtpayment1;
            this.dsdebtpaymentBindingSource.Position = 0;
            // 
            // dsdebtpayment1
            // 
            this.dsdebtpayment1.DataSetName = "dsdebtpayment";
            this.dsdebtpayment1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumnName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colColumnName
            // 
            this.colColumnName.FieldName = "ColumnName";
            this.colColumnName.Name = "colColumnName";
            this.colColumnName.Visible = true;
            this.colColumnName.VisibleIndex = 0;
            // 
            // wizardPage_complete
            // 
            this.wizardPage_complete.Controls.Add(this.gridControl2);
            this.wizardPage_complete.Controls.Add(this.panelControl1);
            this.wizardPage_complete.Name = "wizardPage_complete";
            this.wizardPage_complete.Size = new System.Drawing.Size(557, 219);
            this.wizardPage_complete.Text = "Kết quả";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 63);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(557, 156);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblNotCompleted);
            this.panelControl1.Controls.Add(this.lblNotCompletedCaption);
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Controls.Add(this.lblCompletedCaption);
            this.panelControl1.Controls.Add(this.lblCompleted);
            this.panelControl1.Controls.Add(this.lblTotal);
            this.panelControl1.Controls.Add(this.lblTotalCaption);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(557, 63);
            this.panelControl1.TabIndex = 1;
            // 
            // lblNotCompleted
            // 
            this.lblNotCompleted.Location = new System.Drawing.Point(145, 46);
            this.lblNotCompleted.Name = "lblNotCompleted";
            this.lblNotCompleted.Size = new System.Drawing.Size(6, 13);
            this.lblNotCompleted.TabIndex = 20;
            this.lblNotCompleted.Text = "0";
            // 
            // lblNotCompletedCaption
            // 
            this.lblNotCompletedCaption.Location = new System.Drawing.Point(7, 45);
            this.lblNotCompletedCaption.Name = "lblNotCompletedCaption";
            this.lblNotCompletedCaption.Size = new System.Drawing.Size(132, 13);
            this.lblNotCompletedCaption.TabIndex = 19;
            this.lblNotCompletedCaption.Text = "Số dòng chưa hoàn thành:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 20);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Properties.Step = 5;
            this.progressBar1.Size = new System.Drawing.Size(617, 18);
            this.progressBar1.TabIndex = 18;
            // 
            // lblCompletedCaption
            // 
            this.lblCompletedCaption.Location = new System.Drawing.Point(119, 1);
            this.lblCompletedCaption.Name = "lblCompletedCaption";
            this.lblCompletedCaption.Size = new System.Drawing.Size(100, 13);
            this.lblCompletedCaption.TabIndex = 17;
            this.lblCompletedCaption.Text = "Số dòng hoàn thành:";
            // 
            // lblCompleted
            // 
            this.lblCompleted.Location = new System.Drawing.Point(225, 2);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(6, 13);
            this.lblCompleted.TabIndex = 16;
            this.lblCompleted.Text = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(81, 2);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(6, 13);
            this.lblTotal.TabIndex = 15;
            this.lblTotal.Text = "0";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Location = new System.Drawing.Point(6, 1);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(69, 13);
            this.lblTotalCaption.TabIndex = 14;
            this.lblTotalCaption.Text = "Tổng số dòng:";
            // 
            // lblNotCompleted1
            // 
            this.lblNotCompleted1.Location = new System.Drawing.Point(145, 46);
            this.lblNotCompleted1.Name = "lblNotCompleted1";
            this.lblNotCompleted1.Size = new System.Drawing.Size(6, 13);
            this.lblNotCompleted1.TabIndex = 20;
            this.lblNotCompleted1.Text = "0";
            // 
            // lblNotCompletedCaption1
            // 
            this.lblNotCompletedCaption1.Location = new System.Drawing.Point(7, 45);
            this.lblNotCompletedCaption1.Name = "lblNotCompletedCaption1";
            this.lblNotCompletedCaption1.Size = new System.Drawing.Size(132, 13);
            this.lblNotCompletedCaption1.TabIndex = 19;
            this.lblNotCompletedCaption1.Text = "Số dòng chưa hoàn thành:";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(3, 20);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Properties.Step = 5;
            this.progressBar2.Size = new System.Drawing.Size(617, 18);
            this.progressBar2.TabIndex = 18;
            // 
            // lblCompletedCaption1
            // 
            this.lblCompletedCaption1.Location = new System.Drawing.Point(119, 1);
            this.lblCompletedCaption1.Name = "lblCompletedCaption1";
            this.lblCompletedCaption1.Size = new System.Drawing.Size(100, 13);
            this.lblCompletedCaption1.TabIndex = 17;
            this.lblCompletedCaption1.Text = "Số dòng hoàn thành:";
            // 
            // lblCompleted1
            // 
            this.lblCompleted1.Location = new System.Drawing.Point(225, 2);
            this.lblCompleted1.Name = "lblCompleted1";
            this.lblCompleted1.Size = new System.Drawing.Size(6, 13);
            this.lblCompleted1.TabIndex = 16;
            this.lblCompleted1.Text = "0";
            // 
            // lblTotal1
            // 
            this.lblTotal1.Location = new System.Drawing.Point(81, 2);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(6, 13);
            this.lblTotal1.TabIndex = 15;
            this.lblTotal1.Text = "0";
            // 
            // lblTotalCaption1
            // 
            this.lblTotalCaption1.Location = new System.Drawing.Point(6, 1);
            this.lblTotalCaption1.Name = "lblTotalCaption1";
            this.lblTotalCaption1.Size = new System.Drawing.Size(69, 13);
            this.lblTotalCaption1.TabIndex = 14;
            this.lblTotalCaption1.Text = "Tổng số dòng:";
            // 
            // lstSheetNames
            // 
            this.lstSheetNames.Location = new System.Drawing.Point(98, 65);
            this.lstSheetNames.Name = "lstSheetNames";
            this.lstSheetNames.Size = new System.Drawing.Size(398, 111);
            this.lstSheetNames.TabIndex = 4;
            // 
            // xfmImportPaymentdebt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 382);
            this.Controls.Add(this.wizardControl);
            this.Name = "xfmImportPaymentdebt";
            this.Text = "Import phiếu thu công nợ";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPage_Select.ResumeLayout(false);
            this.wizardPage_Select.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            this.wizardPage_SelectColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdebtpaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdebtpaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdebtpayment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.wizardPage_complete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSheetNames)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
