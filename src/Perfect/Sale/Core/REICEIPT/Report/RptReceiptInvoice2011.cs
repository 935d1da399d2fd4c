/*
 * Prints a money receipt as a landscape A5 DevExpress report whose company header, title, invoice
 * number, amount in words, customer address, reason, sales organization and employee come from
 * named report parameters. The constructor first builds the layout through InitializeComponent,
 * then fills those parameters from MyInfo and its arguments, and merges the caller's rows into the
 * typed dataset's CUSTOMER_RECEIPT table, where lblCustomerName reads CustomerName. Labels bound
 * to a parameter show that parameter's value when the report is generated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Perfect.Data.Command;
using Perfect.Inventory.Core;
using Perfect.Net.Info;
using Perfect.Net.Info.Output;
using DevExpress.XtraReports.Parameters;
using Perfect.Security;
using System.Drawing.Printing;
using Perfect.Sale.Core.REICEIPT.DS;
using Perfect.Sale.Core.REICEIPT.DS.dsReceiptTableAdapters;
namespace Perfect.Sale.Core.REICEIPT.Report
{
    /// <summary>
    /// Mẫu phiếu thu 2011 nằm ngang
    /// </summary>
    public class RptReceiptInvoice2011 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel lblRightCaption2;
        private XRLabel lblRightCaption3;
        private XRLabel lblAmountCaption;
        private XRLabel lblAmountTextCaption;
        private XRLabel lblSignNote3;
        private XRLabel lblSignDateCaption1;
        private XRLabel lblSignTitle1;
        private XRLabel lblReasonCaption;
        private XRLabel lblInvoiceId;
        private XRLabel lblAmount;
        private XRLabel lblCustomerCaption;
        private XRLabel lblReason;
        private XRLabel lblInvoiceIdCaption;
        private XRLabel lblCustomerAddress;
        private XRLabel lblCustomerName;
        private XRLabel lblDateCaption1;
        private XRLabel lblAmountText;
        private XRLabel lblCustomerAddressCaption;
        private XRLabel lblFormCode;
        private XRLabel lblFormNote;
        private XRLabel lblSignTitle2;
        private XRLabel lblSignNote2;
        private XRLabel lblSignNote1;
        private XRLabel lblSignTitle3;
        private XRLabel lblDatePart1;
        /// <summary>
        /// The constructor finds each Parameter by the Name string given in InitializeComponent,
        /// not by this field name: prmCustomerAddress is "ADDRESS", while prmAddress, the company
        /// address, is "Address".
        /// </summary>
        private Parameter prmCompany;
        private Parameter prmAddress;
        private Parameter prmFax;
        private Parameter prmTell;
        private Parameter prmTitle;
        private Parameter prmAmountText;
        private XRLabel lblFaxCaption;
        private XRLabel lblTell;
        private XRLabel lblAddress;
        private XRLabel lblFax;
        private XRLabel lblCompany;
        private XRLabel lblTellCaption;
        /// <summary>
        /// Typed dataset set as the report's DataSource; its CUSTOMER_RECEIPT table receives the
        /// rows passed to the constructor.
        /// </summary>
        private dsReceipt dsReceipt;
        private CUSTOMER_RECEIPTTableAdapter customerReceiptTableAdapter;
        private XRLabel lblSignDatePart1;
        private XRLabel lblSignDatePart3;
        private XRLabel lblSignDateCaption3;
        private XRLabel lblSignDatePart2;
        private XRLabel lblSignDateCaption2;
        private Parameter prmInvoiceId;
        private XRPictureBox picLogo;
        private XRLabel lblHeading;
        private XRLabel lblDateCaption3;
        private XRLabel lblDatePart3;
        private XRLabel lblDateCaption2;
        private XRLabel lblDatePart2;
        private XRLabel lblSaleOrganizationCaption;
        private Parameter prmSaleOrganization;
        private XRLabel lblEmployee;
        private Parameter prmEmployee;
        private XRLabel lblSaleOrganization;
        private Parameter prmCustomerAddress;
        private Parameter prmReason;

        /// <summary>
        /// Khởi tạo biên lai thu tiền
        /// </summary>
        public RptReceiptInvoice2011(DataTable dt, string title, string id, string amountText, string address, string SaleOrg, string Employee, string reason)
        {
            // This must run first, because it adds the Parameter objects to Parameters; the name
            // lookups below depend on them being there.
            this.InitializeComponent();

            Parameters["Company"].Value = MyInfo.Company.ToUpper();
            Parameters["Address"].Value = MyInfo.Address;
            Parameters["Tell"].Value    = MyInfo.Tel;
            Parameters["Fax"].Value     = MyInfo.Fax;
            // title must not be null, because ToUpper is called on it; the uppercased text is
            // shown by lblHeading.
            Parameters["Title"].Value   = title.ToUpper();
            // The logo is assigned straight to the picture box, not through a parameter;
            // StretchImage fills the box regardless of the image's proportions.
            picLogo.Image               = MyInfo.Photo;
            Parameters["AmountText"].Value = amountText;
            Parameters["InvoiceId"].Value = id;
            // Fills the customer-address parameter ("ADDRESS"), not the company address set above.
            Parameters["ADDRESS"].Value = address;
            Parameters["EMPLOYEE"].Value = Employee;
            Parameters["SALE_ORGANIZATION"].Value = SaleOrg;
            Parameters["REASON"].Value = reason;
            //DESIGN DATA SOURCE

            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are merged only when dt has at least one row; otherwise CUSTOMER_RECEIPT
                // stays as InitializeComponent left it.
                this.dsReceipt.CUSTOMER_RECEIPT.Merge(dt);
            }
            // Every parameter is already set in code, so this keeps the preview from asking the
            // user for parameter values.
            RequestParameters = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and positions are in tenths of a millimetre (Dpi 254). The page is 2101 by 1481,
        /// and the margins 64, 101, 103 and 98 leave 1936 wide by 1280 high, so the 1172-high
        /// Detail band fits on one page.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lblSaleOrganizationCaption = new XRLabel();
            this.lblDateCaption3 = new XRLabel();
            this.lblDatePart3 = new XRLabel();
            this.lblDateCaption2 = new XRLabel();
            this.lblDatePart2 = new XRLabel();
            this.lblHeading = new XRLabel();
            this.picLogo = new XRPictureBox();
            this.lblSignDatePart3 = new XRLabel();
            this.lblSignDateCaption3 = new XRLabel();
            this.lblSignDatePart2 = new XRLabel();
            this.lblSignDateCaption2 = new XRLabel();
            this.lblSignDatePart1 = new XRLabel();
            this.lblFaxCaption = new XRLabel();
            this.lblTell = new XRLabel();
            this.prmTell = new Parameter();
            this.lblAddress = new XRLabel();
            this.prmAddress = new Parameter();
            this.lblFax = new XRLabel();
            this.prmFax = new Parameter();
            this.lblCompany = new XRLabel();
            this.prmCompany = new Parameter();
            this.lblTellCaption = new XRLabel();
            this.lblRightCaption2 = new XRLabel();
            this.lblRightCaption3 = new XRLabel();
            this.lblAmountCaption = new XRLabel();
            this.lblAmountTextCaption = new XRLabel();
            this.lblSignNote3 = new XRLabel();
            this.lblSignDateCaption1 = new XRLabel();
            this.lblSignTitle1 = new XRLabel();
            this.lblReasonCaption = new XRLabel();
            this.lblInvoiceId = new XRLabel();
            this.prmInvoiceId = new Parameter();
            this.lblAmount = new XRLabel();
            this.lblCustomerCaption = new XRLabel();
            this.lblReason = new XRLabel();
            this.lblInvoiceIdCaption = new XRLabel();
            this.lblCustomerAddress = new XRLabel();
            this.lblCustomerName = new XRLabel();
            this.lblDateCaption1 = new XRLabel();
            this.lblAmountText = new XRLabel();
            this.prmAmountText = new Parameter();
            this.lblCustomerAddressCaption = new XRLabel();
            this.lblFormCode = new XRLabel();
            this.lblFormNote = new XRLabel();
            this.lblSignTitle2 = new XRLabel();
            this.lblSignNote2 = new XRLabel();
            this.lblSignNote1 = new XRLabel();
            this.lblSignTitle3 = new XRLabel();
            this.lblDatePart1 = new XRLabel();
            this.prmTitle = new Parameter();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.dsReceipt = new dsReceipt();
            this.customerReceiptTableAdapter = new CUSTOMER_RECEIPTTableAdapter();
            this.prmSaleOrganization = new Parameter();
            this.prmEmployee = new Parameter();
            this.lblEmployee = new XRLabel();
            this.lblSaleOrganization = new XRLabel();
            this.prmCustomerAddress = new Parameter();
            this.prmReason = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.dsReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblSaleOrganization,
            this.lblEmployee,
            this.lblSaleOrganizationCaption,
            this.lblDateCaption3,
            this.lblDatePart3,
            this.lblDateCaption2,
            this.lblDatePart2,
            this.lblHeading,
            this.picLogo,
            this.lblSignDatePart3,
            this.lblSignDateCaption3,
            this.lblSignDatePart2,
            this.lblSignDateCaption2,
            this.lblSignDatePart1,
            this.lblFaxCaption,
            this.lblTell,
            this.lblAddress,
            this.lblFax,
            this.lblCompany,
            this.lblTellCaption,
            this.lblRightCaption2,
            this.lblRightCaption3,
            this.lblAmountCaption,
            this.lblAmountTextCaption,
            this.lblSignNote3,
            this.lblSignDateCaption1,
            this.lblSignTitle1,
            this.lblReasonCaption,
            this.lblInvoiceId,
            this.lblAmount,
            this.lblCustomerCaption,
            this.lblReason,
            this.lblInvoiceIdCaption,
            this.lblCustomerAddress,
            this.lblCustomerName,
            this.lblDateCaption1,
            this.lblAmountText,
            this.lblCustomerAddressCaption,
            this.lblFormCode,
            this.lblFormNote,
            this.lblSignTitle2,
            this.lblSignNote2,
            this.lblSignNote1,
            this.lblSignTitle3,
            this.lblDatePart1});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new System.Drawing.Font("", 9.75F);
            this.Detail.HeightF = 1172F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblSaleOrganizationCaption
            // 
            this.lblSaleOrganizationCaption.Dpi = 254F;
            this.lblSaleOrganizationCaption.Font = new System.Drawing.Font("", 10F);
            this.lblSaleOrganizationCaption.LocationFloat = new PointFloat(74.32603F, 762.6349F);
            this.lblSaleOrganizationCaption.Multiline = true;
            this.lblSaleOrganizationCaption.Name = "lblSaleOrganizationCaption";
            this.lblSaleOrganizationCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSaleOrganizationCaption.SizeF = new System.Drawing.SizeF(340.9599F, 58.42004F);
            this.lblSaleOrganizationCaption.StylePriority.UseFont = false;
            this.lblSaleOrganizationCaption.StylePriority.UseTextAlignment = false;
            this.lblSaleOrganizationCaption.Text = "";
            this.lblSaleOrganizationCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDateCaption3
            // 
            this.lblDateCaption3.Dpi = 254F;
            this.lblDateCaption3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDateCaption3.LocationFloat = new PointFloat(1018.177F, 339.8542F);
            this.lblDateCaption3.Name = "lblDateCaption3";
            this.lblDateCaption3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDateCaption3.SizeF = new System.Drawing.SizeF(100.3828F, 43.17999F);
            this.lblDateCaption3.StylePriority.UseFont = false;
            this.lblDateCaption3.StylePriority.UseTextAlignment = false;
            this.lblDateCaption3.Text = "";
            this.lblDateCaption3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDatePart3
            // 
            this.lblDatePart3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblDatePart3.Dpi = 254F;
            this.lblDatePart3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDatePart3.LocationFloat = new PointFloat(1118.524F, 339.8542F);
            this.lblDatePart3.Name = "lblDatePart3";
            this.lblDatePart3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDatePart3.SizeF = new System.Drawing.SizeF(121.7085F, 43.17996F);
            this.lblDatePart3.StylePriority.UseFont = false;
            this.lblDatePart3.StylePriority.UseTextAlignment = false;
            this.lblDatePart3.Text = "lblDatePart1";
            this.lblDatePart3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDateCaption2
            // 
            this.lblDateCaption2.Dpi = 254F;
            this.lblDateCaption2.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDateCaption2.LocationFloat = new PointFloat(830.4814F, 339.8542F);
            this.lblDateCaption2.Name = "lblDateCaption2";
            this.lblDateCaption2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDateCaption2.SizeF = new System.Drawing.SizeF(100.3828F, 43.17999F);
            this.lblDateCaption2.StylePriority.UseFont = false;
            this.lblDateCaption2.StylePriority.UseTextAlignment = false;
            this.lblDateCaption2.Text = "";
            this.lblDateCaption2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDatePart2
            // 
            this.lblDatePart2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblDatePart2.Dpi = 254F;
            this.lblDatePart2.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDatePart2.LocationFloat = new PointFloat(930.8642F, 339.8542F);
            this.lblDatePart2.Name = "lblDatePart2";
            this.lblDatePart2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDatePart2.SizeF = new System.Drawing.SizeF(87.31274F, 43.17996F);
            this.lblDatePart2.StylePriority.UseFont = false;
            this.lblDatePart2.StylePriority.UseTextAlignment = false;
            this.lblDatePart2.Text = "";
            this.lblDatePart2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblHeading
            // 
            this.lblHeading.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmTitle, "Text", string.Empty)});
            this.lblHeading.Dpi = 254F;
            this.lblHeading.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Bold);
            this.lblHeading.LocationFloat = new PointFloat(688.8559F, 246.5856F);
            this.lblHeading.Multiline = true;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblHeading.SizeF = new System.Drawing.SizeF(496.0401F, 93.26863F);
            this.lblHeading.StylePriority.UseFont = false;
            this.lblHeading.StylePriority.UseTextAlignment = false;
            this.lblHeading.Text = "";
            this.lblHeading.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // picLogo
            // 
            this.picLogo.Dpi = 254F;
            this.picLogo.LocationFloat = new PointFloat(25.00001F, 0F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(276.0757F, 225.6693F);
            this.picLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // lblSignDatePart3
            // 
            this.lblSignDatePart3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblSignDatePart3.Dpi = 254F;
            this.lblSignDatePart3.Font = new System.Drawing.Font("", 8F);
            this.lblSignDatePart3.LocationFloat = new PointFloat(1760.847F, 834.1458F);
            this.lblSignDatePart3.Name = "lblSignDatePart3";
            this.lblSignDatePart3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDatePart3.SizeF = new System.Drawing.SizeF(125.8373F, 43.17993F);
            this.lblSignDatePart3.StylePriority.UseFont = false;
            this.lblSignDatePart3.StylePriority.UseTextAlignment = false;
            this.lblSignDatePart3.Text = "lblSignDatePart1";
            this.lblSignDatePart3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignDateCaption3
            // 
            this.lblSignDateCaption3.Dpi = 254F;
            this.lblSignDateCaption3.Font = new System.Drawing.Font("", 8F);
            this.lblSignDateCaption3.LocationFloat = new PointFloat(1678.826F, 834.1458F);
            this.lblSignDateCaption3.Name = "lblSignDateCaption3";
            this.lblSignDateCaption3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDateCaption3.SizeF = new System.Drawing.SizeF(82.02075F, 43.17999F);
            this.lblSignDateCaption3.StylePriority.UseFont = false;
            this.lblSignDateCaption3.StylePriority.UseTextAlignment = false;
            this.lblSignDateCaption3.Text = "";
            this.lblSignDateCaption3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignDatePart2
            // 
            this.lblSignDatePart2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblSignDatePart2.Dpi = 254F;
            this.lblSignDatePart2.Font = new System.Drawing.Font("", 8F);
            this.lblSignDatePart2.LocationFloat = new PointFloat(1627.416F, 835.1458F);
            this.lblSignDatePart2.Name = "lblSignDatePart2";
            this.lblSignDatePart2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDatePart2.SizeF = new System.Drawing.SizeF(51.41016F, 43.17993F);
            this.lblSignDatePart2.StylePriority.UseFont = false;
            this.lblSignDatePart2.StylePriority.UseTextAlignment = false;
            this.lblSignDatePart2.Text = "lblSignDatePart1";
            this.lblSignDatePart2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignDateCaption2
            // 
            this.lblSignDateCaption2.Dpi = 254F;
            this.lblSignDateCaption2.Font = new System.Drawing.Font("", 8F);
            this.lblSignDateCaption2.LocationFloat = new PointFloat(1524.229F, 835.1458F);
            this.lblSignDateCaption2.Name = "lblSignDateCaption2";
            this.lblSignDateCaption2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDateCaption2.SizeF = new System.Drawing.SizeF(103.1875F, 43.17999F);
            this.lblSignDateCaption2.StylePriority.UseFont = false;
            this.lblSignDateCaption2.StylePriority.UseTextAlignment = false;
            this.lblSignDateCaption2.Text = "";
            this.lblSignDateCaption2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignDatePart1
            // 
            this.lblSignDatePart1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblSignDatePart1.Dpi = 254F;
            this.lblSignDatePart1.Font = new System.Drawing.Font("", 8F);
            this.lblSignDatePart1.LocationFloat = new PointFloat(1476.604F, 835.1458F);
            this.lblSignDatePart1.Name = "lblSignDatePart1";
            this.lblSignDatePart1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDatePart1.SizeF = new System.Drawing.SizeF(47.625F, 43.17993F);
            this.lblSignDatePart1.StylePriority.UseFont = false;
            this.lblSignDatePart1.StylePriority.UseTextAlignment = false;
            this.lblSignDatePart1.Text = "lblSignDatePart1";
            this.lblSignDatePart1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblFaxCaption
            // 
            this.lblFaxCaption.Dpi = 254F;
            this.lblFaxCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaxCaption.LocationFloat = new PointFloat(813.6325F, 156.0309F);
            this.lblFaxCaption.Multiline = true;
            this.lblFaxCaption.Name = "lblFaxCaption";
            this.lblFaxCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFaxCaption.SizeF = new System.Drawing.SizeF(88.15918F, 51.11752F);
            this.lblFaxCaption.StylePriority.UseFont = false;
            this.lblFaxCaption.StylePriority.UseTextAlignment = false;
            this.lblFaxCaption.Text = "";
            this.lblFaxCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblTell
            // 
            this.lblTell.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmTell, "Text", string.Empty)});
            this.lblTell.Dpi = 254F;
            this.lblTell.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTell.LocationFloat = new PointFloat(391.5417F, 156.0309F);
            this.lblTell.Name = "lblTell";
            this.lblTell.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTell.SizeF = new System.Drawing.SizeF(369.5698F, 51.11752F);
            this.lblTell.StylePriority.UseFont = false;
            this.lblTell.StylePriority.UseTextAlignment = false;
            this.lblTell.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmTell
            // 
            this.prmTell.Name = "Tell";
            this.prmTell.Value = string.Empty;
            // 
            // lblAddress
            // 
            this.lblAddress.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmAddress, "Text", string.Empty)});
            this.lblAddress.Dpi = 254F;
            this.lblAddress.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.LocationFloat = new PointFloat(309.0758F, 64.40918F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(1033.87F, 61.02676F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.StylePriority.UseTextAlignment = false;
            this.lblAddress.Text = "lblTellCaption";
            this.lblAddress.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmAddress
            // 
            this.prmAddress.Name = "Address";
            this.prmAddress.Value = string.Empty;
            // 
            // lblFax
            // 
            this.lblFax.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmFax, "Text", string.Empty)});
            this.lblFax.Dpi = 254F;
            this.lblFax.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFax.LocationFloat = new PointFloat(920.3125F, 156.0309F);
            this.lblFax.Name = "lblFax";
            this.lblFax.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFax.SizeF = new System.Drawing.SizeF(412.9453F, 51.11752F);
            this.lblFax.StylePriority.UseFont = false;
            this.lblFax.StylePriority.UseTextAlignment = false;
            this.lblFax.Text = "lblFax";
            this.lblFax.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmFax
            // 
            this.prmFax.Name = "Fax";
            this.prmFax.Value = string.Empty;
            // 
            // lblCompany
            // 
            this.lblCompany.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmCompany, "Text", string.Empty)});
            this.lblCompany.Dpi = 254F;
            this.lblCompany.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.LocationFloat = new PointFloat(305.0758F, 0F);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompany.SizeF = new System.Drawing.SizeF(1037.87F, 53.82586F);
            this.lblCompany.StylePriority.UseFont = false;
            this.lblCompany.StylePriority.UseTextAlignment = false;
            this.lblCompany.Text = "lblCompany";
            this.lblCompany.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmCompany
            // 
            this.prmCompany.Name = "Company";
            this.prmCompany.Value = string.Empty;
            // 
            // lblTellCaption
            // 
            this.lblTellCaption.Dpi = 254F;
            this.lblTellCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTellCaption.LocationFloat = new PointFloat(307.7216F, 156.0309F);
            this.lblTellCaption.Multiline = true;
            this.lblTellCaption.Name = "lblTellCaption";
            this.lblTellCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTellCaption.SizeF = new System.Drawing.SizeF(83.81998F, 51.11752F);
            this.lblTellCaption.StylePriority.UseFont = false;
            this.lblTellCaption.StylePriority.UseTextAlignment = false;
            this.lblTellCaption.Text = "";
            this.lblTellCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRightCaption2
            // 
            this.lblRightCaption2.Dpi = 254F;
            this.lblRightCaption2.Font = new System.Drawing.Font("", 10F);
            this.lblRightCaption2.LocationFloat = new PointFloat(1460.056F, 489.5384F);
            this.lblRightCaption2.Multiline = true;
            this.lblRightCaption2.Name = "lblRightCaption2";
            this.lblRightCaption2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRightCaption2.SizeF = new System.Drawing.SizeF(127.9032F, 68.40884F);
            this.lblRightCaption2.StylePriority.UseFont = false;
            this.lblRightCaption2.StylePriority.UseTextAlignment = false;
            this.lblRightCaption2.Text = "";
            this.lblRightCaption2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRightCaption3
            // 
            this.lblRightCaption3.Dpi = 254F;
            this.lblRightCaption3.Font = new System.Drawing.Font("", 10F);
            this.lblRightCaption3.LocationFloat = new PointFloat(1460.056F, 557.9472F);
            this.lblRightCaption3.Multiline = true;
            this.lblRightCaption3.Name = "lblRightCaption3";
            this.lblRightCaption3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRightCaption3.SizeF = new System.Drawing.SizeF(127.9032F, 64.34668F);
            this.lblRightCaption3.StylePriority.UseFont = false;
            this.lblRightCaption3.StylePriority.UseTextAlignment = false;
            this.lblRightCaption3.Text = "";
            this.lblRightCaption3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblAmountCaption
            // 
            this.lblAmountCaption.Dpi = 254F;
            this.lblAmountCaption.Font = new System.Drawing.Font("", 10F);
            this.lblAmountCaption.LocationFloat = new PointFloat(74.32557F, 622.2939F);
            this.lblAmountCaption.Multiline = true;
            this.lblAmountCaption.Name = "lblAmountCaption";
            this.lblAmountCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAmountCaption.SizeF = new System.Drawing.SizeF(340.9599F, 56.40918F);
            this.lblAmountCaption.StylePriority.UseFont = false;
            this.lblAmountCaption.StylePriority.UseTextAlignment = false;
            this.lblAmountCaption.Text = "";
            this.lblAmountCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblAmountTextCaption
            // 
            this.lblAmountTextCaption.Dpi = 254F;
            this.lblAmountTextCaption.Font = new System.Drawing.Font("", 10F);
            this.lblAmountTextCaption.LocationFloat = new PointFloat(74.32565F, 689.9951F);
            this.lblAmountTextCaption.Multiline = true;
            this.lblAmountTextCaption.Name = "lblAmountTextCaption";
            this.lblAmountTextCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAmountTextCaption.SizeF = new System.Drawing.SizeF(340.9599F, 59.05493F);
            this.lblAmountTextCaption.StylePriority.UseFont = false;
            this.lblAmountTextCaption.StylePriority.UseTextAlignment = false;
            this.lblAmountTextCaption.Text = "";
            this.lblAmountTextCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSignNote3
            // 
            this.lblSignNote3.Dpi = 254F;
            this.lblSignNote3.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Italic);
            this.lblSignNote3.LocationFloat = new PointFloat(1460.056F, 927.3333F);
            this.lblSignNote3.Name = "lblSignNote3";
            this.lblSignNote3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignNote3.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignNote3.StylePriority.UseFont = false;
            this.lblSignNote3.StylePriority.UseTextAlignment = false;
            this.lblSignNote3.Text = "";
            this.lblSignNote3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignDateCaption1
            // 
            this.lblSignDateCaption1.Dpi = 254F;
            this.lblSignDateCaption1.Font = new System.Drawing.Font("", 8F);
            this.lblSignDateCaption1.LocationFloat = new PointFloat(1391.937F, 835.1458F);
            this.lblSignDateCaption1.Name = "lblSignDateCaption1";
            this.lblSignDateCaption1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignDateCaption1.SizeF = new System.Drawing.SizeF(84.66663F, 43.17999F);
            this.lblSignDateCaption1.StylePriority.UseFont = false;
            this.lblSignDateCaption1.StylePriority.UseTextAlignment = false;
            this.lblSignDateCaption1.Text = "";
            this.lblSignDateCaption1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignTitle1
            // 
            this.lblSignTitle1.Dpi = 254F;
            this.lblSignTitle1.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle1.LocationFloat = new PointFloat(195.3697F, 884.1533F);
            this.lblSignTitle1.Name = "lblSignTitle1";
            this.lblSignTitle1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle1.SizeF = new System.Drawing.SizeF(333.3751F, 43.17999F);
            this.lblSignTitle1.StylePriority.UseFont = false;
            this.lblSignTitle1.StylePriority.UseTextAlignment = false;
            this.lblSignTitle1.Text = "";
            this.lblSignTitle1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblReasonCaption
            // 
            this.lblReasonCaption.Dpi = 254F;
            this.lblReasonCaption.Font = new System.Drawing.Font("", 10F);
            this.lblReasonCaption.LocationFloat = new PointFloat(74.32581F, 557.9472F);
            this.lblReasonCaption.Multiline = true;
            this.lblReasonCaption.Name = "lblReasonCaption";
            this.lblReasonCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReasonCaption.SizeF = new System.Drawing.SizeF(340.9601F, 64.34668F);
            this.lblReasonCaption.StylePriority.UseFont = false;
            this.lblReasonCaption.StylePriority.UseTextAlignment = false;
            this.lblReasonCaption.Text = "";
            this.lblReasonCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblInvoiceId
            // 
            this.lblInvoiceId.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmInvoiceId, "Text", string.Empty)});
            this.lblInvoiceId.Dpi = 254F;
            this.lblInvoiceId.Font = new System.Drawing.Font("", 10F);
            this.lblInvoiceId.LocationFloat = new PointFloat(1587.959F, 423.4834F);
            this.lblInvoiceId.Name = "lblInvoiceId";
            this.lblInvoiceId.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblInvoiceId.SizeF = new System.Drawing.SizeF(298.725F, 59.05493F);
            this.lblInvoiceId.StylePriority.UseFont = false;
            this.lblInvoiceId.StylePriority.UseTextAlignment = false;
            this.lblInvoiceId.Text = "lblInvoiceId";
            this.lblInvoiceId.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmInvoiceId
            // 
            this.prmInvoiceId.Name = "InvoiceId";
            this.prmInvoiceId.Value = string.Empty;
            // 
            // lblAmount
            // 
            this.lblAmount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblAmount.Dpi = 254F;
            this.lblAmount.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.lblAmount.LocationFloat = new PointFloat(422.1818F, 622.2939F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAmount.SizeF = new System.Drawing.SizeF(507.4446F, 56.40912F);
            this.lblAmount.StylePriority.UseFont = false;
            this.lblAmount.StylePriority.UseTextAlignment = false;
            this.lblAmount.Text = "lblAmount";
            this.lblAmount.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCustomerCaption
            // 
            this.lblCustomerCaption.Dpi = 254F;
            this.lblCustomerCaption.Font = new System.Drawing.Font("", 10F);
            this.lblCustomerCaption.LocationFloat = new PointFloat(74.32581F, 423.4834F);
            this.lblCustomerCaption.Multiline = true;
            this.lblCustomerCaption.Name = "lblCustomerCaption";
            this.lblCustomerCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCustomerCaption.SizeF = new System.Drawing.SizeF(340.9601F, 59.05493F);
            this.lblCustomerCaption.StylePriority.UseFont = false;
            this.lblCustomerCaption.StylePriority.UseTextAlignment = false;
            this.lblCustomerCaption.Text = "";
            this.lblCustomerCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblReason
            // 
            this.lblReason.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReason, "Text", string.Empty)});
            this.lblReason.Dpi = 254F;
            this.lblReason.Font = new System.Drawing.Font("", 10F);
            this.lblReason.LocationFloat = new PointFloat(422.1818F, 557.9472F);
            this.lblReason.Name = "lblReason";
            this.lblReason.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReason.SizeF = new System.Drawing.SizeF(1002.216F, 64.34668F);
            this.lblReason.StylePriority.UseFont = false;
            this.lblReason.StylePriority.UseTextAlignment = false;
            this.lblReason.Text = "lblReason";
            this.lblReason.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblInvoiceIdCaption
            // 
            this.lblInvoiceIdCaption.Dpi = 254F;
            this.lblInvoiceIdCaption.Font = new System.Drawing.Font("", 10F);
            this.lblInvoiceIdCaption.LocationFloat = new PointFloat(1460.056F, 423.4834F);
            this.lblInvoiceIdCaption.Name = "lblInvoiceIdCaption";
            this.lblInvoiceIdCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblInvoiceIdCaption.SizeF = new System.Drawing.SizeF(127.9032F, 59.05493F);
            this.lblInvoiceIdCaption.StylePriority.UseFont = false;
            this.lblInvoiceIdCaption.StylePriority.UseTextAlignment = false;
            this.lblInvoiceIdCaption.Text = "";
            this.lblInvoiceIdCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmCustomerAddress, "Text", string.Empty)});
            this.lblCustomerAddress.Dpi = 254F;
            this.lblCustomerAddress.Font = new System.Drawing.Font("", 10F);
            this.lblCustomerAddress.LocationFloat = new PointFloat(422.1818F, 489.5384F);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCustomerAddress.SizeF = new System.Drawing.SizeF(1003.217F, 68.40884F);
            this.lblCustomerAddress.StylePriority.UseFont = false;
            this.lblCustomerAddress.StylePriority.UseTextAlignment = false;
            this.lblCustomerAddress.Text = "lblCustomerAddress";
            this.lblCustomerAddress.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CUSTOMER_RECEIPT.CustomerName")});
            this.lblCustomerName.Dpi = 254F;
            this.lblCustomerName.Font = new System.Drawing.Font("", 10F);
            this.lblCustomerName.LocationFloat = new PointFloat(422.1818F, 423.4834F);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCustomerName.SizeF = new System.Drawing.SizeF(1003.217F, 59.05502F);
            this.lblCustomerName.StylePriority.UseFont = false;
            this.lblCustomerName.StylePriority.UseTextAlignment = false;
            this.lblCustomerName.Text = "lblCustomerName";
            this.lblCustomerName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDateCaption1
            // 
            this.lblDateCaption1.Dpi = 254F;
            this.lblDateCaption1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDateCaption1.LocationFloat = new PointFloat(638.6812F, 339.8541F);
            this.lblDateCaption1.Name = "lblDateCaption1";
            this.lblDateCaption1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDateCaption1.SizeF = new System.Drawing.SizeF(100.3828F, 43.17999F);
            this.lblDateCaption1.StylePriority.UseFont = false;
            this.lblDateCaption1.StylePriority.UseTextAlignment = false;
            this.lblDateCaption1.Text = "";
            this.lblDateCaption1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblAmountText
            // 
            this.lblAmountText.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmAmountText, "Text", string.Empty)});
            this.lblAmountText.Dpi = 254F;
            this.lblAmountText.Font = new System.Drawing.Font("", 10F);
            this.lblAmountText.LocationFloat = new PointFloat(422.1818F, 689.9951F);
            this.lblAmountText.Name = "lblAmountText";
            this.lblAmountText.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAmountText.SizeF = new System.Drawing.SizeF(1464.502F, 59.05499F);
            this.lblAmountText.StylePriority.UseFont = false;
            this.lblAmountText.StylePriority.UseTextAlignment = false;
            this.lblAmountText.Text = "lblAmountText";
            this.lblAmountText.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmAmountText
            // 
            this.prmAmountText.Name = "AmountText";
            this.prmAmountText.Value = string.Empty;
            // 
            // lblCustomerAddressCaption
            // 
            this.lblCustomerAddressCaption.Dpi = 254F;
            this.lblCustomerAddressCaption.Font = new System.Drawing.Font("", 10F);
            this.lblCustomerAddressCaption.LocationFloat = new PointFloat(74.32581F, 489.5384F);
            this.lblCustomerAddressCaption.Name = "lblCustomerAddressCaption";
            this.lblCustomerAddressCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCustomerAddressCaption.SizeF = new System.Drawing.SizeF(340.9601F, 68.40884F);
            this.lblCustomerAddressCaption.StylePriority.UseFont = false;
            this.lblCustomerAddressCaption.StylePriority.UseTextAlignment = false;
            this.lblCustomerAddressCaption.Text = "";
            this.lblCustomerAddressCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblFormCode
            // 
            this.lblFormCode.Dpi = 254F;
            this.lblFormCode.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold);
            this.lblFormCode.LocationFloat = new PointFloat(1529.782F, 0F);
            this.lblFormCode.Multiline = true;
            this.lblFormCode.Name = "lblFormCode";
            this.lblFormCode.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFormCode.SizeF = new System.Drawing.SizeF(295.8396F, 43.17999F);
            this.lblFormCode.StylePriority.UseFont = false;
            this.lblFormCode.StylePriority.UseTextAlignment = false;
            this.lblFormCode.Text = "";
            this.lblFormCode.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblFormNote
            // 
            this.lblFormNote.Dpi = 254F;
            this.lblFormNote.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Italic);
            this.lblFormNote.LocationFloat = new PointFloat(1382.18F, 39.07594F);
            this.lblFormNote.Multiline = true;
            this.lblFormNote.Name = "lblFormNote";
            this.lblFormNote.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFormNote.SizeF = new System.Drawing.SizeF(536.2539F, 86.36F);
            this.lblFormNote.StylePriority.UseFont = false;
            this.lblFormNote.StylePriority.UseTextAlignment = false;
            this.lblFormNote.Text = "";
            this.lblFormNote.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignTitle2
            // 
            this.lblSignTitle2.Dpi = 254F;
            this.lblSignTitle2.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle2.LocationFloat = new PointFloat(761.6897F, 884.1534F);
            this.lblSignTitle2.Name = "lblSignTitle2";
            this.lblSignTitle2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle2.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignTitle2.StylePriority.UseFont = false;
            this.lblSignTitle2.StylePriority.UseTextAlignment = false;
            this.lblSignTitle2.Text = "";
            this.lblSignTitle2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignNote2
            // 
            this.lblSignNote2.Dpi = 254F;
            this.lblSignNote2.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Italic);
            this.lblSignNote2.LocationFloat = new PointFloat(761.6897F, 927.3333F);
            this.lblSignNote2.Name = "lblSignNote2";
            this.lblSignNote2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignNote2.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignNote2.StylePriority.UseFont = false;
            this.lblSignNote2.StylePriority.UseTextAlignment = false;
            this.lblSignNote2.Text = "";
            this.lblSignNote2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignNote1
            // 
            this.lblSignNote1.Dpi = 254F;
            this.lblSignNote1.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Italic);
            this.lblSignNote1.LocationFloat = new PointFloat(195.3697F, 927.3333F);
            this.lblSignNote1.Name = "lblSignNote1";
            this.lblSignNote1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignNote1.SizeF = new System.Drawing.SizeF(331.3751F, 43.18005F);
            this.lblSignNote1.StylePriority.UseFont = false;
            this.lblSignNote1.StylePriority.UseTextAlignment = false;
            this.lblSignNote1.Text = "";
            this.lblSignNote1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignTitle3
            // 
            this.lblSignTitle3.Dpi = 254F;
            this.lblSignTitle3.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold);
            this.lblSignTitle3.LocationFloat = new PointFloat(1460.056F, 884.1531F);
            this.lblSignTitle3.Name = "lblSignTitle3";
            this.lblSignTitle3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSignTitle3.SizeF = new System.Drawing.SizeF(317.5F, 43.17999F);
            this.lblSignTitle3.StylePriority.UseFont = false;
            this.lblSignTitle3.StylePriority.UseTextAlignment = false;
            this.lblSignTitle3.Text = "";
            this.lblSignTitle3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblDatePart1
            // 
            this.lblDatePart1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblDatePart1.Dpi = 254F;
            this.lblDatePart1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDatePart1.LocationFloat = new PointFloat(740.5229F, 339.8542F);
            this.lblDatePart1.Name = "lblDatePart1";
            this.lblDatePart1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDatePart1.SizeF = new System.Drawing.SizeF(89.9585F, 43.17996F);
            this.lblDatePart1.StylePriority.UseFont = false;
            this.lblDatePart1.StylePriority.UseTextAlignment = false;
            this.lblDatePart1.Text = "lblDatePart1";
            this.lblDatePart1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmTitle
            // 
            this.prmTitle.Name = "Title";
            this.prmTitle.Value = string.Empty;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 103F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 98F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dsReceipt
            // 
            this.dsReceipt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // customerReceiptTableAdapter
            // 
            this.customerReceiptTableAdapter.ClearBeforeFill = true;
            // 
            // prmSaleOrganization
            // 
            this.prmSaleOrganization.Name = "SALE_ORGANIZATION";
            this.prmSaleOrganization.Value = string.Empty;
            // 
            // prmEmployee
            // 
            this.prmEmployee.Name = "EMPLOYEE";
            this.prmEmployee.Value = string.Empty;
            // 
            // lblEmployee
            // 
            this.lblEmployee.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmEmployee, "Text", string.Empty)});
            this.lblEmployee.Dpi = 254F;
            this.lblEmployee.Font = new System.Drawing.Font("", 9.75F);
            this.lblEmployee.LocationFloat = new PointFloat(647.7917F, 1103.207F);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.lblEmployee.SizeF = new System.Drawing.SizeF(505.3542F, 58.42004F);
            this.lblEmployee.StylePriority.UseFont = false;
            this.lblEmployee.StylePriority.UseTextAlignment = false;
            this.lblEmployee.Text = "lblEmployee";
            this.lblEmployee.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSaleOrganization
            // 
            this.lblSaleOrganization.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmSaleOrganization, "Text", string.Empty)});
            this.lblSaleOrganization.Dpi = 254F;
            this.lblSaleOrganization.Font = new System.Drawing.Font("", 9.75F);
            this.lblSaleOrganization.LocationFloat = new PointFloat(422.1818F, 762.6349F);
            this.lblSaleOrganization.Name = "lblSaleOrganization";
            this.lblSaleOrganization.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.lblSaleOrganization.SizeF = new System.Drawing.SizeF(328.0833F, 58.41998F);
            this.lblSaleOrganization.StylePriority.UseFont = false;
            this.lblSaleOrganization.StylePriority.UseTextAlignment = false;
            this.lblSaleOrganization.Text = "lblSaleOrganization";
            this.lblSaleOrganization.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmCustomerAddress
            // 
            this.prmCustomerAddress.Name = "ADDRESS";
            this.prmCustomerAddress.Value = string.Empty;
            // 
            // prmReason
            // 
            this.prmReason.Name = "REASON";
            this.prmReason.Value = string.Empty;
            // 
            // RptReceiptInvoice2011
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.DataAdapter = this.customerReceiptTableAdapter;
            this.DataMember = "";
            this.DataSource = this.dsReceipt;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(64, 101, 103, 98);
            this.PageHeight = 1481;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.Parameters.AddRange(new Parameter[] {
            this.prmCompany,
            this.prmAddress,
            this.prmFax,
            this.prmTell,
            this.prmTitle,
            this.prmAmountText,
            this.prmInvoiceId,
            this.prmSaleOrganization,
            this.prmEmployee,
            this.prmCustomerAddress,
            this.prmReason});
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.dsReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
