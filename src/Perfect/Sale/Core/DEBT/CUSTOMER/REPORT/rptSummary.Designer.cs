namespace Perfect.Sale.Core.DEBT.CUSTOMER.REPORT
{
    partial class rptSummary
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

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblFaxCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.paramTel = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.paramAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblFax = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFax = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCompany = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblTelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblFilter = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFilter = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignTitle1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignTitle3 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.dsDEBT = new Perfect.Sale.Core.DEBT.CUSTOMER.DS.dsDEBT();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDEBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 42.33333F;
            this.Detail.Name = f.ch(-867828682);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblDetail.Dpi = 254F;
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = f.ch(-867828336);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(1999F, 42.33333F);
            this.tblDetail.StylePriority.UseBorders = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNo,
            this.cellCode,
            this.cellName,
            this.cellAddress,
            this.cellAmount});
            this.rowDetail.Dpi = 254F;
            this.rowDetail.Name = f.ch(-867828349);
            this.rowDetail.Weight = 1D;
            // 
            // cellNo
            // 
            this.cellNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramNo, f.ch(-867828637), string.Empty)});
            this.cellNo.Dpi = 254F;
            this.cellNo.Name = f.ch(-867828401);
            this.cellNo.StylePriority.UseTextAlignment = false;
            this.cellNo.Text = f.ch(-867828401);
            this.cellNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellNo.Weight = 0.13655173735586726D;
            // 
            // paramNo
            // 
            this.paramNo.Name = f.ch(-867857552);
            this.paramNo.Value = string.Empty;
            // 
            // cellCode
            // 
            this.cellCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(f.ch(-867828637), null, f.ch(-867910516))});
            this.cellCode.Dpi = 254F;
            this.cellCode.Name = f.ch(-867864538);
            this.cellCode.StylePriority.UseTextAlignment = false;
            this.cellCode.Text = f.ch(-867864538);
            this.cellCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCode.Weight = 0.36931062244580093D;
            // 
            // cellName
            // 
            this.cellName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(f.ch(-867828637), null, f.ch(-867910427))});
            this.cellName.Dpi = 254F;
            this.cellName.Name = f.ch(-867864568);
            this.cellName.Text = f.ch(-867864568);
            this.cellName.Weight = 0.9973960060849811D;
            // 
            // cellAddress
            // 
            this.cellAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(f.ch(-867828637), null, f.ch(-867910464))});
            this.cellAddress.Dpi = 254F;
            this.cellAddress.Name = f.ch(-867864493);
            this.cellAddress.Text = f.ch(-867864493);
            this.cellAddress.Weight = 1.29633706864752D;
            // 
            // cellAmount
            // 
            this.cellAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(f.ch(-867828637), null, f.ch(-867910366), f.ch(-867837993))});
            this.cellAmount.Dpi = 254F;
            this.cellAmount.Name = f.ch(-867828724);
            this.cellAmount.StylePriority.UseTextAlignment = false;
            this.cellAmount.Text = f.ch(-867828724);
            this.cellAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellAmount.Weight = 0.45698975338536235D;
            // 
            // lblFaxCaption
            // 
            this.lblFaxCaption.Dpi = 254F;
            this.lblFaxCaption.Font = new System.Drawing.Font(f.ch(-867830594), 10F, System.Drawing.FontStyle.Bold);
            this.lblFaxCaption.LocationFloat = new DevExpress.Utils.PointFloat(310.515F, 86.36004F);
            this.lblFaxCaption.Multiline = true;
            this.lblFaxCaption.Name = f.ch(-867829564);
            this.lblFaxCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFaxCaption.SizeF = new System.Drawing.SizeF(106.68F, 43.18001F);
            this.lblFaxCaption.StylePriority.UseFont = false;
            this.lblFaxCaption.StylePriority.UseTextAlignment = false;
            this.lblFaxCaption.Text = f.ch(-867861635);
            this.lblFaxCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTel
            // 
            this.lblTel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTel, f.ch(-867828637), string.Empty)});
            this.lblTel.Dpi = 254F;
            this.lblTel.Font = new System.Drawing.Font(f.ch(-867830594), 10F, System.Drawing.FontStyle.Bold);
            this.lblTel.LocationFloat = new DevExpress.Utils.PointFloat(83.82006F, 86.36004F);
            this.lblTel.Name = f.ch(-867830064);
            this.lblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTel.SizeF = new System.Drawing.SizeF(226.6949F, 43.18002F);
            this.lblTel.StylePriority.UseFont = false;
            this.lblTel.StylePriority.UseTextAlignment = false;
            this.lblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramTel
            // 
            this.paramTel.Name = _my._f(-32);
            this.paramTel.Value = string.Empty;
            // 
            // lblAddress
            // 
            this.lblAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramAddress, f.ch(-867828637), string.Empty)});
            this.lblAddress.Dpi = 254F;
            this.lblAddress.Font = new System.Drawing.Font(f.ch(-867830594), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.18002F);
            this.lblAddress.Name = f.ch(-867830344);
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(972.2907F, 43.18002F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.StylePriority.UseTextAlignment = false;
            this.lblAddress.Text = f.ch(-867829575);
            this.lblAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramAddress
            // 
            this.paramAddress.Name = _my._f(-33);
            this.paramAddress.Value = string.Empty;
            // 
            // lblFax
            // 
            this.lblFax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramFax, f.ch(-867828637), string.Empty)});
            this.lblFax.Dpi = 254F;
            this.lblFax.Font = new System.Drawing.Font(f.ch(-867830594), 10F, System.Drawing.FontStyle.Bold);
            this.lblFax.LocationFloat = new DevExpress.Utils.PointFloat(417.1949F, 86.36004F);
            this.lblFax.Name = f.ch(-867829319);
            this.lblFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFax.SizeF = new System.Drawing.SizeF(244.2633F, 43.18002F);
            this.lblFax.StylePriority.UseFont = false;
            this.lblFax.StylePriority.UseTextAlignment = false;
            this.lblFax.Text = f.ch(-867829319);
            this.lblFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramFax
            // 
            this.paramFax.Name = _my._f(-1);
            this.paramFax.Value = string.Empty;
            // 
            // lblCompany
            // 
            this.lblCompany.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompany, f.ch(-867828637), string.Empty)});
            this.lblCompany.Dpi = 254F;
            this.lblCompany.Font = new System.Drawing.Font(f.ch(-867830594), 11F, System.Drawing.FontStyle.Bold);
            this.lblCompany.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompany.Name = f.ch(-867829514);
            this.lblCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompany.SizeF = new System.Drawing.SizeF(972.2907F, 43.18002F);
            this.lblCompany.StylePriority.UseFont = false;
            this.lblCompany.StylePriority.UseTextAlignment = false;
            this.lblCompany.Text = f.ch(-867829514);
            this.lblCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramCompany
            // 
            this.paramCompany.Name = _my._f(-34);
            this.paramCompany.Value = string.Empty;
            // 
            // lblTelCaption
            // 
            this.lblTelCaption.Dpi = 254F;
            this.lblTelCaption.Font = new System.Drawing.Font(f.ch(-867830594), 10F, System.Drawing.FontStyle.Bold);
            this.lblTelCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.36004F);
            this.lblTelCaption.Multiline = true;
            this.lblTelCaption.Name = f.ch(-867829575);
            this.lblTelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTelCaption.SizeF = new System.Drawing.SizeF(83.82F, 43.18001F);
            this.lblTelCaption.StylePriority.UseFont = false;
            this.lblTelCaption.StylePriority.UseTextAlignment = false;
            this.lblTelCaption.Text = f.ch(-867861656);
            this.lblTelCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTitle, f.ch(-867828637), string.Empty)});
            this.lblTitle.Dpi = 254F;
            this.lblTitle.Font = new System.Drawing.Font(f.ch(-867830594), 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(417.1948F, 188.6275F);
            this.lblTitle.Name = f.ch(-867828973);
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1110.023F, 63.49992F);
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = f.ch(-867828973);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramTitle
            // 
            this.paramTitle.Name = _my._f(-28);
            this.paramTitle.Value = string.Empty;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = f.ch(-867863135);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = f.ch(-867863151);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAddress,
            this.lblTelCaption,
            this.lblCompany,
            this.lblFax,
            this.lblTitle,
            this.lblTel,
            this.lblFaxCaption,
            this.tblHeader,
            this.lblFilter});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 384F;
            this.ReportHeader.Name = f.ch(-867830640);
            // 
            // tblHeader
            // 
            this.tblHeader.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Dpi = 254F;
            this.tblHeader.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 338F);
            this.tblHeader.Name = f.ch(-867828689);
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(1999F, 46.00001F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrNo,
            this.hdrCode,
            this.hdrName,
            this.hdrAddress,
            this.hdrAmount});
            this.rowHeader.Dpi = 254F;
            this.rowHeader.Name = f.ch(-867828706);
            this.rowHeader.Weight = 1D;
            // 
            // hdrNo
            // 
            this.hdrNo.CanGrow = false;
            this.hdrNo.Dpi = 254F;
            this.hdrNo.Name = f.ch(-867828578);
            this.hdrNo.StylePriority.UseTextAlignment = false;
            this.hdrNo.Text = f.ch(-867857552);
            this.hdrNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrNo.Weight = 0.13655174942847134D;
            // 
            // hdrCode
            // 
            this.hdrCode.CanGrow = false;
            this.hdrCode.Dpi = 254F;
            this.hdrCode.Name = f.ch(-867902672);
            this.hdrCode.StylePriority.UseTextAlignment = false;
            this.hdrCode.Text = f.ch(-867886971);
            this.hdrCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrCode.Weight = 0.3693104517375947D;
            // 
            // hdrName
            // 
            this.hdrName.CanGrow = false;
            this.hdrName.Dpi = 254F;
            this.hdrName.Name = f.ch(-867902681);
            this.hdrName.StylePriority.UseTextAlignment = false;
            this.hdrName.Text = f.ch(-867886860);
            this.hdrName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrName.Weight = 0.9973962392089298D;
            // 
            // hdrAddress
            // 
            this.hdrAddress.CanGrow = false;
            this.hdrAddress.Dpi = 254F;
            this.hdrAddress.Name = f.ch(-867902719);
            this.hdrAddress.StylePriority.UseTextAlignment = false;
            this.hdrAddress.Text = f.ch(-867862514);
            this.hdrAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrAddress.Weight = 1.296336173752291D;
            // 
            // hdrAmount
            // 
            this.hdrAmount.CanGrow = false;
            this.hdrAmount.Dpi = 254F;
            this.hdrAmount.Name = f.ch(-867862935);
            this.hdrAmount.StylePriority.UseTextAlignment = false;
            this.hdrAmount.Text = f.ch(-867910377);
            this.hdrAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrAmount.Weight = 0.45699034998218163D;
            // 
            // lblFilter
            // 
            this.lblFilter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramFilter, f.ch(-867828637), string.Empty)});
            this.lblFilter.Dpi = 254F;
            this.lblFilter.Font = new System.Drawing.Font(f.ch(-867830594), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblFilter.LocationFloat = new DevExpress.Utils.PointFloat(512.6302F, 252.1275F);
            this.lblFilter.Name = f.ch(-867829547);
            this.lblFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilter.SizeF = new System.Drawing.SizeF(916.7813F, 40.34897F);
            this.lblFilter.StylePriority.UseFont = false;
            this.lblFilter.StylePriority.UseTextAlignment = false;
            this.lblFilter.Text = f.ch(-867829547);
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // paramFilter
            // 
            this.paramFilter.Name = f.ch(-867904461);
            this.paramFilter.Value = string.Empty;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTotal,
            this.lblDate,
            this.lblSign1,
            this.lblSignTitle1,
            this.lblSign3,
            this.lblSign2,
            this.lblSignTitle2,
            this.lblSignTitle3});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 327F;
            this.ReportFooter.Name = f.ch(-867830709);
            // 
            // tblTotal
            // 
            this.tblTotal.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.tblTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblTotal.Dpi = 254F;
            this.tblTotal.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Bold);
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblTotal.Name = f.ch(-867904451);
            this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new System.Drawing.SizeF(1999F, 46.00001F);
            this.tblTotal.StylePriority.UseBorders = false;
            this.tblTotal.StylePriority.UseFont = false;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalCaption,
            this.cellTotal});
            this.rowTotal.Dpi = 254F;
            this.rowTotal.Name = f.ch(-867904468);
            this.rowTotal.Weight = 1D;
            // 
            // cellTotalCaption
            // 
            this.cellTotalCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTotalCaption.CanGrow = false;
            this.cellTotalCaption.Dpi = 254F;
            this.cellTotalCaption.Name = f.ch(-867828462);
            this.cellTotalCaption.StylePriority.UseBorders = false;
            this.cellTotalCaption.StylePriority.UseTextAlignment = false;
            this.cellTotalCaption.Text = f.ch(-867904510);
            this.cellTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellTotalCaption.Weight = 2.7995948381345848D;
            // 
            // cellTotal
            // 
            this.cellTotal.CanGrow = false;
            this.cellTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(f.ch(-867828637), null, f.ch(-867910366))});
            this.cellTotal.Dpi = 254F;
            this.cellTotal.Name = f.ch(-867904427);
            this.cellTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = f.ch(-867837993);
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellTotal.Summary = xrSummary1;
            this.cellTotal.Text = f.ch(-867904427);
            this.cellTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellTotal.Weight = 0.45698966700304006D;
            // 
            // lblDate
            // 
            this.lblDate.Dpi = 254F;
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(1394.942F, 127F);
            this.lblDate.Name = f.ch(-867829728);
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDate.SizeF = new System.Drawing.SizeF(508F, 43.17999F);
            this.lblDate.Text = f.ch(-867902786);
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSign1
            // 
            this.lblSign1.Dpi = 254F;
            this.lblSign1.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSign1.LocationFloat = new DevExpress.Utils.PointFloat(99.69477F, 233.6799F);
            this.lblSign1.Name = f.ch(-867830657);
            this.lblSign1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSign1.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSign1.Text = f.ch(-867829591);
            this.lblSign1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSignTitle1
            // 
            this.lblSignTitle1.Dpi = 254F;
            this.lblSignTitle1.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle1.LocationFloat = new DevExpress.Utils.PointFloat(99.69477F, 190.5F);
            this.lblSignTitle1.Name = f.ch(-867829227);
            this.lblSignTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle1.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignTitle1.Text = f.ch(-867904439);
            this.lblSignTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSign3
            // 
            this.lblSign3.Dpi = 254F;
            this.lblSign3.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSign3.LocationFloat = new DevExpress.Utils.PointFloat(1521.942F, 233.6799F);
            this.lblSign3.Name = f.ch(-867828798);
            this.lblSign3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSign3.SizeF = new System.Drawing.SizeF(337.82F, 43.17999F);
            this.lblSign3.Text = f.ch(-867829591);
            this.lblSign3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSign2
            // 
            this.lblSign2.Dpi = 254F;
            this.lblSign2.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSign2.LocationFloat = new DevExpress.Utils.PointFloat(795.2199F, 233.6799F);
            this.lblSign2.Name = f.ch(-867829256);
            this.lblSign2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSign2.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSign2.Text = f.ch(-867829591);
            this.lblSign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSignTitle2
            // 
            this.lblSignTitle2.Dpi = 254F;
            this.lblSignTitle2.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle2.LocationFloat = new DevExpress.Utils.PointFloat(795.2199F, 190.5F);
            this.lblSignTitle2.Name = f.ch(-867829200);
            this.lblSignTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle2.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignTitle2.Text = f.ch(-867902739);
            this.lblSignTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSignTitle3
            // 
            this.lblSignTitle3.Dpi = 254F;
            this.lblSignTitle3.Font = new System.Drawing.Font(f.ch(-867830594), 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle3.LocationFloat = new DevExpress.Utils.PointFloat(1521.942F, 190.5F);
            this.lblSignTitle3.Name = f.ch(-867830750);
            this.lblSignTitle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle3.SizeF = new System.Drawing.SizeF(337.82F, 43.17999F);
            this.lblSignTitle3.Text = f.ch(-867829214);
            this.lblSignTitle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 36F;
            this.PageFooter.Name = f.ch(-867829709);
            // 
            // dsDEBT
            // 
            this.dsDEBT.DataSetName = f.ch(-867838322);
            this.dsDEBT.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rptSummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.PageFooter});
            this.DataMember = f.ch(-867853794);
            this.DataSource = this.dsDEBT;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 1481;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramCompany,
            this.paramAddress,
            this.paramFax,
            this.paramTel,
            this.paramTitle,
            this.paramNo,
            this.paramFilter});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = f.ch(-867831629);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDEBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramCompany;
        private DevExpress.XtraReports.Parameters.Parameter paramAddress;
        private DevExpress.XtraReports.Parameters.Parameter paramFax;
        private DevExpress.XtraReports.Parameters.Parameter paramTel;
        private DevExpress.XtraReports.Parameters.Parameter paramTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFaxCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTel;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblFax;
        private DevExpress.XtraReports.UI.XRLabel lblCompany;
        private DevExpress.XtraReports.UI.XRLabel lblTelCaption;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellCode;
        private DevExpress.XtraReports.UI.XRTableCell cellName;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrCode;
        private DevExpress.XtraReports.UI.XRTableCell hdrName;
        private DevExpress.XtraReports.UI.XRTableCell hdrAddress;
        private DevExpress.XtraReports.UI.XRTableCell cellAmount;
        private DevExpress.XtraReports.UI.XRTableCell hdrAmount;
        private DevExpress.XtraReports.UI.XRTableCell cellNo;
        private DevExpress.XtraReports.UI.XRTableCell hdrNo;
        private DevExpress.XtraReports.Parameters.Parameter paramNo;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblSign1;
        private DevExpress.XtraReports.UI.XRLabel lblSignTitle1;
        private DevExpress.XtraReports.UI.XRLabel lblSign3;
        private DevExpress.XtraReports.UI.XRLabel lblSign2;
        private DevExpress.XtraReports.UI.XRLabel lblSignTitle2;
        private DevExpress.XtraReports.UI.XRLabel lblSignTitle3;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal;
        private DevExpress.XtraReports.UI.XRLabel lblFilter;
        private DevExpress.XtraReports.Parameters.Parameter paramFilter;
        private Perfect.Sale.Core.DEBT.CUSTOMER.DS.dsDEBT dsDEBT;
    }
}
