/*
 * A list screen that shows customer debt rows in a read-only grid, grouped and sorted by customer
 * group. The grid reads the DEBTofCUSTOMER table of a typed dataset through a binding source.
 * Pressing View on the inherited toolbar runs OnViewClick, which checks access, logs the action,
 * fills that table and then calls DoHide. Exporting points the base class at the same grid view.
 */
namespace Perfect.Sale.Core.REICEIPT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Perfect.Common;
    using Perfect.Common.Base;
    using Perfect.Data.Helper;
    using QuadeVex;
    using Perfect.Sale.Core.REICEIPT.DS;
    using Perfect.Sale.Core.REICEIPT.DS.dsDebtNoteTableAdapters;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class XucDebtofCustomer : XucBasicListL3
    {
        private IContainer components;
        private BindingSource debtBindingSource;
        private dsDebtNote debtNoteDataSet;
        private DEBTofCUSTOMERTableAdapter debtTableAdapter;
        private GridControl gridControlDebt;
        private GridView gridViewDebt;
        private GridColumn colCustomerGroup;
        private GridColumn colCustomerName;
        private GridColumn colPhone;
        private GridColumn colSaleDate;
        private GridColumn colAmount;
        private GridColumn colDiscount;
        private GridColumn colCost;
        private GridColumn colRemaining;
        private GridColumn colInvoiceNo;
        private GridColumn colBillNo;
        private LayoutControlItem layoutItemGrid;

        public XucDebtofCustomer()
        {
            this.InitializeComponent();
            // Gives the grid the toolbar's shared popup menu, and routes the toolbar's View button
            // to OnViewClick.
            base.Bar.Bar.bm.SetPopupContextMenu(this.gridControlDebt, base.Bar.Bar.pm);
            base.Bar.ViewClick += new ButtonClickEventHander(this.OnViewClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(XucDebtofCustomer));
            this.debtBindingSource = new BindingSource(this.components);
            this.debtNoteDataSet = new dsDebtNote();
            this.debtTableAdapter = new DEBTofCUSTOMERTableAdapter();
            this.gridControlDebt = new GridControl();
            this.gridViewDebt = new GridView();
            this.colCustomerGroup = new GridColumn();
            this.colCustomerName = new GridColumn();
            this.colPhone = new GridColumn();
            this.colSaleDate = new GridColumn();
            this.colAmount = new GridColumn();
            this.colDiscount = new GridColumn();
            this.colCost = new GridColumn();
            this.colRemaining = new GridColumn();
            this.colInvoiceNo = new GridColumn();
            this.colBillNo = new GridColumn();
            this.layoutItemGrid = new LayoutControlItem();
            ((ISupportInitialize)this.imageCollection2).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.lgDetail).BeginInit();
            ((ISupportInitialize)this.lgList).BeginInit();
            ((ISupportInitialize)this.debtBindingSource).BeginInit();
            ((ISupportInitialize)this.debtNoteDataSet).BeginInit();
            ((ISupportInitialize)this.gridControlDebt).BeginInit();
            ((ISupportInitialize)this.gridViewDebt).BeginInit();
            ((ISupportInitialize)this.layoutItemGrid).BeginInit();
            base.SuspendLayout();
            this.imageCollection2.ImageStream = (ImageCollectionStreamer)manager.GetObject("XucDebtofCustomer.imageCollection2.ImageStream");
            this.layoutControl1.Controls.Add(this.gridControlDebt);
            this.layoutControl1.Size = new Size(0x32d, 0x1a7);
            this.layoutControl1.Controls.SetChildIndex(this.gridControlDebt, 0);
            this.lgDetail.Location = new Point(0, 0x1a0);
            this.lgDetail.Size = new Size(0x32d, 1);
            this.lgList.Items.AddRange(new BaseLayoutItem[] { this.layoutItemGrid });
            this.lgList.Location = new Point(0, 0x18);
            this.lgList.Size = new Size(0x32d, 0x188);
            this.debtBindingSource.DataMember = "DEBTofCUSTOMER";
            this.debtBindingSource.DataSource = this.debtNoteDataSet;
            this.debtNoteDataSet.DataSetName = "dsDebtNote";
            this.debtNoteDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.debtTableAdapter.ClearBeforeFill = true;
            this.gridControlDebt.DataSource = this.debtBindingSource;
            this.gridControlDebt.Location = new Point(2, 0x1a);
            this.gridControlDebt.MainView = this.gridViewDebt;
            this.gridControlDebt.Name = "GridControlDebtofCustomer";
            this.gridControlDebt.Size = new Size(0x329, 0x184);
            this.gridControlDebt.TabIndex = 0x2b;
            this.gridControlDebt.ViewCollection.AddRange(new BaseView[] { this.gridViewDebt });
            this.gridViewDebt.Appearance.GroupRow.Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            this.gridViewDebt.Appearance.GroupRow.ForeColor = Color.Red;
            this.gridViewDebt.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewDebt.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDebt.Appearance.HeaderPanel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.gridViewDebt.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDebt.Columns.AddRange(new GridColumn[] { this.colCustomerGroup, this.colCustomerName, this.colPhone, this.colSaleDate, this.colAmount, this.colDiscount, this.colCost, this.colRemaining, this.colInvoiceNo, this.colBillNo });
            this.gridViewDebt.GridControl = this.gridControlDebt;
            this.gridViewDebt.GroupCount = 1;
            this.gridViewDebt.GroupPanelText = "Nhóm ch\x1ec9 ti\x1ebft khách h\x1ea1ng theo : ";
            this.gridViewDebt.IndicatorWidth = 40;
            this.gridViewDebt.Name = "gvDEBTofCUSTOMER";
            this.gridViewDebt.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDebt.OptionsBehavior.ReadOnly = true;
            this.gridViewDebt.OptionsView.ColumnAutoWidth = false;
            this.gridViewDebt.OptionsView.HeaderFilterButtonShowMode = FilterButtonShowMode.Button;
            this.gridViewDebt.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDebt.OptionsView.ShowFooter = true;
            this.gridViewDebt.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colCustomerGroup, ColumnSortOrder.Ascending) });
            this.gridViewDebt.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GridViewDebt_CustomDrawRowIndicator);
            this.colCustomerGroup.Caption = "Nh\x00f3m kh\x1ea1ch h\x00e0ng";
            this.colCustomerGroup.FieldName = "TenNhomKhachHang";
            this.colCustomerGroup.Name = "TenNhomKhachHang";
            this.colCustomerGroup.Width = 130;
            this.colCustomerName.Caption = "Kh\x00e1ch h\x1edbch";
            this.colCustomerName.FieldName = "TenKhachHang";
            this.colCustomerName.Name = "gridColumn137";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            this.colCustomerName.Width = 0x72;
            this.colPhone.Caption = "Số điện thoại";
            this.colPhone.FieldName = "SoDienThoai";
            this.colPhone.Name = "gridColumn94";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 1;
            this.colPhone.Width = 0x6c;
            this.colSaleDate.Caption = "Ng\x00e0y b\x00e1n h\x00e0ng";
            this.colSaleDate.FieldName = "ngayphatsinh";
            this.colSaleDate.Name = "NgayBanHang";
            this.colSaleDate.Visible = true;
            this.colSaleDate.VisibleIndex = 2;
            this.colSaleDate.Width = 0x8b;
            this.colAmount.Caption = "Số tiền";
            this.colAmount.DisplayFormat.FormatString = "{0:#,##0.###;(#,##0.###);''}";
            this.colAmount.DisplayFormat.FormatType = FormatType.Custom;
            this.colAmount.FieldName = "Tien";
            this.colAmount.Name = "gridTongTien";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 0x81;
            this.colDiscount.Caption = "Chiết khấu";
            this.colDiscount.DisplayFormat.FormatString = "{0:#,##0.###;(#,##0.###);''}";
            this.colDiscount.DisplayFormat.FormatType = FormatType.Custom;
            this.colDiscount.FieldName = "ChietKhau";
            this.colDiscount.Name = "ChietKhau";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 4;
            this.colDiscount.Width = 0x6d;
            this.colCost.Caption = "Chi ph\x00ed";
            this.colCost.DisplayFormat.FormatString = "{0:#,##0.###;(#,##0.###);''}";
            this.colCost.DisplayFormat.FormatType = FormatType.Custom;
            this.colCost.FieldName = "ChiPhi";
            this.colCost.Name = "gridChiPhi";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            this.colCost.Width = 0x6f;
            this.colRemaining.Caption = "Vnd c\x00f2n lại";
            this.colRemaining.DisplayFormat.FormatString = "{0:#,##0.###;(#,##0.###);''}";
            this.colRemaining.DisplayFormat.FormatType = FormatType.Custom;
            this.colRemaining.FieldName = "con_lai";
            this.colRemaining.Name = "ConLai";
            this.colRemaining.Visible = true;
            this.colRemaining.VisibleIndex = 6;
            this.colRemaining.Width = 0x72;
            this.colInvoiceNo.Caption = "Số ho\x00e1 đơn";
            this.colInvoiceNo.FieldName = "sohdn";
            this.colInvoiceNo.Name = "SoHDB";
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 7;
            this.colInvoiceNo.Width = 0x7b;
            this.colBillNo.Caption = "Số chứng từ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "BillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 8;
            this.colBillNo.Width = 0x8b;
            this.layoutItemGrid.Control = this.gridControlDebt;
            this.layoutItemGrid.CustomizationFormText = "T\x00ednh trạng đơn h\x00e0ng";
            this.layoutItemGrid.Location = new Point(0, 0);
            this.layoutItemGrid.Name = "T\x00ednh trạng đơn h\x00e0ng";
            this.layoutItemGrid.Size = new Size(0x32d, 0x188);
            this.layoutItemGrid.Text = "T\x00ednh trạng đơn h\x00e0ng";
            this.layoutItemGrid.TextSize = new Size(0, 0);
            this.layoutItemGrid.TextToControlDistance = 0;
            this.layoutItemGrid.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "XucDebtofCustomer";
            base.Size = new Size(0x32d, 0x1a7);
            ((ISupportInitialize)this.imageCollection2).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.lgDetail).EndInit();
            ((ISupportInitialize)this.lgList).EndInit();
            ((ISupportInitialize)this.debtBindingSource).EndInit();
            ((ISupportInitialize)this.debtNoteDataSet).EndInit();
            ((ISupportInitialize)this.gridControlDebt).EndInit();
            ((ISupportInitialize)this.gridViewDebt).EndInit();
            ((ISupportInitialize)this.layoutItemGrid).EndInit();
            base.ResumeLayout(false);
        }

        private void OnViewClick(object sender)
        {
            Options.SetWaitDialogCaption("Kiểm tra quyền truy cập");
            // If access is denied, only the wait dialog is closed. No log entry is written and the
            // grid keeps whatever rows it already shows.
            if (!MyRule.IsAccess("ACCESS_DEBT_OF_CUSTOMERL3"))
            {
                Options.CloseDialog();
            }
            else
            {
                Options.SetWaitDialogCaption("Ghi chứng từ");
                SYS_LOG.Insert("ACCESS_DEBT_OF_CUSTOMERL3", "Xem công nợ khách hàng mức 3");
                Options.SetWaitDialogCaption("Kết nối với cơ sở dữ liệu");
                // The connection string is set from SqlHelper before Fill, so the adapter queries
                // the application's current database. Because ClearBeforeFill is true, each View
                // replaces the rows instead of appending to them.
                this.debtTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
                this.debtTableAdapter.Fill(this.debtNoteDataSet.DEBTofCUSTOMER);
                Options.SetWaitDialogCaption("Đ\x00e3 nhận dữ liệu từ cơ sở dữ liệu");
                Options.CloseDialog();
                base.DoHide();
            }
        }

        private void GridViewDebt_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles, such as group rows, keep their default indicator text.
            if (rowHandle < 0)
            {
                return;
            }
            // Row handles start at 0, so handle 0 is shown as "1".
            rowHandle++;
            e.Info.DisplayText = rowHandle.ToString();
        }

        protected override bool ExportPermision()
        {
            // Export uses the debt grid view, logs the export and is always allowed.
            this._exportView = this.gridViewDebt;
            SYS_LOG.Insert("EXPORT_CUSTOMER_DEBT3", "Xuất khẩu dữ liệu công nợ khách hàng");
            return true;
        }
    }
}
