/*
 * Prints daily sale amounts as a landscape A5 report. The header shows the company details, logo,
 * title and date range; each SALE_SaleAmountByDay row prints a running number, the date and the
 * amount; the report footer shows a total of SaleAmount. The constructor runs InitializeComponent
 * first, because the adapter, dataset and parameters it then fills only exist after that call. The
 * header labels are bound to the parameters, so they show whatever values the constructor assigns.
 */
namespace Perfect.Sale.Core.Report.Report
{
    using Perfect.Data.Helper;
    using QuadeVex;
    using Perfect.Net.Info;
    using Perfect.Utils.Localization;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Globalization;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Perfect.Sale.Core.Report.DS;
    using Perfect.Sale.Core.Report.DS.dsSaleAmountByDayTableAdapters;

    public class rptSaleAmountByDay : XtraReport
    {
        private XRTableCell xrSTT;
        private XRTable xrTable1;
        private XRLabel xrTel;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRTableRow xrTableRow1;
        private XRTableCell xrUnit;
        private XRLabel xrFax;
        private XRLabel xrLabel1;
        private Parameter Title;
        private Parameter CustomerAddress;
        private Parameter CustomerName;
        private XRLabel xrLabel14;
        private Parameter Fax;
        private XRLabel xrLabel13;
        private Parameter Tel;
        private XRLabel xrLabel12;
        private Parameter CompanyAddress;
        private XRLabel xrLabel11;
        private Parameter CompanyName;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRLabel xrLabel2;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrDateNote;
        private XRLabel xrSign3;
        private XRLabel xrSign2;
        private XRLabel xrPreparedBy;
        private XRLabel xrChief;
        private XRLabel xrSign4;
        private XRLabel xrRoundsman;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRPictureBox picLogo;
        private Parameter Term;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell22;
        private Parameter To;
        private Parameter From;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell27;
        private FormattingRule formattingRule1;
        private XRTableCell xrTableCell1;
        private dsSaleAmountByDay dsSaleAmountByDay1;
        private SALE_SaleAmountByDayTableAdapter sALE_SaleAmountByDayTableAdapter;
        private int Counter = 0;
        private IContainer components = null;

        public rptSaleAmountByDay(DataTable dt, string Title,string from, string to)
        {
            InitializeComponent();
            // The adapter is the report's DataAdapter, and its ClearBeforeFill is true. It gets
            // its connection string from SqlHelper here, after InitializeComponent has created it.
            sALE_SaleAmountByDayTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            // DataSet.Merge matches tables by name, so only rows in a table named
            // SALE_SaleAmountByDay reach the bound member. A null dt leaves the dataset untouched.
            if (dt != null)
                dsSaleAmountByDay1.Merge(dt);
            // Without a title, REPORT supplies the one kept under the report's class name for
            // SYS_OPTION.Language; either way it is printed upper-case.
            if (Title == null)
            {
                REPORT rpt = new REPORT();
                rpt.Get(GetType().Name, SYS_OPTION.Language);
                Parameters["Title"].Value = rpt.Title.ToUpper();
            }
            else 
                Parameters["Title"].Value = Title.ToUpper();
            
            // The date range is passed in as text and printed as given by xrLabel3 and xrLabel5;
            // it is not parsed or checked.
            Parameters["From"].Value = from;
            Parameters["To"].Value = to;
            Parameters["CompanyName"].Value = MyInfo.Company.ToUpper();
            Parameters["CompanyAddress"].Value =MyInfo.Address ;
            Parameters["Tel"].Value = MyInfo.Tel; 
            Parameters["Fax"].Value = MyInfo.Fax;
            picLogo.Image = MyInfo.Photo;
            // All parameter values are already set, so the preview must not prompt for them.
            RequestParameters = false;

            // CreateSpecificCulture("vi-VN") yields the Vietnamese (Vietnam) culture, which is
            // handed to CultureManager as the application UI culture once the report is built.
            CultureInfo newCulture = CultureInfo.CreateSpecificCulture("vi-VN");
            CultureManager.SetThreadUICulture(true);
            CultureManager.ApplicationUICulture = newCulture;
        }

