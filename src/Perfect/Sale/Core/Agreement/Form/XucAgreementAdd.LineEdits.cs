/*
 * Handles line-level editing for an agreement entry form, plus the toolbar and editor handlers
 * that act on the focused grid row. gbList_CellValueChanged maps the edited column to a
 * LineEditState, recomputes the dependent cells (PI amount, discount, discount amount, amount, box
 * count, pack number) and then refreshes totals. _lineEditState is shared state: it is set to Busy
 * while the handler writes cells, so the CellValueChanged events those writes raise return at
 * once, and it goes back to Idle afterwards. _skipRemarkChanged is a second shared flag, set by
 * the recalculations and read by teComRemark_TextChanged. The remaining members route commands
 * such as delete, copy, product detail, inventory and history to the focused row, clear lookup
 * filters, toggle layout items and enable the save button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


using Perfect.Common;
using Perfect.Dictionary;
 
using Perfect.Data.SqlHelper;
using System.Data.OleDb;
using Perfect.Data.Extra;
using QuadeVex;
using Perfect.Inventory.Core.Invoice.Form;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Perfect.Inventory.Report;
using Perfect.Inventory;
using Perfect.Inventory.Core.Agreement;
using Perfect.Inventory.Supplier;
using Perfect.Sale.Invoice;
namespace Perfect.Sale.Core.Agreement.Form
{
    /// <summary>
    /// 适用于新增数据或者修改未审核数据的窗体
    /// </summary>
    public partial class XucAgreementAdd : xucBaseB
    {
        /// <summary>
        /// Parameterless, void-returning callback type declared on the form.
        /// </summary>
        public delegate void SuccessfullEvenhandler();

        #region

        /// <summary>
        /// Handles every cell edit in the lines grid. The field _lineEditState acts as a state: the edited
        /// column picks a state, the state picks the recalculation, and Busy is set while this
        /// handler writes cells so that the nested CellValueChanged events it raises return at
        /// once.
        /// </summary>
        private void gbList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Posts the pending edit to the row before any check, so the GetRowCellValue reads
            // below return the newly edited value; this also runs for nested calls made while
            // Busy.
            gbList.UpdateCurrentRow();
            // Busy means this call came from a SetRowCellValue inside an outer call of this
            // handler; returning here stops the nested event from recomputing and overwriting the
            // outer call's writes.
            if (_lineEditState == LineEditState.Busy)
            {
                return;
            }
            // Locals shared by all cases; each case assigns only the ones it uses.
            double BoxPiece, Amount, Discount, BoxPrice, AmountBox, DiscountAmount, DiscountPrice, Acount, Guige;
            PRODUCT product;
            PRODUCT_UNIT u;
            decimal factor;
            // The column is mapped to a state only from Idle. An unmapped column or a null
            // FieldName leaves the state Idle, and the switch then does nothing.
            if (_lineEditState == LineEditState.Idle)
            {
                string fieldName = e.Column.FieldName;
                if (fieldName != null)
                {
                    if (fieldName == _FieldBoxPiece)
                    {
                        _lineEditState = LineEditState.BoxPieceChanged;
                    }
                    else if (fieldName == _FieldProduct)
                    {
                        _lineEditState = LineEditState.ProductChanged;
                    }
                    else if (fieldName == _FieldXCount)
                    {
                        _lineEditState = LineEditState.CountChanged;
                    }
                    else if (fieldName == _FieldAmount)
                    {
                        _lineEditState = LineEditState.AmountChanged;
                    }
                    else if (fieldName == _FieldDepot)
                    {
                        _lineEditState = LineEditState.DepotChanged;
                    }
                    else if (fieldName == _FieldProductCode)
                    {
                        _lineEditState = LineEditState.ProductCodeChanged;
                    }
                    else if (fieldName == _FieldPack)
                    {
                        _lineEditState = LineEditState.PackChanged;
                    }
                    else if (fieldName == _FieldDiscountAmount)
                    {
                        _lineEditState = LineEditState.DiscountAmountChanged;
                    }
                    else if (fieldName == _FieldBoxUnit)
                    {
                        _lineEditState = LineEditState.BoxUnitChanged;
                    }
                    else if (fieldName == _FieldDiscount)
                    {
                        _lineEditState = LineEditState.DiscountChanged;
                    }
                    else if (fieldName == _FieldXAmount)
                    {
                        _lineEditState = LineEditState.XAmountChanged;
                    }
                }
            }
            switch (_lineEditState)
            {
                case LineEditState.Idle:
                // Idle and BoxPieceChanged return here with no recalculation, no temp save and no
                // change to the save button.
                case LineEditState.BoxPieceChanged:
                    return;
                // New box count in e.Value. AmountBox = BoxPiece × count, DiscountAmount =
                // AmountBox × Discount / 100, PI amount = AmountBox × BoxPrice / 100. Example:
                // BoxPiece 5, count 4, Discount 10, BoxPrice 2 gives AmountBox 20, DiscountAmount
                // 2 and PI amount 0.4.
                case LineEditState.CountChanged:
                    {
                        BoxPiece = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece));
                        // BoxPrice is the double that ERP.ExchangeRate returns for the row's box
                        // unit text, and it is used as a percentage rate below.
                        BoxPrice = Perfect.Data.Extra.ERP.ExchangeRate(gbList.GetRowCellValue(e.RowHandle, _FieldBoxUnit).ToString());
                        Discount = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldDiscount) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldDiscount));
                        Guige = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldPackNumber) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldPackNumber));
                        // XAmount depends on the count only through this zero test. A DBNull or
                        // zero count gives 0; otherwise it is BoxPiece × 267 × pack number, for
                        // example 5 × 267 × 2 = 2670.
                        if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                        {
                            Amount = 0;
                        }
                        else
                        {
                            Amount = BoxPiece * 267d * Guige;
                        }
                        // A null or DBNull count is taken as 0, so every derived cell becomes 0.
                        AmountBox = BoxPiece * Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0));
                        DiscountAmount = AmountBox * Discount / 100;
                        DiscountPrice = AmountBox * BoxPrice / 100;
                        // Setting _skipRemarkChanged makes teComRemark_TextChanged return early.
                        _skipRemarkChanged = true;
                        // Busy covers the four writes so that each nested CellValueChanged returns
                        // at once. Idle is restored before CalculatePay and CalculateTotal, so
                        // those run normally.
                        _lineEditState = LineEditState.Busy;
                        gbList.SetRowCellValue(e.RowHandle, _FieldPIAmount, DiscountPrice);
                        gbList.SetRowCellValue(e.RowHandle, _FieldDiscountAmount, DiscountAmount);
                        gbList.SetRowCellValue(e.RowHandle, _FieldAmount, AmountBox);
                        gbList.SetRowCellValue(e.RowHandle, _FieldXAmount, Amount);
                        _lineEditState = LineEditState.Idle;
                        CalculatePay();
                        CalculateTotal();
                        ClearErrors();
                        return;
                    }
                // New discount percent in e.Value. The amount is rebuilt as BoxPiece × count, and
                // only the discount amount and PI amount cells are written; the amount and XAmount
                // cells stay as they are. Example: 5 × 4 = 20 at 15% gives a discount amount of 3.
                case LineEditState.DiscountChanged:
                    {
                        Acount = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldXCount) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldXCount));
                        BoxPiece = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece));
                        BoxPrice = Perfect.Data.Extra.ERP.ExchangeRate(gbList.GetRowCellValue(e.RowHandle, _FieldBoxUnit).ToString());
                        Discount = Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0));
                        Amount = BoxPiece * Acount;
                        _skipRemarkChanged = true;
                        DiscountAmount = Amount * Discount / 100;
                        DiscountPrice = Amount * BoxPrice / 100;
                        _lineEditState = LineEditState.Busy;
                        // Unlike the other cases, CalculatePay runs here while Busy and before the
                        // cells are written.
                        CalculatePay();
                        gbList.SetRowCellValue(e.RowHandle, _FieldPIAmount, DiscountPrice);
                        gbList.SetRowCellValue(e.RowHandle, _FieldDiscountAmount, DiscountAmount);
                        _lineEditState = LineEditState.Idle;
                        CalculateTotal();
                        RefreshTotals();
                        return;
                    }
                // Inverse of the discount case: the percent is derived from the entered discount
                // amount. Example: BoxPiece 5 and count 4 give an amount of 20, and an entered 3
                // gives Discount = 100 × 3 / 20 = 15.
                case LineEditState.DiscountAmountChanged:
                    {
                        BoxPrice = Perfect.Data.Extra.ERP.ExchangeRate(gbList.GetRowCellValue(e.RowHandle, _FieldBoxUnit).ToString());
                        Acount = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldXCount) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldXCount));
                        BoxPiece = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece));
                        DiscountAmount = Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0));
                        _skipRemarkChanged = true;
                        Amount = BoxPiece * Acount;
                        // A zero amount (no box piece or no count) gives a discount of 0 instead
                        // of dividing by zero.
                        Discount = Amount == 0 ? 0 : 100.0 * DiscountAmount / Amount;
                        DiscountPrice = Amount * BoxPrice / 100;
                        _lineEditState = LineEditState.Busy;
                        gbList.SetRowCellValue(e.RowHandle, _FieldPIAmount, DiscountPrice);
                        gbList.SetRowCellValue(e.RowHandle, _FieldDiscount, Discount);
                        _lineEditState = LineEditState.Idle;
                        CalculatePay();
                        CalculateTotal();
                        ClearErrors();
                        return;
                    }
                // New box unit in e.Value. Only the PI amount is recomputed, as count × BoxPiece ×
                // BoxPrice / 100; for example 4 × 5 × 2 / 100 = 0.4.
                case LineEditState.BoxUnitChanged:
                    {
                        BoxPrice = Perfect.Data.Extra.ERP.ExchangeRate(e.Value.ToString());
                        Acount = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldXCount) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldXCount));
                        BoxPiece = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece));
                        DiscountPrice = Acount * BoxPiece * BoxPrice / 100;
                        _lineEditState = LineEditState.Busy;
                        gbList.SetRowCellValue(e.RowHandle, _FieldPIAmount, DiscountPrice);
                        _lineEditState = LineEditState.Idle;
                        CalculatePay();
                        // Here the flag is set after the cell write and CalculatePay, but before
                        // CalculateTotal.
                        _skipRemarkChanged = true;
                        CalculateTotal();
                        ClearErrors();
                        return;
                    }
                // New line amount in e.Value; the box quantities are solved back from it. With
                // BoxPiece non-zero the count becomes amount / BoxPiece (20 / 5 = 4). With
                // BoxPiece zero and a count, BoxPiece becomes amount / count. With both zero,
                // BoxPiece becomes 1 and the count equals the amount.
                case LineEditState.AmountChanged:
                    {
                        Acount = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldXCount) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldXCount));
                        BoxPiece = Convert.ToDouble(gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece) == DBNull.Value ? 0 : gbList.GetRowCellValue(e.RowHandle, _FieldBoxPiece));
                        // Busy stays set through CalculateTotal, ClearErrors and CalculatePay, so
                        // any cell events they raise also return at once. The BoxPiece write
                        // therefore never reaches the BoxPieceChanged state.
                        _lineEditState = LineEditState.Busy;
                        if (BoxPiece == 0)
                        {
                            if (Acount != 0)
                            {
                                gbList.SetRowCellValue(e.RowHandle, _FieldBoxPiece, Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) / Acount);
                            }
                            else
                            {
                                gbList.SetRowCellValue(e.RowHandle, _FieldBoxPiece, 1);
                                gbList.SetRowCellValue(e.RowHandle, _FieldXCount, Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)));
                            }
                        }
                        else
                        {
                            gbList.SetRowCellValue(e.RowHandle, _FieldXCount, Convert.ToDouble(e.Value == DBNull.Value ? 0 : (e.Value ?? 0)) / BoxPiece);
                        }
                        CalculateTotal();
                        ClearErrors();
                        CalculatePay();
                        _lineEditState = LineEditState.Idle;
                        return;
                    }
                // Depot edit. The UNIT column error is cleared first. A null depot sets that error
                // again; otherwise the stock lookup runs for the row's product, and a missing
                // product puts an error on PROJECTCODE instead.
                case LineEditState.DepotChanged:
                    {
                        Object productid = gbList.GetRowCellValue(e.RowHandle, _FieldProduct);

                        gbList.SetColumnError(UNIT, null);
                        _lineEditState = LineEditState.Busy;
                        if (e.Value == null)
                        {
                            gbList.SetColumnError(UNIT, "必须选择一个仓库！");
                            // Re-posts the row with the error attached; any event this raises
                            // returns, because the state is Busy.
                            gbList.UpdateCurrentRow();  
                        }
                        else if (productid != null)
                        {
                            GetDepotCount(productid.ToString());
                        }
                        else
                        {
                            gbList.SetColumnError(PROJECTCODE, "产品编号不能为空！");
                        }
                        _lineEditState = LineEditState.Idle;
                        // The depot, product, product code and pack cases break rather than
                        // return, so they go on to the totals refresh, temp save and save-button
                        // step after the switch.
                        break;
                    }
                // A new product value triggers the stock lookup for it; a null value skips the
                // lookup.
                case LineEditState.ProductChanged:
                    {
                        _lineEditState = LineEditState.Busy;
                        if (e.Value != null)
                        {
                            GetDepotCount(e.Value.ToString());

                        }
                        _lineEditState = LineEditState.Idle;
                        break;
                    }
                // Same handling as a product change, keyed by the product code value.
                case LineEditState.ProductCodeChanged:
                    {
                        _lineEditState = LineEditState.Busy;
                        if (e.Value != null)
                        {
                            GetDepotCount(e.Value.ToString());

                        }
                        _lineEditState = LineEditState.Idle;
                        break;
               }
                // Pack unit edit. The conversion factor from the product's base unit to the chosen
                // unit becomes the pack number, which the count case reads as Guige.
                case LineEditState.PackChanged:
                    {
                        _lineEditState = LineEditState.Busy;
                        gbList.SetColumnError(QUANTITY, null);
                        object productid = gbList.GetRowCellValue(e.RowHandle, _FieldProduct);
                        // A missing product id becomes an empty string, so the lookup is still
                        // attempted. The unit is applied only when Get returns Succeed and a unit
                        // was chosen.
                        if (productid == null || productid == DBNull.Value)
                        {
                            productid = string.Empty;
                        }
                        product = new PRODUCT();
                        if (product.Get(productid.ToString()) == MessageType.Succeed && e.Value != null)
                        {
                            u = new PRODUCT_UNIT();
                            factor = u.GetConvert(product.Product_ID, product.Unit, e.Value.ToString());
                            // A zero factor means no conversion exists: the pack cell is cleared,
                            // the pack number is reset to 1 so later products are not zeroed, and
                            // an error is shown on QUANTITY.
                            if (factor == 0)
                            {
                                gbList.SetRowCellValue(e.RowHandle, _FieldPack, null);
                                gbList.SetRowCellValue(e.RowHandle, _FieldPackNumber, 1);
                                gbList.SetColumnError(QUANTITY, "不存在此计量单位");
                            }
                            else
                            {
                                gbList.SetRowCellValue(e.RowHandle, _FieldPackNumber, factor);
                            }
                        }
                        _lineEditState = LineEditState.Idle;
                        break;
                    }
            }

            // Reached only by the cases that break. The numeric cases return earlier, so they
            // neither save temp data nor set NotSave.
            RefreshTotals();
            _lineEditState = LineEditState.Idle;
            SaveTempCore();
            // Marks the document as having unsaved changes, and the next line enables the save
            // button.
            NotSave = true;
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        /// <summary>
        /// Clears every column error in the grid. Its parameter types let Search subscribe it to
        /// the product picker's ItemSelected event.
        /// </summary>
        private void gbList_ValidatingEditor(object sender, CellValueChangedEventArgs e)
        {
            gbList.ClearColumnErrors();
        }

        /// <summary>
        /// Deletes the selected rows when any are selected, otherwise only the focused row, then
        /// posts the current row.
        /// </summary>
        public override void DeleteSelected()
        {
            if (gbList.GetSelectedRows().Length > 0)
            {
                gbList.DeleteSelectedRows();
            }
            else
            {
                gbList.DeleteRow(gbList.FocusedRowHandle);
            }
            gbList.UpdateCurrentRow();
        }
        public override void SelectAll()
        {
            gbList.SelectAll();

        }
        /// <summary>
        /// Selects every row and then deletes the selection, so all lines go in one call.
        /// </summary>
        public override void DeleteAll()
        {
            gbList.SelectAll();
            gbList.DeleteSelectedRows();

        }
        /// <summary>
        /// Opens the product picker modally; each ItemSelected clears the grid's column errors.
        /// </summary>
        public override void Search()
        {
            xfmProducts frm = new xfmProducts(true);
            frm.ItemSelected += gbList_ValidatingEditor;
            frm.ShowDialog();

        }
        /// <summary>
        /// Shows the focused row's product in a browse-only item form. A row with no product does
        /// nothing, and the result of product.Get is not checked here, unlike in the pack case.
        /// </summary>
        public override void ProductDetail()
        {
            Object o = gbList.GetFocusedRowCellValue(_FieldProduct);
            if (o == null)
            {
                return;
            }
            PRODUCT product = new PRODUCT();
            product.Get(o.ToString());
            Dictionary.xfmItemAdd frm = new Dictionary.xfmItemAdd(Actions.BrowseOnly, product);
            frm.ShowDialog();
        }

        private static void SaveTempCore()
        {
        }
        public override void SaveToFile(string name)
        {
        }
        private static void RestoreTempCore()
        {
        }
        public override void ReadFromFile(string name)
        {
        }
        /// <summary>
        /// Both temp calls delegate to the static core routines; SaveTempCore is the same routine
        /// the grid handler calls after a depot, product or pack edit.
        /// </summary>
        public override void SaveTemp()
        {
            SaveTempCore();
        }
        public override void RestoreTemp()
        {
            RestoreTempCore();
        }

        #endregion

        #region 删除 功能菜单与按钮

        /// <summary>
        /// 当前产品的库存查询，弹出窗口展示
        /// </summary>
        public override void Inventory()
        {
            // Reads the focused row's product id; with none there is no popup.
            Object o = gbList.GetFocusedRowCellValue(_FieldProduct);
            if (o == null)
            {
                return;

            }
            Perfect.Inventory.xfmInventoryDetail frm = new Perfect.Inventory.xfmInventoryDetail();
            // Passes the product id with an empty second argument, then shows the dialog owned by
            // this control.
            frm.SetData(o.ToString(), string.Empty);

            frm.ShowDialog(this);
        }
        /// <summary>
        /// Same pattern as Inventory, but it opens the history window for the focused row's
        /// product.
        /// </summary>
        public override void History()
        {
            Object o = gbList.GetFocusedRowCellValue(_FieldProduct);
            if (o == null)
            {
                return;

            }
            xfmHistory frm = new xfmHistory();
            frm.SetData(o.ToString(), string.Empty);

            frm.ShowDialog(this);
        }
        public override void Copy()
        {
            // Copies the grid's current selection to the clipboard.
            gbList.CopyToClipboard();
        }

        /// <summary>
        /// On close, removes any column filters left in the dropdown's grid view. The sender must
        /// be a GridLookUpEdit, because the cast is unchecked.
        /// </summary>
        private void gbList_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
            }
        }
        /// <summary>
        /// Same filter clearing as gbList_CloseUp, attached to another lookup.
        /// </summary>
        private void gbList_CloseUp1(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
            }
        }

        /// <summary>
        /// Same filter clearing, for the payment mode lookup.
        /// </summary>
        private void glePaymentMode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
            }
        }
        /// <summary>
        /// Same filter clearing, for the payment ID lookup.
        /// </summary>
        private void glePaymentID_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
            }
        }
        /// <summary>
        /// Same filter clearing, for the device lookup.
        /// </summary>
        private void gleDevice_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
            }
        }
       
        private void xucBaseG_KeyUp(object sender, KeyEventArgs e)
        {
            // Passes the released key and its modifiers to ProcessDialogKey, so key-up events get
            // the control's dialog-key handling.
            ProcessDialogKey(e.KeyData);
        }

       

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Context menu entry that reuses ProductDetail for the focused row.
            ProductDetail();
        }
        protected override void Refresh()
        {
            // A refresh of this control is redirected to Updated.
            Updated();
        }

        #endregion

        #region  显示与修改表格数据  ，

        private void gleProvider_EditValueChanged(object sender, EventArgs e)
        {
            // Copies PRICELIST_NO's value into GLKCUS whenever the provider changes.
            GLKCUS.EditValue = PRICELIST_NO.EditValue;
        }

        private void gleProvider_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void gleCustomer_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        #endregion

        #region 显示部分配置

        private void chkShortHard_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows ckeConfirmed.Checked rather than the sender: the item is shown
            // while it is checked and hidden otherwise.
            layoutControlItem12.Visibility = (ckeConfirmed.Checked)? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always): (DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
        }

        private void chkShortText_CheckedChanged(object sender, EventArgs e)
        {
            // Shows layoutControlItem18 only while ckbIncludeVat is checked.
            layoutControlItem18.Visibility =(ckbIncludeVat.Checked)? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always): (DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
        }

        #endregion

        private void tsbPrint_Popup(object sender, EventArgs e)
        {

        }

        private void teComRemark_TextChanged(object sender, EventArgs e)
        {
            // _skipRemarkChanged is set by the grid recalculations. While it is true, this handler exits at once.
            if (_skipRemarkChanged)
            {
                return;
            }
        }

        private void CloseTab(object sender, EventArgs e)
        {
            // Passes null EventArgs, which works because the handler never reads its arguments.
            teComRemark_TextChanged(this, null);
        }
        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // A date change clears the error-provider message on the employee lookup.
            Err.SetError(glkEmployee, string.Empty);
        }

        private void txtPreID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the document unsaved and enables save.
            NotSave = true;
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        private void glePaymentMode_EditValueChanged(object sender, EventArgs e)
        {
            // Enables save without setting NotSave, unlike txtPreID_KeyPress.
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        private void deDate_EditValueChanged_1(object sender, EventArgs e)
        {
            // Same as the payment mode handler: enables save only.
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        /// <summary>
        /// Called from the count, discount, discount amount, box unit and amount cases of the grid
        /// handler.
        /// </summary>
        private void CalculatePay()
        {
        }
    }
}
