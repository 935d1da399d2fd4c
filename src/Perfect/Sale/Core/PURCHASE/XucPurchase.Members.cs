// Own part of XucPurchase: joins the declared (.cs) and designer names to one control each,
// creates the declared controls that no part creates, and writes the members the parts call but none defines.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Perfect.Common;
using QuadeVex;
using Perfect.Sale.Core.Common.DS.dsProviderTableAdapters;
using Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters;
using Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using Perfect.Sale.Core.Common.DS.dsUnitTableAdapters;
using Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters;

namespace Perfect.Sale.Core.PURCHASE
{
    public partial class XucPurchase
    {
        #region Types the parts use

        public delegate void SuccessEventhandler();

        private enum TableType { DTH }

        private enum Frieght { VAT, NONVAT, DIS }

        /// <summary>What the line grid is doing (m_CellStatus): idle, writing its own cells, clearing a cell, or which column changed.</summary>
        private enum CellStatus
        {
            NONE, BUSY, DELETE, QTY, PRODUCT_ID, PRODUCT_CODE, PURCHASE_PRICE, TOTAL, DISTRIBUTOR, SET_UNIT, DISCOUNT,
            DISCOUNT_RATE, VAT_ID, STOCK_PRICE
        }

        /// <summary>The Delete key's states of m_CellStatus (SaveAndPrint) under the names LineEdits reads them by: one state field.</summary>
        private static class Act
        {
            public const CellStatus None = CellStatus.NONE;
            public const CellStatus Delete = CellStatus.DELETE;
        }

        /// <summary>Field names of the line grid: product code and quantity.</summary>
        private static class tbStock
        {
            public const string fdCode = "Product_ID";
            public const string fdQty = "Quantity";
        }

        private static class gUtils
        {
            public static string Name(DataColumn column) { return column.ColumnName; }
        }

        #endregion

        #region State the line edits and the save keep

        private CellStatus m_CellStatus = CellStatus.NONE;
        private string m_PurchaseID = string.Empty;
        private string m_UnitConvertCode = string.Empty;
        private SuccessEventhandler m_SuccessHandler;

        #endregion

        #region One control under several names

