/*
 * Recalculates the purchase-detail grid when the user edits a cell, and handles adding products,
 * resetting the form for a new document and checking input before a save. c_CellValueChangeEvent
 * maps the edited column to a CellStatus stored in m_CellStatus, then runs the matching
 * calculation and writes results back with SetRowCellValue. Those writes raise the same event
 * again, so each calculation sets m_CellStatus to BUSY and the handler ignores events raised in
 * that state. A product-ID or product-code edit goes through c_FocusLocationEvent, which fills the
 * focused row from the product record. Add prepares a fresh document, and Check validates it in a
 * fixed order, stopping at the first failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Perfect.Common;
using QuadeVex;
using Perfect.Utilities;
using Perfect.Dictionary;

namespace Perfect.Sale.Core.PURCHASE
{
    public partial class XucPurchase : xucBaseB
    {
        #region Events

        /// <summary>
        /// Runs for every committed cell change in gvDetail. It first picks a CellStatus from the
        /// edited column, then runs one case of the switch below. The quantity, price,
        /// discount-rate, discount, VAT and total cases return early after refreshing totals. Only
        /// the product, unit and unmapped statuses go on to the shared tail, which recalculates,
        /// marks the document unsaved and enables the save button.
        /// </summary>
        private void c_CellValueChangeEvent(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the pending edit to the data source before any cell is read back, so the
            // reads below see the new value.
            this.gvDetail.UpdateCurrentRow();
            // Programmatic writes below raise this same event again, so while m_CellStatus is BUSY the
            // handler returns at once instead of recalculating from half-updated cells.
            if (this.m_CellStatus == CellStatus.BUSY) return;

            #region Cell Change
            // A status is chosen only from NONE. A column not listed here leaves NONE, and the
            // switch then returns without doing anything.
            if (this.m_CellStatus == CellStatus.NONE)
            {
                if (e.Column.FieldName == this.colQty.FieldName.ToString())
                    this.m_CellStatus = CellStatus.QTY;
                else if (e.Column.FieldName == this.colProduct_ID.FieldName.ToString())
                    this.m_CellStatus = CellStatus.PRODUCT_ID;
                else if (e.Column.FieldName == this.colPurchasePrice.FieldName.ToString())
                    this.m_CellStatus = CellStatus.PURCHASE_PRICE;
                else if (e.Column.FieldName == this.colTotal.FieldName.ToString())
                    this.m_CellStatus = CellStatus.TOTAL;
                else if (e.Column.FieldName == this.colDistributor_ID.FieldName.ToString())
                    this.m_CellStatus = CellStatus.DISTRIBUTOR;
                else if (e.Column.FieldName == this.colProduct_Code.FieldName.ToString())
                    this.m_CellStatus = CellStatus.PRODUCT_CODE;
                else if (e.Column.FieldName == this.colUnit.FieldName.ToString())
                    this.m_CellStatus = CellStatus.SET_UNIT;
                else if (e.Column.FieldName == this.colDiscount.FieldName.ToString())
                    this.m_CellStatus = CellStatus.DISCOUNT;
                else if (e.Column.FieldName == this.colVATID.FieldName.ToString())
                    this.m_CellStatus = CellStatus.VAT_ID;
                else if (e.Column.FieldName == this.colDiscountRate.FieldName.ToString())
                    this.m_CellStatus = CellStatus.DISCOUNT_RATE;
                else if (e.Column.FieldName == this.colTempStockPrice.FieldName.ToString())
                    this.m_CellStatus = CellStatus.STOCK_PRICE;
            }
            #endregion

            #region Cell Change Calculate
            // Each case sets m_CellStatus to BUSY around its own SetRowCellValue calls and back to NONE
            // afterwards. A case that leaves it BUSY would make every later edit on the grid be
            // ignored.
            switch (this.m_CellStatus)
            {
                // The edited column is not one that drives a recalculation.
                case CellStatus.NONE: return;
                case CellStatus.QTY:
                    // Quantity edit. The new quantity is e.Value, and the other inputs are read
                    // from the same row.
                    PRODUCT_UNIT itemUnitConvert = new PRODUCT_UNIT();
                    // m_UnitConvertCode receives the unit-conversion code for the row's product and unit. Both
                    // cells are read with ToString, so a null cell throws here.
                    this.m_UnitConvertCode = itemUnitConvert.GetUnitConvert(
                        this.gvDetail.GetRowCellValue(e.RowHandle, this.colProduct_ID.FieldName.ToString()).ToString(),
                        this.gvDetail.GetRowCellValue(e.RowHandle, this.colUnit.FieldName.ToString()).ToString());

                    double Price = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString())));

                    // The VAT rate is looked up from the row's VAT ID text. A null VAT cell throws
                    // at ToString.
                    double VATRate = GetVATRate(
                        this.gvDetail.GetRowCellValue(e.RowHandle, this.colVATID.FieldName.ToString()).ToString());

                    double DiscountRate = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString())));

                    // ConvertRate is the row's unit conversion factor, which the SET_UNIT case and
                    // c_FocusLocationEvent write.
                    double ConvertRate = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colConvert.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colConvert.FieldName.ToString())));

                    #region Unit Ratio
                    // The multiplier is chosen only by the unit-conversion code string. Codes
                    // other than the five listed give 0, which makes the temporary stock price 0.
                    double tiLe;
                    if (this.m_UnitConvertCode == "BASE-CASE" || this.m_UnitConvertCode == "BASE-BOX" || this.m_UnitConvertCode == "BASE-CARTON")
                    {
                        tiLe = 267;

                    }
                    else if (this.m_UnitConvertCode == "BASE-KG" || this.m_UnitConvertCode == "BASE-PACK")
                    {
                        tiLe = 300;
                    }
                    else 
                        tiLe = 0;
                    #endregion

                    // Temporary stock price = quantity × ConvertRate × multiplier. For example,
                    // quantity 2, conversion 1 and code "BASE-KG" give 2 × 1 × 300 = 600.
                    double dStockpirice = Convert.ToDouble(e.Value == DBNull.Value ? 0 : e.Value) * ConvertRate * tiLe;

                    // Line total is price × quantity. With price 50 and quantity 2 this is 100. A
                    // 10% discount rate then gives qtyEditDiscount = 10, and 5% VAT gives qtyEditVat = 5. Both are
                    // taken from the gross amount.
                    double qtyEditTotal = Price * Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0));
                    double qtyEditDiscount = qtyEditTotal * DiscountRate / 100;
                    double qtyEditVat = qtyEditTotal * VATRate / 100;

                    // BUSY keeps the four writes below from re-entering the handler as discount,
                    // total or stock-price edits.
                    this.m_CellStatus = CellStatus.BUSY;
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colVATAmount.FieldName.ToString(), qtyEditVat);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString(), qtyEditDiscount);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colTotal.FieldName.ToString(), qtyEditTotal);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colTempStockPrice.FieldName.ToString(), dStockpirice);
                    this.m_CellStatus = CellStatus.NONE;
                    // The per-row totals are refreshed only after m_CellStatus is back to NONE.
                    UpdateRowTotals();
                    UpdateFooterTotals();
                    return;
                // A price edit recomputes the total, discount and VAT with the current quantity.
                // The discount rate cell value is used as the percentage here.
                case CellStatus.PURCHASE_PRICE:
                    // The quantity comes from the row, and the new price is e.Value.
                    double priceEditQty = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString())));

                    double priceEditVatRate = GetVATRate(
                        this.gvDetail.GetRowCellValue(e.RowHandle, this.colVATID.FieldName.ToString()).ToString());

                    double priceEditDiscountRate = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString())));

                    // With quantity 3 and a new price 20, the total is 60. A 10% discount rate
                    // then gives 6, and 5% VAT gives 3, both taken from the gross 60.
                    double priceEditTotal = priceEditQty * Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0));
                    double priceEditDiscount = priceEditTotal * priceEditDiscountRate / 100;
                    double priceEditVat = priceEditTotal * priceEditVatRate / 100;

                    this.m_CellStatus = CellStatus.BUSY;
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colVATAmount.FieldName.ToString(), priceEditVat);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString(), priceEditDiscount);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colTotal.FieldName.ToString(), priceEditTotal);
                    this.m_CellStatus = CellStatus.NONE;
                    UpdateRowTotals();
                    UpdateFooterTotals();
                    return;
                // Discount-rate edit. Only the discount amount is rewritten, from quantity × price
                // × new rate / 100. For example, 4 × 25 = 100 at 15% gives 15.
                case CellStatus.DISCOUNT_RATE:
                    double rateEditPrice = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString())));

                    double rateEditQty = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString())));

                    double newDiscountRate = Convert.ToDouble(e.Value ?? 0);
                    double rateEditGross = rateEditQty * rateEditPrice;
                    double rateEditDiscount = rateEditGross * newDiscountRate / 100;

                    this.m_CellStatus = CellStatus.BUSY;
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString(), rateEditDiscount);
                    this.m_CellStatus = CellStatus.NONE;
                    UpdateRowTotals();
                    // This case calls CalcTotal where the neighbouring cases call
                    // UpdateFooterTotals.
                    CalcTotal();
                    return;
                // A discount edit recalculates only the discount rate column, from the entered
                // value / (quantity × price) × 100.
                case CellStatus.DISCOUNT:
                    double discountEditPrice = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString())));

                    double discountEditQty = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString())));

                    double newDiscount = Convert.ToDouble(e.Value ?? 0);
                    double discountEditGross = discountEditQty * discountEditPrice;
                    // For example, discount 10 on a gross of 200 gives rate 5. A gross of 0 gives
                    // rate 0 instead of dividing by zero.
                    double discountEditRate = discountEditGross == 0 ? 0 : newDiscount / discountEditGross * 100;

                    this.m_CellStatus = CellStatus.BUSY;
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString(), discountEditRate);
                    this.m_CellStatus = CellStatus.NONE;
                    UpdateRowTotals();
                    UpdateFooterTotals();
                    return;
                case CellStatus.VAT_ID:
                    // VAT-ID edit. The new rate comes from the edited value itself, so a null
                    // e.Value throws at ToString.
                    double newVatRate = GetVATRate(e.Value.ToString());

                    double vatEditPrice = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString())));

                    double vatEditQty = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString())));

                    double vatEditDiscount = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString())));

                    // Unlike the quantity and price cases, VAT here is taken from the net amount.
                    // For example, price 50 × quantity 2 − discount 10 = 90, and 5% VAT of that is
                    // 4.5.
                    double vatEditNetAmount = vatEditPrice * vatEditQty - vatEditDiscount;
                    double vatEditVatAmount = vatEditNetAmount * newVatRate / 100;

                    this.m_CellStatus = CellStatus.BUSY;
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colVATAmount.FieldName.ToString(), vatEditVatAmount);
                    this.m_CellStatus = CellStatus.NONE;
                    UpdateRowTotals();
                    UpdateFooterTotals();
                    return;
                // Total edit. The entered total is split back into quantity or price, depending on
                // which of them is already set.
                case CellStatus.TOTAL:
                    double totalEditPrice = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString())));

                    double totalEditQty = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString())));

                    double totalEditVatRate = GetVATRate(
                        this.gvDetail.GetRowCellValue(e.RowHandle, this.colVATID.FieldName.ToString()).ToString());

                    double totalEditDiscountRate = Convert.ToDouble(
                        (this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString()) == DBNull.Value
                        ? 0
                        : this.gvDetail.GetRowCellValue(e.RowHandle, this.colDiscountRate.FieldName.ToString())));

                    // VAT and discount here use the entered total directly, with the discount rate
                    // cell taken as a percentage.
                    double totalEditVat = Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) * totalEditVatRate / 100;
                    double totalEditDiscount = Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) * totalEditDiscountRate / 100;

                    // BUSY stays set through the quantity, price, VAT and discount writes and
                    // through both total refreshes below.
                    this.m_CellStatus = CellStatus.BUSY;

                    #region Quantity and Price

                    // When quantity is 0 and price is 20, a total of 100 sets quantity to 5. When
                    // both are 0, quantity becomes 1 and price becomes the whole total. When
                    // quantity is already 4, price becomes 100 / 4 = 25. Quantity is kept whenever
                    // it is non-zero.
                    if (totalEditQty == 0)
                    {
                        if (totalEditPrice != 0)
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString(), (Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) / totalEditPrice));
                        else
                        {
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colQty.FieldName.ToString(), 1);
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString(), Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)));
                        }
                    }
                    else
                        this.gvDetail.SetRowCellValue(e.RowHandle, this.colPurchasePrice.FieldName.ToString(),
                            Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) / totalEditQty);

                    #endregion

                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colVATAmount.FieldName.ToString(), totalEditVat);
                    this.gvDetail.SetRowCellValue(e.RowHandle, this.colDiscount.FieldName.ToString(), totalEditDiscount);
                    UpdateRowTotals();
                    UpdateFooterTotals();
                    // Unlike the other cases, m_CellStatus returns to NONE only after the totals are
                    // updated.
                    this.m_CellStatus = CellStatus.NONE;
                    return;
                // Product-ID edit. The product lookup writes many cells on the focused row, and
                // BUSY stops each of those writes from starting a new recalculation.
                case CellStatus.PRODUCT_ID:
                    this.m_CellStatus = CellStatus.BUSY;
                    if (e.Value != null)
                        c_FocusLocationEvent(e.Value.ToString());
                    this.m_CellStatus = CellStatus.NONE;
                    break;
                // Product-code edit. It uses the same lookup as a product-ID edit, keyed by the
                // entered code.
                case CellStatus.PRODUCT_CODE:
                    this.m_CellStatus = CellStatus.BUSY;
                    if (e.Value != null)
                        c_FocusLocationEvent(e.Value.ToString());
                    this.m_CellStatus = CellStatus.NONE;
                    break;
                case CellStatus.SET_UNIT:
                    this.m_CellStatus = CellStatus.BUSY;
                    // Clears any error left on the unit column by an earlier failed unit check
                    // before the new unit is tested.
                    this.gvDetail.SetColumnError(this.colUnit, null);

                    // A DBNull product ID becomes an empty string, so the Get call below receives
                    // "" rather than throwing.
                    object productId = this.gvDetail.GetRowCellValue(e.RowHandle, this.colProduct_ID.FieldName.ToString()) == DBNull.Value
                        ? string.Empty : this.gvDetail.GetRowCellValue(e.RowHandle, this.colProduct_ID.FieldName.ToString());
                    PRODUCT pItem = new PRODUCT();
                    // The unit is checked only when the product record is found (Msgs.FULL) and a
                    // unit value was entered.
                    if (pItem.Get(productId.ToString()) == Msgs.FULL && e.Value != null)
                    {
                        PRODUCT_UNIT unitItem = new PRODUCT_UNIT();
                        decimal ConVert = unitItem.GetConvert(pItem.Product_ID, pItem.Unit, e.Value.ToString());
                        // A conversion of 0 means the unit has no configured conversion for this
                        // product. The unit cell is cleared, the conversion is reset to 1 and an
                        // error is shown on the unit column.
                        if (ConVert == 0)
                        {
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colUnit.FieldName.ToString(), null);
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colConvert.FieldName.ToString(), 1);

                            this.gvDetail.SetColumnError(this.colUnit, "Chưa cấu hình đơn vị");
                        }
                        else
                            this.gvDetail.SetRowCellValue(e.RowHandle, this.colConvert.FieldName.ToString(), ConVert);
                    }
                    this.m_CellStatus = CellStatus.NONE;
                    break;
            }
            #endregion

            #region Total

            // Reached only by the product, unit and unmapped-column statuses, because every other
            // case returns earlier.
            CalcTotal();

            #endregion

            // DISTRIBUTOR and STOCK_PRICE have no case in the switch and arrive here still set.
            // This reset returns them to NONE so that later edits are handled again.
            this.m_CellStatus = CellStatus.NONE;
            Event_XucGrid();

            // Marks the document as having unsaved changes and enables the save button.
            base.NotSave = true;
            this.Bar.Bar.bbiSaveM.Enabled = true;
        }

        /// <summary>
        /// Clears error text on every column of gvDetail, including the unit error that the
        /// SET_UNIT case sets.
        /// </summary>
        private void c_ValidValueEvent(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.gvDetail.ClearColumnErrors();
        }

        /// <summary>
        /// Appends one detail row built from a product record, with two freshly generated Guids,
        /// the product's unit and VAT ID, its Org_Price in two places and the current bill date.
        /// The row goes straight into the dataset table, so no cell-change event drives any
        /// calculation here.
        /// </summary>
        public void ProductAdd(PRODUCT item)
        {
            this.dsPurchase1.PURCHASE_DETAIL.AddPURCHASE_DETAILRow(
                Guid.NewGuid(),
                item.Provider_ID,
                item.Unit,
                1,
                0,
                0,
                0,
                item.VAT_ID,
                0,
                Convert.ToDecimal(1),
                Convert.ToDecimal(item.Org_Price),
                Convert.ToDecimal(item.Org_Price),
                0,
                0,
                date_Bill.DateTime,
                string.Empty,
                0,
                item.Product_ID,
                item.Product_ID,
                item.Product_Name,
                item.Product_Type_ID,
                0,
                string.Empty,
                string.Empty,
                Guid.NewGuid(),
                0);
        }

        /// <summary>
        /// Loads the product by the given ID and overwrites the focused row with its defaults. It
        /// writes to the focused row, not to a row handle passed in. When called from the
        /// cell-change handler, m_CellStatus is BUSY, so none of these writes trigger
        /// recalculation. If the product is not found, nothing changes.
        /// </summary>
        private void c_FocusLocationEvent(string dtl_ID)
        {
            PRODUCT itemProduct = new PRODUCT();
            if (itemProduct.Get(dtl_ID) == Msgs.FULL)
            {
                // The provider is filled from the product's Customer_ID only when none is chosen
                // yet, so an existing choice is kept.
                if (gcoProvider.Text == string.Empty)
                    this.gcoProvider.EditValue = itemProduct.Customer_ID;

                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colDETAIL_NAME.FieldName.ToString()], itemProduct.Product_Name);

                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colProduct_Code.FieldName.ToString()], itemProduct.Product_ID);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colProduct_ID.FieldName.ToString()], itemProduct.Product_ID);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colTran_Type.FieldName.ToString()], itemProduct.Product_Type_ID);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colVATID.FieldName.ToString()], itemProduct.VAT_ID);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colVATAmount.FieldName.ToString()], 0);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colUnit.FieldName.ToString()], itemProduct.Unit);
                // Quantity, total and VAT amount start at 0, and the price starts at the product's
                // Org_Price.
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colQty.FieldName.ToString()], 0);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colPurchasePrice.FieldName.ToString()], itemProduct.Org_Price);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colTotal.FieldName.ToString()], 0);
                // VAT ID is written a second time here, after the product's own VAT_ID, so the
                // final value on the row is the product's VAT_ID.
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colVATID.FieldName.ToString()], itemProduct.VAT_ID);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colVATAmount.FieldName.ToString()], 0);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colTempStockPrice.FieldName.ToString()], 0);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colDiscountRate.FieldName.ToString()], 0);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colSERINO.FieldName.ToString()], string.Empty);
                // The expiry date is today plus the product's ExpiryValue in days. For example, an
                // ExpiryValue of 30 gives a date 30 days from today.
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colEXPIRDATE.FieldName.ToString()], DateTime.Today.AddDays(itemProduct.ExpiryValue));
                // The conversion factor starts at 1, matching the product's own base unit written
                // above.
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colConvert.FieldName.ToString()], 1);
                this.gvDetail.SetFocusedRowCellValue(this.gvDetail.Columns[this.colDistributor_ID.FieldName.ToString()], itemProduct.Provider_ID);

                #region Check Focus Locate
                // A new row is appended when the focused handle equals RowCount.
                if (this.gvDetail.FocusedRowHandle == this.gvDetail.RowCount)
                    this.gvDetail.AddNewRow();
                #endregion

                CalcTotal();
            }
        }

        #endregion
       
        #region Functions

        /// <summary>
        /// Walks every visible grid row by index and adds up the total column into the local Total,
        /// counting DBNull cells as 0.
        /// </summary>
        private void CalcTotal()
        {
            double Total = 0;
            for (int i = 0; i < this.gvDetail.RowCount; i++)
            {
                Total += Convert.ToDouble(
                    (this.gvDetail.GetRowCellValue(i, this.colTotal.FieldName.ToString()) == DBNull.Value
                    ? 0 
                    : this.gvDetail.GetRowCellValue(i, this.colTotal.FieldName.ToString())));
            }
        }

        /// <summary>
        /// Acts on the button's Tag text. NEW does nothing, PLUS opens the add-product dialog
        /// modally, and any other tag falls through. A null Tag throws at ToString.
        /// </summary>
        private void ntxtPayment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Tag.ToString())
            {
                case MyConstant.NEW: return;
                case MyConstant.PLUS:
                    xfmItemAdd xfmItemAdd = new xfmItemAdd(Actions.ADD);
                    // Subscribes before ShowDialog so that a product saved in the dialog reaches
                    // C_AddItemAdded while the dialog is still open.
                    xfmItemAdd.Added += new xfmItemAdd.AddedEventHander(this.C_AddItemAdded);
                    xfmItemAdd.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Receives the product created in the add dialog and places it on a new grid row.
        /// </summary>
        private void C_AddItemAdded(object sender, PRODUCT e)
        {
            // Product_Init runs before the new row gets its product ID.
            Product_Init();
            this.gvDetail.AddNewRow();
            // This write raises the cell-change event with the PRODUCT_ID status, which fills the
            // rest of the row through c_FocusLocationEvent.
            this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colProduct_ID.FieldName.ToString(), e.Product_ID);
        }

        /// <summary>
        /// Does the same work as C_AddItemAdded.
        /// </summary>
        private void C_AddItemAdded_View(object sender, PRODUCT e)
        {
            Product_Init();
            this.gvDetail.AddNewRow();
            this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colProduct_ID.FieldName.ToString(), e.Product_ID);
        }
      
        #endregion

        #region Overloads

        /// <summary>
        /// Empties the detail table, which also empties the grid bound to it.
        /// </summary>
        public override void Clear() { this.dsPurchase1.PURCHASE_DETAIL.Clear(); }

        /// <summary>
        /// Resets the form for a new purchase document. It does nothing unless the user holds the
        /// add right.
        /// </summary>
        public override void Add()
        {
            if (!MyRule.IsAdd("RIGHT_ADD_PURCHASE")) return;
            #region Check Reference
            QuadeVex.PURCHASE item = new QuadeVex.PURCHASE();
            // The new reference number comes from a different NewID key depending on the reference
            // type.
            this.txtRef.Text = this.GetRefType() == EnumRefType.ENTRY ? item.NewID("FrmSimpleID85") : item.NewID("FrmSimpleID32");
            #endregion
            #region Default Value
            this.meRemark.Text = string.Empty;
            this.txtCustomerName.Text = string.Empty;
            this.txtContactName.Text = string.Empty;
            this.txtTax.Text = string.Empty;
            this.eyb.Text = string.Empty;
            this.eyd.Text = string.Empty;
            this.glpCustomer.EditValue = string.Empty;
            this.gcoProvider.EditValue = string.Empty;
            this.tPercent.EditValue = 0;
            this.tValue.EditValue = 0;
            #endregion

            // Passing true enables the list and the action buttons, because DisableControl assigns
            // its argument straight to Enabled.
            this.DisableControl(true);
            this.txtRef.Properties.ReadOnly = false;
            this.Updated();
            this.m_Status = Actions.ADD;
            this.m_PurchaseID = string.Empty;

            // This runs after DisableControl has turned bbiSaveM on, so a new document starts with
            // that button off until a cell edit enables it again.
            this.Bar.Bar.bbiSaveM.Enabled = false;
        }

        /// <summary>
        /// Exec check valid all input data
        /// </summary>
        /// <returns>If isvalid:true else false</returns>
        public override bool Check()
        {
            #region Check Reference
            // Checks run in a fixed order: provider (entry type only), reference presence,
            // reference error text, date and at least one detail row. The first failure focuses
            // the control or shows a message and returns false.
            if (this.GetRefType() == EnumRefType.ENTRY && this.gcoProvider.Text == string.Empty)
            {
                XtraMessageBox.Show("Chưa nhập thông tin hàng hóa, dịch vụ"
                    , "Nhập sai", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.gcoProvider.Focus();
                return false;
            }
            if (this.txtRef.Text == string.Empty)
            {
                this.txtRef.Focus();
                this.Err.SetError(this.txtRef, "Chưa nhập số phiếu");
                return false;
            }

            // Any error text already on the reference box is treated as a duplicate reference.
            if (this.txtRef.ErrorText != string.Empty)
            {
                this.txtRef.Focus();
                this.Err.SetError(this.txtRef, "Đã có số phiếu này");
                return false;
            }
            #endregion

            #region Check other
            if (this.date_Bill.Text == string.Empty)
            {
                XtraMessageBox.Show("Chưa nhập ngày"
                    , "Nhập sai", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.date_Bill.Focus();
                return false;
            }

            #endregion

            // The row count is taken from the dataset table, not from the grid.
            if (this.dsPurchase1.PURCHASE_DETAIL.Rows.Count == 0)
            {
                XtraMessageBox.Show("Chưa nhập Chi tiết", "Nhập sai", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disable All Control on Form and Button Control
        /// </summary>
        /// <param name="disable">Disable True or False</param>
        public override void DisableControl(bool disable)
        {
            // Each control's Enabled is set to the argument, so true turns the list and all four
            // buttons on and false turns them off.
            this.gcList.Enabled = disable;
            this.Bar.Bar.bbiCancel.Enabled = disable;
            this.Bar.Bar.bbiSave.Enabled = disable;
            this.Bar.Bar.bbiSaveNew.Enabled = disable;
            this.Bar.Bar.bbiSaveM.Enabled = disable;

        }

        #endregion
    }
}
