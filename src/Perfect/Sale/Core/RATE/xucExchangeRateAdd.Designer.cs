namespace Perfect.Sale.Core.RATE
{
    partial class xucExchangeRateAdd
    {
        /// <summary> 
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xucExchangeRateAddLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.xucExchangeRateAddLCGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xucExchangeRateAddLuiSourceCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddLuiDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddLuiOurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddLuiValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.xucExchangeRateAddLuiCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddSaveAndAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.xucExchangeRateAddLuiSaveAndAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.xucExchangeRateAddLuiSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.xucExchangeRateAddDateComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xucExchangeRateAddLCGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xucExchangeRateAddValueTextEdit = new DevExpress.XtraEditors.CalcEdit();
            this.conisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xucExchangeRateAddOurrencyGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.xucExchangeRateAddOurrencyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.xucExchangeRateAddSourceCurrencyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLayoutControl)).BeginInit();
            this.xucExchangeRateAddLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLCGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiOurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSaveAndAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddDateComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLCGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddOurrencyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddSourceCurrencyGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // xucExchangeRateAddLayoutControl
            // 
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddSaveButton);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddCancelButton);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddDateComboBoxEdit);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddSaveAndAddButton);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddValueTextEdit);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddOurrencyGridLookUpEdit);
            this.xucExchangeRateAddLayoutControl.Controls.Add(this.xucExchangeRateAddSourceCurrencyGridLookUpEdit);
            this.xucExchangeRateAddLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xucExchangeRateAddLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.xucExchangeRateAddLayoutControl.Name = "xucExchangeRateAddLayoutControl";
            this.xucExchangeRateAddLayoutControl.Root = this.xucExchangeRateAddLCGroup;
            this.xucExchangeRateAddLayoutControl.Size = new System.Drawing.Size(340, 130);
            this.xucExchangeRateAddLayoutControl.TabIndex = 0;
            this.xucExchangeRateAddLayoutControl.Text = "xucExchangeRateAddLayoutControl";
            // 
            // xucExchangeRateAddLCGroup
            // 
            this.xucExchangeRateAddLCGroup.CustomizationFormText = "rootLayoutControlGroup";
            this.xucExchangeRateAddLCGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.xucExchangeRateAddLCGroup.GroupBordersVisible = false;
            this.xucExchangeRateAddLCGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.xucExchangeRateAddLuiCancel,
            this.xucExchangeRateAddLuiSave,
            this.xucExchangeRateAddLuiSaveAndAdd,
            this.xucExchangeRateAddLCGroup2});
            this.xucExchangeRateAddLCGroup.Location = new System.Drawing.Point(0, 0);
            this.xucExchangeRateAddLCGroup.Name = "rootLayoutControlGroup";
            this.xucExchangeRateAddLCGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.xucExchangeRateAddLCGroup.Size = new System.Drawing.Size(340, 130);
            this.xucExchangeRateAddLCGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.xucExchangeRateAddLCGroup.Text = "rootLayoutControlGroup";
            this.xucExchangeRateAddLCGroup.TextVisible = false;
            // 
            // xucExchangeRateAddLuiSourceCurrency
            // 
            this.xucExchangeRateAddLuiSourceCurrency.Control = this.xucExchangeRateAddSourceCurrencyGridLookUpEdit;
            this.xucExchangeRateAddLuiSourceCurrency.CustomizationFormText = "源币种:";
            this.xucExchangeRateAddLuiSourceCurrency.Location = new System.Drawing.Point(0, 0);
            this.xucExchangeRateAddLuiSourceCurrency.Name = "xucExchangeRateAddLuiSourceCurrency";
            this.xucExchangeRateAddLuiSourceCurrency.Size = new System.Drawing.Size(166, 24);
            this.xucExchangeRateAddLuiSourceCurrency.Text = "源币种:";
            this.xucExchangeRateAddLuiSourceCurrency.TextSize = new System.Drawing.Size(90, 13);
            // 
            // xucExchangeRateAddLuiDate
            // 
            this.xucExchangeRateAddLuiDate.Control = this.xucExchangeRateAddDateComboBoxEdit;
            this.xucExchangeRateAddLuiDate.CustomizationFormText = "日期";
            this.xucExchangeRateAddLuiDate.Location = new System.Drawing.Point(0, 24);
            this.xucExchangeRateAddLuiDate.Name = "xucExchangeRateAddLuiDate";
            this.xucExchangeRateAddLuiDate.Size = new System.Drawing.Size(328, 24);
            this.xucExchangeRateAddLuiDate.Text = "日期:";
            this.xucExchangeRateAddLuiDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // xucExchangeRateAddLuiOurrency
            // 
            this.xucExchangeRateAddLuiOurrency.Control = this.xucExchangeRateAddOurrencyGridLookUpEdit;
            this.xucExchangeRateAddLuiOurrency.CustomizationFormText = "目的币种:";
            this.xucExchangeRateAddLuiOurrency.Location = new System.Drawing.Point(166, 0);
            this.xucExchangeRateAddLuiOurrency.Name = "xucExchangeRateAddLuiOurrency";
            this.xucExchangeRateAddLuiOurrency.Size = new System.Drawing.Size(162, 24);
            this.xucExchangeRateAddLuiOurrency.Text = "目的币种:";
            this.xucExchangeRateAddLuiOurrency.TextSize = new System.Drawing.Size(90, 13);
            // 
            // xucExchangeRateAddLuiValue
            // 
            this.xucExchangeRateAddLuiValue.Control = this.xucExchangeRateAddValueTextEdit;
            this.xucExchangeRateAddLuiValue.CustomizationFormText = "汇率:";
            this.xucExchangeRateAddLuiValue.Location = new System.Drawing.Point(0, 48);
            this.xucExchangeRateAddLuiValue.Name = "xucExchangeRateAddLuiValue";
            this.xucExchangeRateAddLuiValue.Size = new System.Drawing.Size(328, 24);
            this.xucExchangeRateAddLuiValue.Text = "汇率:";
            this.xucExchangeRateAddLuiValue.TextSize = new System.Drawing.Size(90, 13);
            // 
            // xucExchangeRateAddCancelButton
            // 
            this.xucExchangeRateAddCancelButton.Location = new System.Drawing.Point(5, 103);
            this.xucExchangeRateAddCancelButton.Name = "xucExchangeRateAddCancelButton";
            this.xucExchangeRateAddCancelButton.Size = new System.Drawing.Size(107, 22);
            this.xucExchangeRateAddCancelButton.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddCancelButton.TabIndex = 8;
            this.xucExchangeRateAddCancelButton.Text = "关闭";
            // 
            // xucExchangeRateAddLuiCancel
            // 
            this.xucExchangeRateAddLuiCancel.Control = this.xucExchangeRateAddCancelButton;
            this.xucExchangeRateAddLuiCancel.CustomizationFormText = "xucExchangeRateAddLuiCancel";
            this.xucExchangeRateAddLuiCancel.Location = new System.Drawing.Point(0, 98);
            this.xucExchangeRateAddLuiCancel.Name = "xucExchangeRateAddLuiCancel";
            this.xucExchangeRateAddLuiCancel.Size = new System.Drawing.Size(111, 26);
            this.xucExchangeRateAddLuiCancel.Text = "xucExchangeRateAddLuiCancel";
            this.xucExchangeRateAddLuiCancel.TextSize = new System.Drawing.Size(0, 0);
            this.xucExchangeRateAddLuiCancel.TextToControlDistance = 0;
            this.xucExchangeRateAddLuiCancel.TextVisible = false;
            // 
            // xucExchangeRateAddSaveAndAddButton
            // 
            this.xucExchangeRateAddSaveAndAddButton.Location = new System.Drawing.Point(227, 103);
            this.xucExchangeRateAddSaveAndAddButton.Name = "xucExchangeRateAddSaveAndAddButton";
            this.xucExchangeRateAddSaveAndAddButton.Size = new System.Drawing.Size(108, 22);
            this.xucExchangeRateAddSaveAndAddButton.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddSaveAndAddButton.TabIndex = 9;
            this.xucExchangeRateAddSaveAndAddButton.Text = "保存并继续";
            // 
            // xucExchangeRateAddLuiSaveAndAdd
            // 
            this.xucExchangeRateAddLuiSaveAndAdd.Control = this.xucExchangeRateAddSaveAndAddButton;
            this.xucExchangeRateAddLuiSaveAndAdd.CustomizationFormText = "xucExchangeRateAddLuiSaveAndAdd";
            this.xucExchangeRateAddLuiSaveAndAdd.Location = new System.Drawing.Point(222, 98);
            this.xucExchangeRateAddLuiSaveAndAdd.Name = "xucExchangeRateAddLuiSaveAndAdd";
            this.xucExchangeRateAddLuiSaveAndAdd.Size = new System.Drawing.Size(112, 26);
            this.xucExchangeRateAddLuiSaveAndAdd.Text = "xucExchangeRateAddLuiSaveAndAdd";
            this.xucExchangeRateAddLuiSaveAndAdd.TextSize = new System.Drawing.Size(0, 0);
            this.xucExchangeRateAddLuiSaveAndAdd.TextToControlDistance = 0;
            this.xucExchangeRateAddLuiSaveAndAdd.TextVisible = false;
            // 
            // xucExchangeRateAddSaveButton
            // 
            this.xucExchangeRateAddSaveButton.Location = new System.Drawing.Point(116, 103);
            this.xucExchangeRateAddSaveButton.Name = "xucExchangeRateAddSaveButton";
            this.xucExchangeRateAddSaveButton.Size = new System.Drawing.Size(107, 22);
            this.xucExchangeRateAddSaveButton.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddSaveButton.TabIndex = 10;
            this.xucExchangeRateAddSaveButton.Text = "保存";
            // 
            // xucExchangeRateAddLuiSave
            // 
            this.xucExchangeRateAddLuiSave.Control = this.xucExchangeRateAddSaveButton;
            this.xucExchangeRateAddLuiSave.CustomizationFormText = "xucExchangeRateAddLuiSave";
            this.xucExchangeRateAddLuiSave.Location = new System.Drawing.Point(111, 98);
            this.xucExchangeRateAddLuiSave.Name = "xucExchangeRateAddLuiSave";
            this.xucExchangeRateAddLuiSave.Size = new System.Drawing.Size(111, 26);
            this.xucExchangeRateAddLuiSave.Text = "xucExchangeRateAddLuiSave";
            this.xucExchangeRateAddLuiSave.TextSize = new System.Drawing.Size(0, 0);
            this.xucExchangeRateAddLuiSave.TextToControlDistance = 0;
            this.xucExchangeRateAddLuiSave.TextVisible = false;
            // 
            // xucExchangeRateAddDateComboBoxEdit
            // 
            this.xucExchangeRateAddDateComboBoxEdit.Location = new System.Drawing.Point(102, 52);
            this.xucExchangeRateAddDateComboBoxEdit.Name = "xucExchangeRateAddDateComboBoxEdit";
            this.xucExchangeRateAddDateComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xucExchangeRateAddDateComboBoxEdit.Size = new System.Drawing.Size(230, 20);
            this.xucExchangeRateAddDateComboBoxEdit.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddDateComboBoxEdit.TabIndex = 5;
            this.xucExchangeRateAddDateComboBoxEdit.TabStop = false;
            // 
            // xucExchangeRateAddLCGroup2
            // 
            this.xucExchangeRateAddLCGroup2.CustomizationFormText = "xucExchangeRateAddLCGroup2";
            this.xucExchangeRateAddLCGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.xucExchangeRateAddLuiSourceCurrency,
            this.xucExchangeRateAddLuiDate,
            this.xucExchangeRateAddLuiValue,
            this.xucExchangeRateAddLuiOurrency});
            this.xucExchangeRateAddLCGroup2.Location = new System.Drawing.Point(0, 0);
            this.xucExchangeRateAddLCGroup2.Name = "xucExchangeRateAddLCGroup2";
            this.xucExchangeRateAddLCGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.xucExchangeRateAddLCGroup2.Size = new System.Drawing.Size(334, 98);
            this.xucExchangeRateAddLCGroup2.Text = "汇率:";
            // 
            // xucExchangeRateAddValueTextEdit
            // 
            this.xucExchangeRateAddValueTextEdit.Location = new System.Drawing.Point(102, 76);
            this.xucExchangeRateAddValueTextEdit.Name = "xucExchangeRateAddValueTextEdit";
            this.xucExchangeRateAddValueTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xucExchangeRateAddValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.xucExchangeRateAddValueTextEdit.Size = new System.Drawing.Size(230, 20);
            this.xucExchangeRateAddValueTextEdit.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddValueTextEdit.TabIndex = 7;
            this.xucExchangeRateAddValueTextEdit.TabStop = false;
            // 
            // xucExchangeRateAddOurrencyGridLookUpEdit
            // 
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Location = new System.Drawing.Point(268, 28);
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Name = "xucExchangeRateAddOurrencyGridLookUpEdit";
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.DataSource = this.conisBindingSource;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.DisplayMember = "CurrencyID";
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.NullText = "";
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.PopupSizeable = false;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.ValueMember = "CurrencyID";
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties.View = this.xucExchangeRateAddOurrencyGridView;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.Size = new System.Drawing.Size(64, 20);
            this.xucExchangeRateAddOurrencyGridLookUpEdit.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.TabIndex = 6;
            this.xucExchangeRateAddOurrencyGridLookUpEdit.TabStop = false;
            // 
            // xucExchangeRateAddOurrencyGridView
            // 
            this.xucExchangeRateAddOurrencyGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.xucExchangeRateAddOurrencyGridView.Name = "xucExchangeRateAddOurrencyGridView";
            this.xucExchangeRateAddOurrencyGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.xucExchangeRateAddOurrencyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // xucExchangeRateAddSourceCurrencyGridLookUpEdit
            // 
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.conisBindingSource, "CurrencyID", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conisBindingSource, "CurrencyID", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Location = new System.Drawing.Point(102, 28);
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Name = "xucExchangeRateAddSourceCurrencyGridLookUpEdit";
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.DataSource = this.conisBindingSource;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.DisplayFormat.FormatString = "d";
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.DisplayMember = "CurrencyID";
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.NullText = "";
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.PopupSizeable = false;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.ValueMember = "CurrencyID";
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties.View = this.xucExchangeRateAddSourceCurrencyGridView;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Size = new System.Drawing.Size(68, 20);
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.StyleController = this.xucExchangeRateAddLayoutControl;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.TabIndex = 4;
            this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.TabStop = false;
            // 
            // xucExchangeRateAddSourceCurrencyGridView
            // 
            this.xucExchangeRateAddSourceCurrencyGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.xucExchangeRateAddSourceCurrencyGridView.Name = "xucExchangeRateAddSourceCurrencyGridView";
            this.xucExchangeRateAddSourceCurrencyGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.xucExchangeRateAddSourceCurrencyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // xucExchangeRateAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xucExchangeRateAddLayoutControl);
            this.Name = "xucExchangeRateAdd";
            this.Size = new System.Drawing.Size(340, 130);
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLayoutControl)).EndInit();
            this.xucExchangeRateAddLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLCGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiOurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSaveAndAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLuiSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddDateComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddLCGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddOurrencyGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddOurrencyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddSourceCurrencyGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xucExchangeRateAddSourceCurrencyGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl xucExchangeRateAddLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup xucExchangeRateAddLCGroup;
        private DevExpress.XtraEditors.SimpleButton xucExchangeRateAddSaveButton;
        private DevExpress.XtraEditors.SimpleButton xucExchangeRateAddSaveAndAddButton;
        private DevExpress.XtraEditors.SimpleButton xucExchangeRateAddCancelButton;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiSourceCurrency;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiDate;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiOurrency;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiValue;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiCancel;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiSaveAndAdd;
        private DevExpress.XtraLayout.LayoutControlItem xucExchangeRateAddLuiSave;
        private DevExpress.XtraEditors.ComboBoxEdit xucExchangeRateAddDateComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup xucExchangeRateAddLCGroup2;
        private DevExpress.XtraEditors.CalcEdit xucExchangeRateAddValueTextEdit;
        private System.Windows.Forms.BindingSource conisBindingSource;
        private DevExpress.XtraEditors.GridLookUpEdit xucExchangeRateAddOurrencyGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView xucExchangeRateAddOurrencyGridView;
        private DevExpress.XtraEditors.GridLookUpEdit xucExchangeRateAddSourceCurrencyGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView xucExchangeRateAddSourceCurrencyGridView;
    }
}