        // Designer names of the controls the .cs part declares.
        private GridLookUpEdit gdLookUpCompany { get { return gcoProvider; } set { gcoProvider = value; } }
        private GridView gvProvider { get { return gcoProviderView; } set { gcoProviderView = value; } }
        private GridColumn colPROVIDER { get { return colProviderID; } set { colProviderID = value; } }
        private GridColumn colNAME { get { return colProviderName; } set { colProviderName = value; } }
        private GridLookUpEdit gdLookUpTerm { get { return gcoCashTerm; } set { gcoCashTerm = value; } }
        private GridView gvCashTerm { get { return gcoCashTermView; } set { gcoCashTermView = value; } }
        private GridColumn colTERM_NAME { get { return colCashTermName; } set { colCashTermName = value; } }
        private GridLookUpEdit gdLookUpMethod { get { return gcoCashMethod; } set { gcoCashMethod = value; } }
        private GridView gvCashMethod { get { return gcoCashMethodView; } set { gcoCashMethodView = value; } }
        private GridColumn colCASH_METHOD { get { return colCashMethodID; } set { colCashMethodID = value; } }
        private GridLookUpEdit lupEmployee { get { return glpEmployee; } set { glpEmployee = value; } }
        private GridView gvEmployee { get { return glpEmployeeView; } set { glpEmployeeView = value; } }
        private GridColumn colCUR_EMP_ID { get { return colEmployeeID; } set { colEmployeeID = value; } }
        private GridColumn colTITLE_CODE { get { return colEmployeeName; } set { colEmployeeName = value; } }
        // The supplier-code lookup (ValueMember PROVIDER), which UIEvents copies into the supplier box.
        private GridLookUpEdit lupDocType { get { return glpCustomer; } set { glpCustomer = value; } }
        private GridView gvDocType1 { get { return glpCustomerView; } set { glpCustomerView = value; } }
        private GridColumn colDOC_NAME { get { return colCustomerID; } set { colCustomerID = value; } }
        private GridColumn colDOC_TYPE { get { return colCustomerName; } set { colCustomerName = value; } }
        private GridView gvList { get { return gvDetail; } set { gvDetail = value; } }
        private GridColumn colPRODUCT { get { return colProductCode; } set { colProductCode = value; } }
        private RepositoryItemGridLookUpEdit reProduct { get { return outRepository; } set { outRepository = value; } }
        private MemoEdit meRemark { get { return memoEdit1; } set { memoEdit1 = value; } }
        private DateEdit dtMFG { get { return date_Bill; } set { date_Bill = value; } }
        private LayoutControl lcMain { get { return layoutControl1; } set { layoutControl1 = value; } }
        private LayoutControlGroup lcgMain { get { return layoutControlGroup1; } set { layoutControlGroup1 = value; } }
        private EmptySpaceItem emptyspaceItem1 { get { return emptySpaceItem1; } set { emptySpaceItem1 = value; } }
        private DS.dsPURCHASE dsPurchase_detail1 { get { return dsPurchase1; } set { dsPurchase1 = value; } }
        private Common.DS.dsProvider dsProvider1 { get { return dsProvider; } set { dsProvider = value; } }
        private Common.DS.dsCashTerm dsCashTerm1 { get { return dsCashTerm; } set { dsCashTerm = value; } }
        private Common.DS.dsCashMethod dsCashMethod1 { get { return dsCashMethod; } set { dsCashMethod = value; } }
        private Common.DS.dsPRODUCT dsProduct { get { return dsPRODUCT; } set { dsPRODUCT = value; } }
        private Common.DS.dsStock dsStock1 { get { return dsStock; } set { dsStock = value; } }
        private Common.DS.dsUnit dsUnit1 { get { return dsUnit; } set { dsUnit = value; } }
        private PROVIDERTableAdapter dsProviderTableAdapters1 { get { return PROVIDERTableAdapter; } set { PROVIDERTableAdapter = value; } }
        private CASH_TERMTableAdapter dsCashTerm1TableAdapters1 { get { return CASH_TERMTableAdapter; } set { CASH_TERMTableAdapter = value; } }
        private CASH_METHODTableAdapter dsCashMethodTableAdapters1 { get { return CASH_METHODTableAdapter; } set { CASH_METHODTableAdapter = value; } }
        private STOCKTableAdapter dsStock1TableAdapters1 { get { return sTOCKTableAdapter; } set { sTOCKTableAdapter = value; } }
        private PRODUCTTableAdapter dsPRODUCTTableAdapters1 { get { return pRODUCTTableAdapter; } set { pRODUCTTableAdapter = value; } }
        private UNITTableAdapter dsUnitTableAdapters1 { get { return uNITTableAdapter; } set { uNITTableAdapter = value; } }
        private EMPLOYEETableAdapter dsEmployee1TableAdapters1 { get { return EMPLOYEETableAdapter; } set { EMPLOYEETableAdapter = value; } }
        private BindingSource autoCostBindingSource { get { return purchaseDetailBindingSource; } set { purchaseDetailBindingSource = value; } }
        private BindingSource productFocusInBindingSource { get { return stockBindingSource; } set { stockBindingSource = value; } }
        private BindingSource vat1BindingSource { get { return vatBindingSource; } set { vatBindingSource = value; } }
        private BindingSource dsEmployeeSaleBindingSource { get { return employeeBindingSource; } set { employeeBindingSource = value; } }

        #endregion

        #region Controls of their own

        // Designer controls that no other part declares.
        private TextEdit txtRef, txtAppNo, txtPdsRev, txtTaxRef, txtBranch, txtTaxID, txtPre;
        private CheckEdit chkTax, chkConfirm, chkPDS, chkInVat, chkVatReg;
        private CalcEdit txtPDS, txtDealAdd, txtDisAdd, txtDealMulti;
        private ComboBoxEdit cboDiscAdd;
        private DateEdit dtTaxDate, dtProdate;
        private RepositoryItemCalcEdit rePriceUnit;
        private RepositoryItemDateEdit reDate;
        private RepositoryItemGridLookUpEdit reBarcode, productFocusIn, rpvat, reUnit;
        private GridView gvProduct, barView, productView, vatView, unitView;
        private GridColumn costDocCol, colRECORD_STATUS, colRecordStatus, colPRODUCT1, colNAME1, colBARCODE, colTYPE, colGROUP,
            colGROUP1, colPRODUCT2, colBarPRODUCT, colBarNAME, colBarBARCODE, colBarTYPE, colBarGROUP, colBarCLASS,
            colPRODUCT_NAME, colNAME2, colBARCODE1, colCOST2, colUNIT, colQTY, colCOST, colUnitCode, colUnitName, colPRICE,
            colAMOUNT, colCOST4, colREMARK, colPRICE2, colTOTAL, colEXPIRE_DATE, colDELETE_STATUS, colEXC;
        private LayoutControlGroup lcgHead, lcgFoot, lcRight;
        private LayoutControlItem liHead, liGrid, lciVat, lciInVat, lcCenper, ciRemark, liCusName, lcInVcode, lcInVat, lcTax2,
            lcInvoice, ciTaxCus, ciTaxDT, liRightCR, lciProduceDate, ctlProvider, lciAppv, lciAPPV, lciProdate, lciPds, lciUnit,
            lciTransType, lciDealMulti, liCredit, liVatIn, lblGrdDt, lblPrintLnRcd, liPds;
        private SplitterItem lcSplitter, lcSpaceIn, lcSpcPre;