        /// <summary>
        /// Runs each time the first detail cell prints, so rows are numbered 1, 2, 3 in print
        /// order. The count belongs to the report instance and is not reset in this class.
        /// </summary>
        private void xrTableCell10_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Counter++;
            ((XRLabel)sender).Text = Counter.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in tenths of a millimetre at Dpi 254, so a detail row of 63.5 is 6.35 mm and
        /// the page is 2101 by 1481. xrTableCell22 carries a summary with Running set to Report, so
        /// it totals SaleAmount over every row in the report.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptSaleAmountByDay));
            XRSummary summary1 = new XRSummary();
            Detail = new DetailBand();
            xrTable4 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrSTT = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrUnit = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrFax = new XRLabel();
            xrLabel1 = new XRLabel();
            Title = new Parameter();
            CustomerAddress = new Parameter();
            CustomerName = new Parameter();
            xrLabel14 = new XRLabel();
            Fax = new Parameter();
            xrLabel13 = new XRLabel();
            Tel = new Parameter();
            xrLabel12 = new XRLabel();
            CompanyAddress = new Parameter();
            xrLabel11 = new XRLabel();
            CompanyName = new Parameter();
            xrTel = new XRLabel();
            PageFooter = new PageFooterBand();
            xrSign4 = new XRLabel();
            xrRoundsman = new XRLabel();
            xrDateNote = new XRLabel();
            xrSign3 = new XRLabel();
            xrSign2 = new XRLabel();
            xrPreparedBy = new XRLabel();
            xrChief = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            xrTable3 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrLabel5 = new XRLabel();
            To = new Parameter();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            From = new Parameter();
            xrLabel2 = new XRLabel();
            picLogo = new XRPictureBox();
            Term = new Parameter();
            ReportFooter = new ReportFooterBand();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            formattingRule1 = new FormattingRule();
            dsSaleAmountByDay1 = new dsSaleAmountByDay();
            sALE_SaleAmountByDayTableAdapter = new SALE_SaleAmountByDayTableAdapter();
            ((ISupportInitialize)(this.xrTable4)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.xrTable3)).BeginInit();
            ((ISupportInitialize)(this.dsSaleAmountByDay1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            Detail.Dpi = 254F;
            Detail.HeightF = 63.5F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            resources.ApplyResources(Detail, "Detail");
            // 
            // xrTable4
            // 
            xrTable4.Borders = BorderSide.All;
            xrTable4.Dpi = 254F;
            resources.ApplyResources(xrTable4, "xrTable4");
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell27,
            this.xrTableCell18});
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrTableCell10, "xrTableCell10");
            xrTableCell10.Weight = 0.3783333245224839D;
            xrTableCell10.BeforePrint += new PrintEventHandler(xrTableCell10_BeforePrint);
            // 
            // xrTableCell27
            // 
            xrTableCell27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SALE_SaleAmountByDay.SaleDate", "{0:dd/MM/yyyy}")});
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrTableCell27, "xrTableCell27");
            xrTableCell27.Weight = 2.170887173630121D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SALE_SaleAmountByDay.SaleAmount", "{0:##,##0.###}")});
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrTableCell18, "xrTableCell18");
            xrTableCell18.Weight = 4.836606273500938D;
            // 
            // xrTable1
            // 
            xrTable1.Borders = BorderSide.All;
            xrTable1.BorderWidth = 1;
            xrTable1.Dpi = 254F;
            resources.ApplyResources(xrTable1, "xrTable1");
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrSTT,
            this.xrTableCell1,
            this.xrUnit});
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrTableRow1, "xrTableRow1");
            xrTableRow1.Weight = 1D;
            // 
            // xrSTT
            // 
            xrSTT.Dpi = 254F;
            xrSTT.Multiline = true;
            xrSTT.Name = "xrSTT";
            xrSTT.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            resources.ApplyResources(xrSTT, "xrSTT");
            xrSTT.Weight = 0.05122423652404762D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            resources.ApplyResources(xrTableCell1, "xrTableCell1");
            xrTableCell1.Weight = 0.29392605425668D;
            // 
            // xrUnit
            // 
            xrUnit.Dpi = 254F;
            xrUnit.Name = "xrUnit";
            xrUnit.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            resources.ApplyResources(xrUnit, "xrUnit");
            xrUnit.Weight = 0.6548497092192724D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 63.5F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            resources.ApplyResources(PageHeader, "PageHeader");
            // 
            // xrFax
            // 
            xrFax.Dpi = 254F;
            resources.ApplyResources(xrFax, "xrFax");
            xrFax.Multiline = true;
            xrFax.Name = "xrFax";
            xrFax.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrFax.StylePriority.UseFont = false;
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.Title, "Text", "")});
            xrLabel1.Dpi = 254F;
            resources.ApplyResources(xrLabel1, "xrLabel1");
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            // 
            // Title
            // 
            Title.Name = "Title";
            Title.Value = "";
            // 
            // CustomerAddress
            // 
            CustomerAddress.Name = "CustomerAddress";
            CustomerAddress.Value = "";
            // 
            // CustomerName
            // 
            CustomerName.Name = "CustomerName";
            CustomerName.Value = "";
            // 
            // xrLabel14
            // 
            xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.Fax, "Text", "")});
            xrLabel14.Dpi = 254F;
            resources.ApplyResources(xrLabel14, "xrLabel14");
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Fax
            // 
            Fax.Name = "Fax";
            Fax.Value = "";
            // 
            // xrLabel13
            // 
            xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.Tel, "Text", "")});
            xrLabel13.Dpi = 254F;
            resources.ApplyResources(xrLabel13, "xrLabel13");
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Tel
            // 
            Tel.Name = "Tel";
            Tel.Value = "";
            // 
            // xrLabel12
            // 
            xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.CompanyAddress, "Text", "")});
            xrLabel12.Dpi = 254F;
            resources.ApplyResources(xrLabel12, "xrLabel12");
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.StylePriority.UseFont = false;
            // 
            // CompanyAddress
            // 
            CompanyAddress.Name = "CompanyAddress";
            CompanyAddress.Value = "";
            // 
            // xrLabel11
            // 
            xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.CompanyName, "Text", "")});
            xrLabel11.Dpi = 254F;
            resources.ApplyResources(xrLabel11, "xrLabel11");
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.StylePriority.UseFont = false;
            // 
            // CompanyName
            // 
            CompanyName.Name = "CompanyName";
            CompanyName.Value = "";
            // 
            // xrTel
            // 
            xrTel.Dpi = 254F;
            resources.ApplyResources(xrTel, "xrTel");
            xrTel.Multiline = true;
            xrTel.Name = "xrTel";
            xrTel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrTel.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            resources.ApplyResources(PageFooter, "PageFooter");
            // 
            // xrSign4
            // 
            xrSign4.Dpi = 254F;
            resources.ApplyResources(xrSign4, "xrSign4");
            xrSign4.Name = "xrSign4";
            xrSign4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrRoundsman
            // 
            xrRoundsman.Dpi = 254F;
            resources.ApplyResources(xrRoundsman, "xrRoundsman");
            xrRoundsman.Name = "xrRoundsman";
            xrRoundsman.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrDateNote
            // 
            xrDateNote.Dpi = 254F;
            resources.ApplyResources(xrDateNote, "xrDateNote");
            xrDateNote.Name = "xrDateNote";
            xrDateNote.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrSign3
            // 
            xrSign3.Dpi = 254F;
            resources.ApplyResources(xrSign3, "xrSign3");
            xrSign3.Name = "xrSign3";
            xrSign3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrSign2
            // 
            xrSign2.Dpi = 254F;
            resources.ApplyResources(xrSign2, "xrSign2");
            xrSign2.Name = "xrSign2";
            xrSign2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPreparedBy
            // 
            xrPreparedBy.Dpi = 254F;
            resources.ApplyResources(xrPreparedBy, "xrPreparedBy");
            xrPreparedBy.Name = "xrPreparedBy";
            xrPreparedBy.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrChief
            // 
            xrChief.Dpi = 254F;
            resources.ApplyResources(xrChief, "xrChief");
            xrChief.Name = "xrChief";
            xrChief.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // GroupFooter1
            // 
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 0F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable3
            // 
            xrTable3.Borders = BorderSide.Bottom;
            xrTable3.Dpi = 254F;
            resources.ApplyResources(xrTable3, "xrTable3");
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Borders = BorderSide.None;
            xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell22});
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.StylePriority.UseBorders = false;
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top)
                        | BorderSide.Bottom));
            xrTableCell5.Dpi = 254F;
            resources.ApplyResources(xrTableCell5, "xrTableCell5");
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Weight = 0.32908639378377186D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Bottom));
            xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SALE_SaleAmountByDay.SaleAmount")});
            xrTableCell22.Dpi = 254F;
            resources.ApplyResources(xrTableCell22, "xrTableCell22");
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(summary1, "xrSummary1");
            summary1.Running = SummaryRunning.Report;
            xrTableCell22.Summary = summary1;
            xrTableCell22.Weight = 0.6243716967970849D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrFax,
            this.xrLabel1,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xrTel,
            this.picLogo});
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 373F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel5
            // 
            xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.To, "Text", "")});
            xrLabel5.Dpi = 254F;
            resources.ApplyResources(xrLabel5, "xrLabel5");
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            // 
            // To
            // 
            To.Name = "To";
            To.Value = "";
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            resources.ApplyResources(xrLabel4, "xrLabel4");
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel3
            // 
            xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.From, "Text", "")});
            xrLabel3.Dpi = 254F;
            resources.ApplyResources(xrLabel3, "xrLabel3");
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            // 
            // From
            // 
            From.Name = "From";
            From.Value = "";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            resources.ApplyResources(xrLabel2, "xrLabel2");
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            // 
            // picLogo
            // 
            picLogo.Dpi = 254F;
            resources.ApplyResources(picLogo, "picLogo");
            picLogo.Name = "picLogo";
            picLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // Term
            // 
            Term.Name = "Term";
            Term.Value = "";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable3,
            this.xrDateNote,
            this.xrPreparedBy,
            this.xrSign2,
            this.xrSign3,
            this.xrChief,
            this.xrRoundsman,
            this.xrSign4});
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 495F;
            ReportFooter.Name = "ReportFooter";
            // 
            // topMarginBand1
            // 
            topMarginBand1.Dpi = 254F;
            topMarginBand1.HeightF = 51F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Dpi = 254F;
            bottomMarginBand1.HeightF = 51F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // formattingRule1
            // 
            formattingRule1.DataSource = this.dsSaleAmountByDay1;
            formattingRule1.Name = "formattingRule1";
            // 
            // dsSaleAmountByDay1
            // 
            dsSaleAmountByDay1.DataSetName = "dsSaleAmountByDay";
            dsSaleAmountByDay1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // sALE_SaleAmountByDayTableAdapter
            // 
            sALE_SaleAmountByDayTableAdapter.ClearBeforeFill = true;
            // 
            // rptSaleAmountByDay
            // 
            Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1,
            this.ReportHeader,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            DataAdapter = this.sALE_SaleAmountByDayTableAdapter;
            DataMember = "SALE_SaleAmountByDay";
            DataSource = this.dsSaleAmountByDay1;
            Dpi = 254F;
            resources.ApplyResources(this, "$this");
            FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1});
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(102, 102, 51, 51);
            PageHeight = 1481;
            PageWidth = 2101;
            PaperKind = PaperKind.A5;
            Parameters.AddRange(new Parameter[] {
            this.CustomerName,
            this.CustomerAddress,
            this.CompanyName,
            this.CompanyAddress,
            this.Tel,
            this.Fax,
            this.Title,
            this.Term,
            this.From,
            this.To});
            RequestParameters = false;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "9.3";
            ((ISupportInitialize)(this.xrTable4)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.xrTable3)).EndInit();
            ((ISupportInitialize)(this.dsSaleAmountByDay1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
    }
}
