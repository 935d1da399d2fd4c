namespace Perfect.Sale.Core.REICEIPT
{
    partial class XfmPhieuThu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtReceipt = new DevExpress.XtraEditors.TextEdit();
            this.dateEditPT = new DevExpress.XtraEditors.DateEdit();
            this.spTotalBal = new DevExpress.XtraEditors.CalcEdit();
            this.spRemitted = new DevExpress.XtraEditors.CalcEdit();
            this.spDebtCurrent = new DevExpress.XtraEditors.CalcEdit();
            this.spPayment = new DevExpress.XtraEditors.CalcEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.glEmpName = new DevExpress.XtraEditors.GridLookUpEdit();
            this.eMPLOYEEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPhieuThu = new Perfect.Sale.Core.REICEIPT.DS.dsPhieuThu();
            this.gvEmpName = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glThamchieu = new DevExpress.XtraEditors.GridLookUpEdit();
            this.phieuThuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvThamchieu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glCustomer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cUSTOMERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DSCUSTOMER = new Perfect.Sale.Core.Common.DS.dsCustomer();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditNgayPhieuthu = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciThamChieu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNgayPT = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReceipt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNgayPhieuThu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTotalBal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDebtCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRemitted = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnInPhieu = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.colThamChieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cUSTOMERTableAdapter = new Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter();
            this.phieuThuTableAdapter = new Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters.PhieuThuTableAdapter();
            this.eMPLOYEETableAdapter = new Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters.EMPLOYEETableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTotalBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRemitted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDebtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMPLOYEEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPhieuThu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glThamchieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phieuThuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvThamchieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUSTOMERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCUSTOMER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNgayPhieuthu.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNgayPhieuthu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciThamChieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNgayPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNgayPhieuThu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRemitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtReceipt);
            this.layoutControl1.Controls.Add(this.dateEditPT);
            this.layoutControl1.Controls.Add(this.spTotalBal);
            this.layoutControl1.Controls.Add(this.spRemitted);
            this.layoutControl1.Controls.Add(this.spDebtCurrent);
            this.layoutControl1.Controls.Add(this.spPayment);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.glEmpName);
            this.layoutControl1.Controls.Add(this.glThamchieu);
            this.layoutControl1.Controls.Add(this.glCustomer);
            this.layoutControl1.Controls.Add(this.dateEditNgayPhieuthu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(547, 237);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtReceipt
            // 
            this.txtReceipt.Location = new System.Drawing.Point(421, 29);
            this.txtReceipt.Name = "txtReceipt";
            this.txtReceipt.Size = new System.Drawing.Size(117, 20);
            this.txtReceipt.StyleController = this.layoutControl1;
            this.txtReceipt.TabIndex = 13;
            // 
            // dateEditPT
            // 
            this.dateEditPT.EditValue = null;
            this.dateEditPT.Location = new System.Drawing.Point(421, 53);
            this.dateEditPT.Name = "dateEditPT";
            this.dateEditPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPT.Properties.DisplayFormat.FormatString = string.Empty;
            this.dateEditPT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditPT.Properties.EditFormat.FormatString = string.Empty;
            this.dateEditPT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditPT.Properties.Mask.EditMask = string.Empty;
            this.dateEditPT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditPT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditPT.Size = new System.Drawing.Size(117, 20);
            this.dateEditPT.StyleController = this.layoutControl1;
            this.dateEditPT.TabIndex = 5;
            this.dateEditPT.TabStop = false;
            // 
            // spTotalBal
            // 
            this.spTotalBal.Location = new System.Drawing.Point(91, 107);
            this.spTotalBal.Name = "spTotalBal";
            this.spTotalBal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spTotalBal.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.spTotalBal.Properties.Appearance.Options.UseBackColor = true;
            this.spTotalBal.Properties.Appearance.Options.UseFont = true;
            this.spTotalBal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTotalBal.Properties.DisplayFormat.FormatString = string.Empty;
            this.spTotalBal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spTotalBal.Properties.EditFormat.FormatString = string.Empty;
            this.spTotalBal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spTotalBal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spTotalBal.Properties.ReadOnly = true;
            this.spTotalBal.Size = new System.Drawing.Size(172, 21);
            this.spTotalBal.StyleController = this.layoutControl1;
            this.spTotalBal.TabIndex = 7;
            this.spTotalBal.TabStop = false;
            // 
            // spRemitted
            // 
            this.spRemitted.Location = new System.Drawing.Point(91, 132);
            this.spRemitted.Name = "spRemitted";
            this.spRemitted.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spRemitted.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.spRemitted.Properties.Appearance.Options.UseBackColor = true;
            this.spRemitted.Properties.Appearance.Options.UseFont = true;
            this.spRemitted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spRemitted.Properties.DisplayFormat.FormatString = string.Empty;
            this.spRemitted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spRemitted.Properties.EditFormat.FormatString = string.Empty;
            this.spRemitted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spRemitted.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spRemitted.Properties.ReadOnly = true;
            this.spRemitted.Size = new System.Drawing.Size(172, 21);
            this.spRemitted.StyleController = this.layoutControl1;
            this.spRemitted.TabIndex = 8;
            this.spRemitted.TabStop = false;
            // 
            // spDebtCurrent
            // 
            this.spDebtCurrent.Location = new System.Drawing.Point(91, 157);
            this.spDebtCurrent.Name = "spDebtCurrent";
            this.spDebtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spDebtCurrent.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.spDebtCurrent.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spDebtCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.spDebtCurrent.Properties.Appearance.Options.UseFont = true;
            this.spDebtCurrent.Properties.Appearance.Options.UseForeColor = true;
            this.spDebtCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spDebtCurrent.Properties.DisplayFormat.FormatString = string.Empty;
            this.spDebtCurrent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spDebtCurrent.Properties.EditFormat.FormatString = string.Empty;
            this.spDebtCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spDebtCurrent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spDebtCurrent.Properties.ReadOnly = true;
            this.spDebtCurrent.Size = new System.Drawing.Size(172, 21);
            this.spDebtCurrent.StyleController = this.layoutControl1;
            this.spDebtCurrent.TabIndex = 9;
            this.spDebtCurrent.TabStop = false;
            // 
            // spPayment
            // 
            this.spPayment.Location = new System.Drawing.Point(91, 182);
            this.spPayment.Name = "spPayment";
            this.spPayment.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.spPayment.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.spPayment.Properties.Appearance.Options.UseFont = true;
            this.spPayment.Properties.Appearance.Options.UseForeColor = true;
            this.spPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spPayment.Properties.DisplayFormat.FormatString = string.Empty;
            this.spPayment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPayment.Properties.EditFormat.FormatString = string.Empty;
            this.spPayment.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPayment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spPayment.Size = new System.Drawing.Size(172, 21);
            this.spPayment.StyleController = this.layoutControl1;
            this.spPayment.TabIndex = 10;
            this.spPayment.TabStop = false;
            this.spPayment.EditValueChanged += new System.EventHandler(this.spPayment_EditValueChanged);
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = string.Empty;
            this.memoEdit1.Location = new System.Drawing.Point(301, 107);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(237, 96);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 11;
            this.memoEdit1.TabStop = false;
            // 
            // glEmpName
            // 
            this.glEmpName.Location = new System.Drawing.Point(91, 207);
            this.glEmpName.Name = "glEmpName";
            this.glEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glEmpName.Properties.DataSource = this.eMPLOYEEBindingSource;
            this.glEmpName.Properties.DisplayMember = string.Empty;
            this.glEmpName.Properties.NullText = string.Empty;
            this.glEmpName.Properties.ValueMember = "EmpID";
            this.glEmpName.Properties.View = this.gvEmpName;
            this.glEmpName.Size = new System.Drawing.Size(447, 20);
            this.glEmpName.StyleController = this.layoutControl1;
            this.glEmpName.TabIndex = 14;
            this.glEmpName.TabStop = false;
            // 
            // eMPLOYEEBindingSource
            // 
            this.eMPLOYEEBindingSource.DataMember = "EMPLOYEE";
            this.eMPLOYEEBindingSource.DataSource = this.dsPhieuThu;
            // 
            // dsPhieuThu
            // 
            this.dsPhieuThu.DataSetName = "dsPhieuThu";
            this.dsPhieuThu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvEmpName
            // 
            this.gvEmpName.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpID,
            this.colEmpName});
            this.gvEmpName.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmpName.Name = "gvEmpName";
            this.gvEmpName.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmpName.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpName.OptionsView.ShowGroupPanel = false;
            // 
            // colEmpID
            // 
            this.colEmpID.AppearanceHeader.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.colEmpID.AppearanceHeader.Options.UseFont = true;
            this.colEmpID.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmpID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmpID.Caption = string.Empty;
            this.colEmpID.FieldName = "EmpID";
            this.colEmpID.Name = "colEmpID";
            this.colEmpID.Visible = true;
            this.colEmpID.VisibleIndex = 0;
            // 
            // colEmpName
            // 
            this.colEmpName.AppearanceHeader.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.colEmpName.AppearanceHeader.Options.UseFont = true;
            this.colEmpName.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmpName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmpName.Caption = string.Empty;
            this.colEmpName.FieldName = string.Empty;
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 1;
            // 
            // glThamchieu
            // 
            this.glThamchieu.Location = new System.Drawing.Point(91, 53);
            this.glThamchieu.Name = "glThamchieu";
            this.glThamchieu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.glThamchieu.Properties.Appearance.Options.UseBackColor = true;
            this.glThamchieu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glThamchieu.Properties.DataSource = this.phieuThuBindingSource;
            this.glThamchieu.Properties.DisplayMember = string.Empty;
            this.glThamchieu.Properties.NullText = string.Empty;
            this.glThamchieu.Properties.ReadOnly = true;
            this.glThamchieu.Properties.ValueMember = string.Empty;
            this.glThamchieu.Properties.View = this.gvThamchieu;
            this.glThamchieu.Size = new System.Drawing.Size(137, 20);
            this.glThamchieu.StyleController = this.layoutControl1;
            this.glThamchieu.TabIndex = 4;
            this.glThamchieu.TabStop = false;
            // 
            // phieuThuBindingSource
            // 
            this.phieuThuBindingSource.DataMember = "PhieuThu";
            this.phieuThuBindingSource.DataSource = this.dsPhieuThu;
            // 
            // gvThamchieu
            // 
            this.gvThamchieu.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvThamchieu.Name = "gvThamchieu";
            this.gvThamchieu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvThamchieu.OptionsView.ShowGroupPanel = false;
            // 
            // glCustomer
            // 
            this.glCustomer.Location = new System.Drawing.Point(91, 29);
            this.glCustomer.Name = "glCustomer";
            this.glCustomer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.glCustomer.Properties.Appearance.Options.UseBackColor = true;
            this.glCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glCustomer.Properties.DataSource = this.cUSTOMERBindingSource;
            this.glCustomer.Properties.DisplayMember = "CustomerName";
            this.glCustomer.Properties.NullText = string.Empty;
            this.glCustomer.Properties.ReadOnly = true;
            this.glCustomer.Properties.ValueMember = "Customer_ID";
            this.glCustomer.Properties.View = this.gvCustomer;
            this.glCustomer.Size = new System.Drawing.Size(268, 20);
            this.glCustomer.StyleController = this.layoutControl1;
            this.glCustomer.TabIndex = 6;
            this.glCustomer.TabStop = false;
            // 
            // cUSTOMERBindingSource
            // 
            this.cUSTOMERBindingSource.DataMember = "CUSTOMER";
            this.cUSTOMERBindingSource.DataSource = this.DSCUSTOMER;
            // 
            // DSCUSTOMER
            // 
            this.DSCUSTOMER.DataSetName = "dsCustomer";
            this.DSCUSTOMER.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvCustomer
            // 
            this.gvCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerID,
            this.colCustomerName});
            this.gvCustomer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomerID
            // 
            this.colCustomerID.Caption = string.Empty;
            this.colCustomerID.FieldName = string.Empty;
            this.colCustomerID.Name = "colCustomerID";
            this.colCustomerID.Visible = true;
            this.colCustomerID.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = string.Empty;
            this.colCustomerName.FieldName = string.Empty;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            // 
            // dateEditNgayPhieuthu
            // 
            this.dateEditNgayPhieuthu.EditValue = null;
            this.dateEditNgayPhieuthu.Location = new System.Drawing.Point(232, 53);
            this.dateEditNgayPhieuthu.Name = "dateEditNgayPhieuthu";
            this.dateEditNgayPhieuthu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateEditNgayPhieuthu.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditNgayPhieuthu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditNgayPhieuthu.Properties.DisplayFormat.FormatString = string.Empty;
            this.dateEditNgayPhieuthu.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditNgayPhieuthu.Properties.EditFormat.FormatString = string.Empty;
            this.dateEditNgayPhieuthu.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditNgayPhieuthu.Properties.Mask.EditMask = string.Empty;
            this.dateEditNgayPhieuthu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditNgayPhieuthu.Properties.ReadOnly = true;
            this.dateEditNgayPhieuthu.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditNgayPhieuthu.Size = new System.Drawing.Size(127, 20);
            this.dateEditNgayPhieuthu.StyleController = this.layoutControl1;
            this.dateEditNgayPhieuthu.TabIndex = 15;
            this.dateEditNgayPhieuthu.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(547, 237);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCustomer,
            this.lciThamChieu,
            this.lciNgayPT,
            this.lciReceipt,
            this.lciNgayPhieuThu});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(543, 78);
            this.layoutControlGroup2.Text = string.Empty;
            // 
            // lciCustomer
            // 
            this.lciCustomer.Control = this.glCustomer;
            this.lciCustomer.CustomizationFormText = string.Empty;
            this.lciCustomer.Location = new System.Drawing.Point(0, 0);
            this.lciCustomer.Name = "lciCustomer";
            this.lciCustomer.Size = new System.Drawing.Size(354, 24);
            this.lciCustomer.Text = string.Empty;
            this.lciCustomer.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lciThamChieu
            // 
            this.lciThamChieu.Control = this.glThamchieu;
            this.lciThamChieu.CustomizationFormText = string.Empty;
            this.lciThamChieu.Location = new System.Drawing.Point(0, 24);
            this.lciThamChieu.Name = "lciThamChieu";
            this.lciThamChieu.Size = new System.Drawing.Size(223, 24);
            this.lciThamChieu.Text = string.Empty;
            this.lciThamChieu.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lciNgayPT
            // 
            this.lciNgayPT.Control = this.dateEditPT;
            this.lciNgayPT.CustomizationFormText = string.Empty;
            this.lciNgayPT.Location = new System.Drawing.Point(354, 24);
            this.lciNgayPT.Name = "lciNgayPT";
            this.lciNgayPT.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lciNgayPT.Size = new System.Drawing.Size(179, 24);
            this.lciNgayPT.Text = string.Empty;
            this.lciNgayPT.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNgayPT.TextLocation = DevExpress.Utils.Locations.Default;
            this.lciNgayPT.TextSize = new System.Drawing.Size(50, 13);
            this.lciNgayPT.TextToControlDistance = 5;
            // 
            // lciReceipt
            // 
            this.lciReceipt.Control = this.txtReceipt;
            this.lciReceipt.CustomizationFormText = string.Empty;
            this.lciReceipt.Location = new System.Drawing.Point(354, 0);
            this.lciReceipt.Name = "lciReceipt";
            this.lciReceipt.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lciReceipt.Size = new System.Drawing.Size(179, 24);
            this.lciReceipt.Text = string.Empty;
            this.lciReceipt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciReceipt.TextSize = new System.Drawing.Size(50, 20);
            this.lciReceipt.TextToControlDistance = 5;
            // 
            // lciNgayPhieuThu
            // 
            this.lciNgayPhieuThu.Control = this.dateEditNgayPhieuthu;
            this.lciNgayPhieuThu.CustomizationFormText = "lciNgayPhieuThu";
            this.lciNgayPhieuThu.Location = new System.Drawing.Point(223, 24);
            this.lciNgayPhieuThu.Name = "lciNgayPhieuThu";
            this.lciNgayPhieuThu.Size = new System.Drawing.Size(131, 24);
            this.lciNgayPhieuThu.Text = "lciNgayPhieuThu";
            this.lciNgayPhieuThu.TextSize = new System.Drawing.Size(0, 0);
            this.lciNgayPhieuThu.TextToControlDistance = 0;
            this.lciNgayPhieuThu.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = string.Empty;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTotalBal,
            this.lciPayment,
            this.lciDebtCurrent,
            this.lciRemitted,
            this.lciMemo,
            this.lciEmpName});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 78);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(543, 155);
            this.layoutControlGroup3.Text = string.Empty;
            // 
            // lciTotalBal
            // 
            this.lciTotalBal.Control = this.spTotalBal;
            this.lciTotalBal.CustomizationFormText = string.Empty;
            this.lciTotalBal.Location = new System.Drawing.Point(0, 0);
            this.lciTotalBal.Name = "lciTotalBal";
            this.lciTotalBal.Size = new System.Drawing.Size(258, 25);
            this.lciTotalBal.Text = string.Empty;
            this.lciTotalBal.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lciPayment
            // 
            this.lciPayment.Control = this.spPayment;
            this.lciPayment.CustomizationFormText = string.Empty;
            this.lciPayment.Location = new System.Drawing.Point(0, 75);
            this.lciPayment.Name = "lciPayment";
            this.lciPayment.Size = new System.Drawing.Size(258, 25);
            this.lciPayment.Text = string.Empty;
            this.lciPayment.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lciDebtCurrent
            // 
            this.lciDebtCurrent.Control = this.spDebtCurrent;
            this.lciDebtCurrent.CustomizationFormText = string.Empty;
            this.lciDebtCurrent.Location = new System.Drawing.Point(0, 50);
            this.lciDebtCurrent.Name = "lciDebtCurrent";
            this.lciDebtCurrent.Size = new System.Drawing.Size(258, 25);
            this.lciDebtCurrent.Text = string.Empty;
            this.lciDebtCurrent.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lciRemitted
            // 
            this.lciRemitted.Control = this.spRemitted;
            this.lciRemitted.CustomizationFormText = string.Empty;
            this.lciRemitted.Location = new System.Drawing.Point(0, 25);
            this.lciRemitted.Name = "lciRemitted";
            this.lciRemitted.Size = new System.Drawing.Size(258, 25);
            this.lciRemitted.Text = string.Empty;
            this.lciRemitted.TextSize = new System.Drawing.Size(78, 13);
            this.lciRemitted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMemo
            // 
            this.lciMemo.Control = this.memoEdit1;
            this.lciMemo.CustomizationFormText = string.Empty;
            this.lciMemo.Location = new System.Drawing.Point(258, 0);
            this.lciMemo.Name = "lciMemo";
            this.lciMemo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lciMemo.Size = new System.Drawing.Size(275, 100);
            this.lciMemo.Text = string.Empty;
            this.lciMemo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMemo.TextSize = new System.Drawing.Size(26, 13);
            this.lciMemo.TextToControlDistance = 5;
            // 
            // lciEmpName
            // 
            this.lciEmpName.Control = this.glEmpName;
            this.lciEmpName.CustomizationFormText = string.Empty;
            this.lciEmpName.Location = new System.Drawing.Point(0, 100);
            this.lciEmpName.Name = "lciEmpName";
            this.lciEmpName.Size = new System.Drawing.Size(533, 25);
            this.lciEmpName.Text = string.Empty;
            this.lciEmpName.TextSize = new System.Drawing.Size(78, 13);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(298, 243);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = string.Empty;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btnInPhieu
            // 
            this.btnInPhieu.Location = new System.Drawing.Point(379, 243);
            this.btnInPhieu.Name = "btnInPhieu";
            this.btnInPhieu.Size = new System.Drawing.Size(75, 23);
            this.btnInPhieu.TabIndex = 2;
            this.btnInPhieu.Text = "In giấy nộp tiền";
            this.btnInPhieu.Click += new System.EventHandler(this.btnInPhieu_Click);
            // 
            // sbtn_Close
            // 
            this.sbtn_Close.Location = new System.Drawing.Point(460, 243);
            this.sbtn_Close.Name = "sbtn_Close";
            this.sbtn_Close.Size = new System.Drawing.Size(75, 23);
            this.sbtn_Close.TabIndex = 3;
            this.sbtn_Close.Text = string.Empty;
            this.sbtn_Close.Click += new System.EventHandler(this.sbtn_Close_Click);
            // 
            // colThamChieu
            // 
            this.colThamChieu.FieldName = string.Empty;
            this.colThamChieu.Name = "colThamChieu";
            this.colThamChieu.Visible = true;
            this.colThamChieu.VisibleIndex = 0;
            // 
            // cUSTOMERTableAdapter
            // 
            this.cUSTOMERTableAdapter.ClearBeforeFill = true;
            // 
            // phieuThuTableAdapter
            // 
            this.phieuThuTableAdapter.ClearBeforeFill = true;
            // 
            // eMPLOYEETableAdapter
            // 
            this.eMPLOYEETableAdapter.ClearBeforeFill = true;
            // 
            // XfmPhieuThu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 275);
            this.Controls.Add(this.sbtn_Close);
            this.Controls.Add(this.btnInPhieu);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XfmPhieuThu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = string.Empty;
            this.Load += new System.EventHandler(this.XfmPhieuThu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTotalBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRemitted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spDebtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMPLOYEEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPhieuThu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glThamchieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phieuThuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvThamchieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUSTOMERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCUSTOMER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNgayPhieuthu.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNgayPhieuthu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciThamChieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNgayPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNgayPhieuThu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRemitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit dateEditPT;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciThamChieu;
        private DevExpress.XtraLayout.LayoutControlItem lciNgayPT;
        private DevExpress.XtraLayout.LayoutControlItem lciCustomer;
        private DevExpress.XtraLayout.LayoutControlItem lciTotalBal;
        private DevExpress.XtraLayout.LayoutControlItem lciRemitted;
        private DevExpress.XtraLayout.LayoutControlItem lciDebtCurrent;
        private DevExpress.XtraLayout.LayoutControlItem lciPayment;
        private DevExpress.XtraLayout.LayoutControlItem lciMemo;
        private DevExpress.XtraEditors.CalcEdit spTotalBal;
        private DevExpress.XtraEditors.CalcEdit spRemitted;
        private DevExpress.XtraEditors.CalcEdit spDebtCurrent;
        private DevExpress.XtraEditors.CalcEdit spPayment;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btnInPhieu;
        private DevExpress.XtraEditors.SimpleButton sbtn_Close;
        private DevExpress.XtraEditors.TextEdit txtReceipt;
        private DevExpress.XtraLayout.LayoutControlItem lciReceipt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem lciEmpName;
        private DevExpress.XtraEditors.GridLookUpEdit glEmpName;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpName;
        private DevExpress.XtraEditors.GridLookUpEdit glThamchieu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvThamchieu;
        private DevExpress.XtraEditors.GridLookUpEdit glCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colThamChieu;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraEditors.DateEdit dateEditNgayPhieuthu;
        private DevExpress.XtraLayout.LayoutControlItem lciNgayPhieuThu;
        private Perfect.Sale.Core.Common.DS.dsCustomer DSCUSTOMER;
        private System.Windows.Forms.BindingSource cUSTOMERBindingSource;
        private Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter cUSTOMERTableAdapter;
        private Perfect.Sale.Core.REICEIPT.DS.dsPhieuThu dsPhieuThu;
        private System.Windows.Forms.BindingSource phieuThuBindingSource;
        private Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters.PhieuThuTableAdapter phieuThuTableAdapter;
        private System.Windows.Forms.BindingSource eMPLOYEEBindingSource;
        private Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters.EMPLOYEETableAdapter eMPLOYEETableAdapter;
    }
}