        // Controls with no counterpart in the designer or the .cs part (outside the layout).
        private readonly TextEdit txtContactName = new TextEdit(), eyb = new TextEdit(), eyd = new TextEdit(), txtRefOrgNo = new TextEdit();
        private readonly CheckEdit chkIsBill = new CheckEdit(), chkSetAdvance = new CheckEdit();
        private readonly ComboBoxEdit cboCurrency = new ComboBoxEdit();
        private readonly CalcEdit txtExchangeRate = new CalcEdit(), txtFreightCost = new CalcEdit();
        private readonly DateEdit dtDeliveryDate = new DateEdit();
        private readonly LayoutControlItem lciAdvance = new LayoutControlItem(), lciExchangeRate = new LayoutControlItem(),
            lciFreightVat = new LayoutControlItem(), lciFreightNonVat = new LayoutControlItem(), lciFreightDis = new LayoutControlItem();
        private readonly GridColumn colStock = new GridColumn(), ewu = new GridColumn(), ewv = new GridColumn(),
            colTotalAmountSum = new GridColumn(), colOtherAmountSum = new GridColumn(), colAmountSum = new GridColumn();

        // The purchase-line columns LineEdits computes with, on the line grid under dsPURCHASE.PURCHASE_DETAIL's names.
        private readonly GridColumn colProduct_ID = Column("Product_ID", "Product"), colProduct_Code = Column("Product_Code", "Code"),
            colDETAIL_NAME = Column("Product_Name", "Name"), colDistributor_ID = Column("StockID", "Stock"),
            colUnit = Column("Unit", "Unit"), colConvert = Column("UnitConvert", "Convert"), colQty = Column("Quantity", "Qty"),
            colPurchasePrice = Column("UnitPrice", "Price"), colTotal = Column("Amount", "Amount"),
            colDiscountRate = Column("DiscountRate", "Disc. %"), colDiscount = Column("Discount", "Discount"),
            colVATID = Column("Vat", "VAT"), colVATAmount = Column("VatAmount", "VAT amount"),
            colTempStockPrice = Column("Cost", "Stock price"), colTran_Type = Column("RefType", "Type"),
            colSERINO = Column("SerialNo", "Serial"), colEXPIRDATE = Column("ExpiryDate", "Expiry");

        private static GridColumn Column(string field, string caption)
        {
            GridColumn column = new GridColumn();
            column.FieldName = field;
            column.Caption = caption;
            column.Visible = true;
            return column;
        }

        /// <summary>
        /// Creates the controls the .cs part declares and reads but the designer part never creates, and puts the
        /// purchase-line columns on the line grid.
        /// </summary>
        private void CreateControls()
        {
            cboType = new ComboBoxEdit();
            txtCustomerName = new TextEdit();
            txtMobile = new TextEdit();
            txtFax = new TextEdit();
            txtEmail = new TextEdit();
            txtTax = new TextEdit();
            tPercent = new CalcEdit();
            tValue = new CalcEdit();
            date_Expire = new DateEdit();
            edtFromDate = new DateEdit();
            layoutBarcode = new LayoutControlItem();
            pWShowAmount = Column("Batch", "Batch");
            gvDetail.Columns.AddRange(new GridColumn[] { colProduct_ID, colProduct_Code, colDETAIL_NAME, colDistributor_ID,
                colUnit, colConvert, colQty, colPurchasePrice, colTotal, colDiscountRate, colDiscount, colVATID, colVATAmount,
                colTempStockPrice, colTran_Type, colSERINO, colEXPIRDATE, pWShowAmount });
        }

        #endregion

        #region Members the parts call

