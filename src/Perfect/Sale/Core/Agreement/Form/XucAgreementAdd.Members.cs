/*
 * Gives the agreement screen's partial class its designer-declared controls, second property names
 * for controls held in other fields, the state the line and credit code share, and the forwarding
 * handlers the designer wires. Each alias property reads and writes one backing field, so
 * whichever name the designer assigns, both names refer to the same control, data set or adapter.
 * The credit handler works out credit left from _creditLimit and the subtotal box and flags a
 * negative result. Totals come from summing AGREEMENT_DETAIL columns with DataTable.Compute after
 * the grid posts its pending edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Perfect.Common;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Agreement.DS;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.SALE.DS;
using QuadeVex;

namespace Perfect.Sale.Core.Agreement.Form
{
    // The members the other pieces of XucAgreementAdd use but none declares: the designer's controls, the designer's
    // names for controls xucAgreementAdd.cs declares, the state Lookups/Save/LineEdits keep, the handler
    // names the designer attaches, and the helpers Lookups/LineEdits call.
    public partial class XucAgreementAdd
    {
        #region Designer controls declared nowhere else
        private BandedGridColumn AVGHEIGHT, PROJECTCODE, QUANTITY, TOTALAMT, UNIT, UNITCODE1;
        private GridColumn CASH_TERMCD, CS_METHDCD, CS_MTHDDSC, CUSNAME_THAI, CUSTOMERCODE1, DESCRIPTION, DISCOUNTAMT, EMPID, EMPNAME_THAI,
            MAX_QTY, NAME, PRICE, PRICELIST_NOs1, PRODUCTCODE1, PRODUCTNAME_THAI, PROJECTCODE1, PURCHASE_PRICE, PiMasPRODUCTNAME_THAI, RATE, SALE_AMT;
        private GridView gvPS_Client, gv_Cus_CASH_TERM_PS, gv_Cus_METHOD_CARD, gv_Cus_METHOD_PS, gv_EmployeePS, gv_PROJECT, gv_PriceList,
            gv_RepositoryItemtxtQty, gv_Stock, gv_Unit;
        private TextEdit txtCusFax, txtCusTaxID, txtCusTel, txtDiscountBillNumber, txtRemarkForm;
        private MemoEdit txtCusAddress;
        private GridLookUpEdit GLKCUS, PRICELIST_NO, glkCASH_TERMCD, glkCus_METHOD, glkCus_METHOD_CARD, glkEmployee;
        private CalcEdit txtDiscount, txtNetAmount, txtSubTotal, txtTotalAmount, txtVATAmount;
        private CheckEdit chkIsDiscountSlip, ckbAccept, ckbDiscountVat, ckbIncludeVat, ckeConfirmed;
        private DateEdit dateConfirmed, dateDistCashExpired;
        private RepositoryItemGridLookUpEdit RepositoryItemtxtQty, rpeProjectGrid, rpeUnit, rpeUnitAlt;
        private RepositoryItemLookUpEdit riLookupBarcode;
        private RepositoryItemDateEdit riDatetime4;
        private RepositoryItemCalcEdit calcNetAmount;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem31, layoutControlItem34;
        private EmptySpaceItem emptySpaceItem4, emptySpaceItem6;
        private SplitterItem splitterItem7;
        private BindingSource priceListBindingSource;
        #endregion

        #region The designer's names for controls xucAgreementAdd.cs declares
        /// <summary>
        /// Each property is a second name over a field of the other part: the getter and the setter
        /// both use that field, so assigning through either name replaces the object both names
        /// see.
        /// </summary>
        private LayoutControl ucDataForm { get { return layoutControl1; } set { layoutControl1 = value; } }
        private TextEdit txtAgreementCode { get { return txtAgreementNo; } set { txtAgreementNo = value; } }
        private DateEdit datePick { get { return dteAgreementDate; } set { dteAgreementDate = value; } }
        private DateEdit dtDateExp { get { return dteEndDate; } set { dteEndDate = value; } }
        private DateEdit dteSTARTDATE { get { return dteRequire; } set { dteRequire = value; } }
        private dsAgreement_Detail dsAgreement_Detail { get { return dsAgreement_Detail1; } set { dsAgreement_Detail1 = value; } }
        private dsCustomer _dsCustomer { get { return dsCustomer1; } set { dsCustomer1 = value; } }
        private dsPRODUCT dsPRODUCT { get { return dsProduct1; } set { dsProduct1 = value; } }
        private dsStock dsStock { get { return dsStock1; } set { dsStock1 = value; } }
        private dsUnit dsUnit { get { return dsUnit1; } set { dsUnit1 = value; } }
        private dsCashMethod _dsCashMethod { get { return dsCashMethod1; } set { dsCashMethod1 = value; } }
        private dsCashTerm _dsCashTerm { get { return dsCashTerm1; } set { dsCashTerm1 = value; } }
        private dsEmployee _dsEmployee { get { return dsEmployee1; } set { dsEmployee1 = value; } }
        private dsVAT dsVAT { get { return dsVAT1; } set { dsVAT1 = value; } }
        private dsEmpSale _dsEmpSale { get { return dsEmpSale1; } set { dsEmpSale1 = value; } }
        /// <summary>
        /// The adapter names follow the same rule, so filling through either name uses one adapter
        /// and its Connection.
        /// </summary>
        private DS.dsAgreement_DetailTableAdapters.AGREEMENT_DETAILTableAdapter aGREEMENT_DETAILTableAdapter { get { return agreementDetailTableAdapter; } set { agreementDetailTableAdapter = value; } }
        private Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter cUSTOMERTableAdapter { get { return customerTableAdapter; } set { customerTableAdapter = value; } }
        private Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter cASH_TERMTableAdapter { get { return cashTermTableAdapter; } set { cashTermTableAdapter = value; } }
        private Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter cASH_METHODTableAdapter { get { return cashMethodTableAdapter; } set { cashMethodTableAdapter = value; } }
        private Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter eMPLOYEETableAdapter { get { return employeeTableAdapter; } set { employeeTableAdapter = value; } }
        private Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter { get { return productTableAdapter; } set { productTableAdapter = value; } }
        private Common.DS.dsUnitTableAdapters.UNITTableAdapter uNITTableAdapter { get { return unitTableAdapter; } set { unitTableAdapter = value; } }
        private Common.DS.dsStockTableAdapters.STOCKTableAdapter sTOCKTableAdapter { get { return stockTableAdapter; } set { stockTableAdapter = value; } }
        private BindingSource agreement_detailBindingSource { get { return agreementDetailBindingSource; } set { agreementDetailBindingSource = value; } }
        private BindingSource cash_methodBindingSource { get { return cashMethodBindingSource; } set { cashMethodBindingSource = value; } }
        private BindingSource cash_termBindingSource { get { return cashTermBindingSource; } set { cashTermBindingSource = value; } }
        private BindingSource vATBindingSource { get { return vatBindingSource; } set { vatBindingSource = value; } }
        private BindingSource pRODUCTBindingSource { get { return productBindingSource; } set { productBindingSource = value; } }
        private BindingSource empByAccountBindingSource { get { return empSaleBindingSource; } set { empSaleBindingSource = value; } }
        #endregion

        #region The state Lookups/Save/LineEdits keep
        private SuccessfullEvenhandler _successfull;
        private LineEditState _lineEditState;
        private string _agreementID;
        private EnumRefType _priceType;
        /// <summary>
        /// The credit handler reads _creditLimit as the customer's limit; it is 0 until set, so a
        /// subtotal of 500 then gives a credit left of -500 and the over-limit error.
        /// </summary>
        private decimal _creditLimit, _customerDiscount;
        private int _overdueDebt;
        private bool _skipRemarkChanged;

        /// <summary>What the line grid's CellValueChanged handler is doing.</summary>
        private enum LineEditState
        {
            ActionNone, Idle, Busy, UPDATE, EDIT, BoxPieceChanged, ProductChanged, CountChanged, AmountChanged, DepotChanged,
            ProductCodeChanged, PackChanged, DiscountAmountChanged, BoxUnitChanged, DiscountChanged, XAmountChanged
        }

        // The line columns (dsAgreement_Detail.AGREEMENT_DETAIL) the CellValueChanged handler reads and writes.
        private const string _FieldProduct = "ProductID", _FieldProductCode = "PRODUCT_ID", _FieldDepot = "InventoryCode",
            _FieldPack = "UnitID", _FieldPackNumber = "PackNumber", _FieldXCount = "Quantity", _FieldBoxPiece = "PRICE",
            _FieldAmount = "AMOUNT", _FieldDiscount = "DISCOUNT", _FieldDiscountAmount = "DiscountAmount",
            _FieldBoxUnit = "CurrencyID", _FieldPIAmount = "PIAmount", _FieldXAmount = "XAmount";

        /// <summary>The corner notice the scanner handler shows.</summary>
        private static class CornerNotice
        {
            /// <summary>
            /// Alerter.Show takes the text before the caption, so the order is swapped here and
            /// callers give the caption first.
            /// </summary>
            public static void Show(System.Windows.Forms.Form owner, string caption, string text) { Alerter.Show(owner, text, caption); }
        }
        #endregion

        #region Handler names the designer attaches
        /// <summary>
        /// Each handler below only forwards its arguments to a handler of another name, so renaming
        /// either side means keeping the designer's wiring in step.
        /// </summary>
        private void check_CellValueChanged(object sender, CellValueChangedEventArgs e) { gbList_CellValueChanged(sender, e); }
        private void gbList_CellValueChanging(object sender, CellValueChangedEventArgs e) { gbList_ValidatingEditor(sender, e); }
        private void check_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) { gbList_RowIndicatorCustomDrawCell(sender, e); }
        private void check_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) { gbList_CustomRowCellEdit(sender, e); }
        private void gbList_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e) { gbList_CustomRowCellEdit(sender, e); }
        private void gv_KeyDown(object sender, KeyEventArgs e) { gcList_KeyDown(sender, e); }
        private void check_MouseDown(object sender, MouseEventArgs e) { gcList_MouseDown(sender, e); }
        /// <summary>
        /// The layout is saved under the runtime type's name, so a subclass would store its layout
        /// separately.
        /// </summary>
        private void gbList_Layout(object sender, EventArgs e) { SaveLayout(GetType().Name); }
        private void check_KeyPress(object sender, KeyPressEventArgs e) { txtPreID_KeyPress(sender, e); }
        private void check_KeyDown(object sender, KeyEventArgs e) { glkCustomer_KeyUp(sender, e); }
        private void check_EditValueChanged(object sender, EventArgs e) { glePaymentMode_EditValueChanged(sender, e); }
        /// <summary>
        /// Only presses on the customer lookup GLKCUS are forwarded; a button press on any other
        /// editor wired to this handler does nothing.
        /// </summary>
        private void check_ButtonClick(object sender, ButtonPressedEventArgs e) { if (sender == GLKCUS) glkCustomer_ButtonClick(sender, e); }
        private void GLKCustomer_EditValueChanged(object sender, EventArgs e) { glkCustomerName_EditValueChanged(sender, e); }
        private void txtPRICELIST_NO_EditValueChanged(object sender, EventArgs e) { gleProvider_EditValueChanged(sender, e); }
        private void txtSaleOrderNo_EditValueChanged(object sender, EventArgs e) { txtOrder_Validating(sender, e); }
        private void txtSaleOrderNo_Leave(object sender, EventArgs e) { txtOrder_Leave(sender, e); }
        private void txtSaleOrderNo_KeyDown(object sender, KeyEventArgs e) { txtOrder_KeyUp(sender, e); }
        private void ckbAccept_CheckedChanged(object sender, EventArgs e) { chbFilter_CheckedChanged(sender, e); }
        private void ckbConfirmed_CheckedChanged(object sender, EventArgs e) { chkShortHard_CheckedChanged(sender, e); }
        private void ckbIncludeVat_CheckedChanged(object sender, EventArgs e) { chkShortText_CheckedChanged(sender, e); }
        /// <summary>
        /// The four total boxes share one handler, so a change in any of them runs the same code.
        /// </summary>
        private void txtDiscAmount_EditValueChanged(object sender, EventArgs e) { deDate_EditValueChanged_1(sender, e); }
        private void txtVATAmount_EditValueChanged(object sender, EventArgs e) { deDate_EditValueChanged_1(sender, e); }
        private void txtSubTotal_EditValueChanged(object sender, EventArgs e) { deDate_EditValueChanged_1(sender, e); }
        private void txtNetAmount_EditValueChanged(object sender, EventArgs e) { deDate_EditValueChanged_1(sender, e); }
        private void rpeGridLookUp_KeyDown(object sender, KeyEventArgs e) { xucBaseG_KeyUp(sender, e); }
        private void rpeGridLookUp_DoubleClick(object sender, EventArgs e) { toolStripMenuItem5_Click(sender, e); }
        private void rpeGridLookUp_ButtonClick(object sender, ButtonPressedEventArgs e) { glkProduct_ButtonClick(sender, e); }
        private void rpeProjectGrid_CloseUp(object sender, CloseUpEventArgs e) { gbList_CloseUp(sender, e); }
        private void check_CloseUp(object sender, CloseUpEventArgs e) { gbList_CloseUp1(sender, e); }
        private void rpeUnit_CloseUp(object sender, CloseUpEventArgs e) { glePaymentMode_CloseUp(sender, e); }
        private void RepositoryItemGridLookUpEditUnitAlt_CloseUp(object sender, CloseUpEventArgs e) { glePaymentID_CloseUp(sender, e); }
        private void GLKCUS_CloseUp(object sender, CloseUpEventArgs e) { gleDevice_CloseUp(sender, e); }
        // No dialog of the program adds salespeople, cash methods or cash terms: these lookups' buttons do nothing.
        private void glkCus_METHOD_ButtonClick(object sender, ButtonPressedEventArgs e) { }
        private void glkCash_ButtonClick(object sender, ButtonPressedEventArgs e) { }

        /// <summary>The payment-term handler (also run as RefreshCreditLeft by SetCredit): the customer's credit left is its limit less its debt.</summary>
        private void glkCASH_TERMCD_EditValueChanged(object sender, EventArgs e)
        {
            // Worked example: a limit of 50,000 and a subtotal of 62,000 give -12,000, which sets
            // the over-limit error; a subtotal of 40,000 gives 10,000, and SetError with null
            // clears the error.
            txtTotalAmount.Value = _creditLimit - txtSubTotal.Value;
            Err.SetError(txtTotalAmount, txtTotalAmount.Value < 0 ? "Khách hàng đã vượt hạn mức tín dụng!" : null);
            // The save button is enabled whether or not the limit is exceeded.
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        private void RefreshCreditLeft(object sender, EventArgs e) { glkCASH_TERMCD_EditValueChanged(sender, e); }

        /// <summary>Search's product picker raises (sender, PRODUCT): it clears the column errors like the grid one.</summary>
        private void gbList_ValidatingEditor(object sender, PRODUCT item) { gbList_ValidatingEditor(sender, (CellValueChangedEventArgs)null); }
        #endregion

        #region Helpers Lookups and LineEdits call
        /// <summary>Shows the name columns of the depot and unit lookups of the lines.</summary>
        private void FormatLineLookups()
        {
            // rpeUnit shows Stock_Name captioned "Kho" and rpeUnitAlt shows Unit_Name captioned
            // "Đơn vị tính"; the captions are Vietnamese for depot and unit.
            FormatColumns(rpeUnit, "Stock_Name", 1, 150, "Kho");
            FormatColumns(rpeUnitAlt, "Unit_Name", 1, 150, "Đơn vị tính");
        }

        /// <summary>Makes the line grid editable and empty.</summary>
        private void ResetLineGrid()
        {
            gbList.OptionsBehavior.Editable = true;
            Clear();
        }

        /// <summary>The quantity of the product on hand in the focused line's depot.</summary>
        private double GetDepotCount(string product)
        {
            SqlHelper helper = new SqlHelper();
            // A non-empty string from Start means the helper did not start; the method then
            // returns 0 without committing, so a failed start and empty stock give the same
            // result.
            if (helper.Start() != string.Empty) return 0;
            PRODUCT item = new PRODUCT();
            // A null or DBNull depot cell becomes an empty string through Convert.ToString, and
            // the lookup still runs with it.
            bool found = item.GetByStockAll(helper.Transaction, product, Convert.ToString(gbList.GetFocusedRowCellValue(_FieldDepot))) == MessageType.Succeed;
            // Commit runs whether or not the product was found, ending the helper's transaction
            // before the result is returned.
            helper.Commit();
            return found ? item.Quantity : 0;
        }

        /// <summary>The agreement's amount: the lines' amounts less their discounts.</summary>
        private void CalculateTotal()
        {
            // Example: lines with AMOUNT 100 and 250 and no DiscountAmount give 350 - 0 = 350;
            // with discounts of 10 and 20 the result is 320.
            txtNetAmount.Value = Sum(_FieldAmount) - Sum(_FieldDiscountAmount);
        }

        private decimal Sum(string column)
        {
            // The column name goes into the expression without brackets, so it must be a plain
            // identifier; the empty filter covers all rows.
            object sum = dsAgreement_Detail1.AGREEMENT_DETAIL.Compute("SUM(" + column + ")", string.Empty);
            // SUM returns DBNull when the table is empty or every value is null, and that counts
            // as 0 here.
            return sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
        }

        /// <summary>Posts the edited line and works the totals out again.</summary>
        private void RefreshTotals()
        {
            // Posting first moves the value still in the cell editor into the row; without it
            // Compute would sum the old value.
            gbList.UpdateCurrentRow();
            CalculateTotal();
        }

        private void ClearErrors()
        {
            gbList.ClearColumnErrors();
        }
        #endregion
    }
}