        private EnumRefType GetRefType()
        {
            return ReferenceType;
        }

        /// <summary>The rate of a line's VAT cell: its code (dsVAT1, as LoadData lists them) read as GetVAT reads the name.</summary>
        private double GetVATRate(string value)
        {
            foreach (DataRow row in dsVAT1.VAT.Rows)
                if (row["VAT_CODE"].ToString() == value) return GetVAT(row["VAT_NAME"].ToString());
            return GetVAT(value);
        }

        /// <summary>The VAT column of the lines picks from the VAT list LoadData fills, by name.</summary>
        private void Tax()
        {
            rpvat.DisplayMember = "VAT_NAME";
            rpvat.ValueMember = "VAT_CODE";
            colVATID.ColumnEdit = rpvat;
        }

        /// <summary>The barcode lookup of the lines reads the product list (its BARCODE and PRODUCT columns).</summary>
        private void LoadBarcode()
        {
            productFocusIn.DataSource = productBindingSource;
        }

        /// <summary>Commits the edited line, so the table and the grid's totals read its new values.</summary>
        private void UpdateRowTotals()
        {
            gvDetail.UpdateCurrentRow();
        }

        /// <summary>The balance under the lines: credit plus the lines' VAT less the freight (as the freight box computes it).</summary>
        private void UpdateFooterTotals()
        {
            mduFrieghtCost_Validated(this, EventArgs.Empty);
        }

        /// <summary>The grid's popup menu items follow whether the grid holds lines.</summary>
        private void Event_XucGrid()
        {
            DisableMenu(gvDetail.RowCount == 0);
        }

        /// <summary>Default payment method and term (the first of each list) where none is chosen yet.</summary>
        private void gcoCashMethod_ButtonClick(object sender, EventArgs e)
        {
            LoadCashMethod();
            LoadCashTerm();
        }

        /// <summary>A product picked in the product list becomes a new line.</summary>
        private void m_product_ItemSelected(object sender, PRODUCT e)
        {
            ProductAdd(e);
        }

        #endregion

        #region Handlers the designer attaches

        /// <summary>A key typed into the header or the grid marks the voucher as changed.</summary>
        private void Control_KeyPress(object sender, EventArgs e)
        {
            if (e is KeyPressEventArgs) xucPurchaseB1_KeyPress(sender, (KeyPressEventArgs)e);
        }

        /// <summary>Enter in a header box moves to the next box.</summary>
        private void Control_Enter_KeyDown(object sender, EventArgs e)
        {
            KeyEventArgs key = e as KeyEventArgs;
            if (key != null && key.KeyCode == Keys.Return && sender is Control)
                SelectNextControl((Control)sender, true, true, true, true);
        }

        /// <summary>Choosing a supplier code selects that supplier.</summary>
        private void lupDocType_EditValueChanged(object sender, EventArgs e)
        {
            mslBPcode_EditValueChanged(sender, e);
        }

        /// <summary>Double-clicking a product cell opens the product.</summary>
        private void reProduct_DoubleClick(object sender, EventArgs e)
        {
            ProductDetail();
        }

        private void reBarcode_DoubleClick(object sender, EventArgs e)
        {
            ProductDetail();
        }

        private void productFocusIn_DoubleClick(object sender, EventArgs e)
        {
            ProductDetail();
        }

        // No behaviour is implied by these names: OnLoad already loads the data (a second load would list the VAT
        // choices twice), the layout is not saved (SaveLayout is empty), and the remaining boxes feed no calculation.
        private void Control_Load(object sender, EventArgs e) { }
        private void ucBarB_Load(object sender, EventArgs e) { }
        private void gvList_Layout(object sender, EventArgs e) { }
        private void ButtonClick(object sender, EventArgs e) { }
        private void gdLookUpMethod_EditValueChanged(object sender, EventArgs e) { }
        private void gdLookUpTerm_EditValueChanged(object sender, EventArgs e) { }
        private void chkPDS_CheckedChanged(object sender, EventArgs e) { }
        private void chkPDS_MouseHover(object sender, EventArgs e) { }
        private void txtPDS_EditValueChanged(object sender, EventArgs e) { }
        private void txtDisAdd_EditValueChanged(object sender, EventArgs e) { }
        private void cboDiscAdd_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cboDiscAdd_SelectedValueChanged(object sender, EventArgs e) { }
        private void chkInVat_CheckedChanged(object sender, EventArgs e) { }

        #endregion
    }
}
