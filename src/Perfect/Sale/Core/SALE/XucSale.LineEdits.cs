/*
 * Handles line editing on the gbList banded grid of the sale form. When a cell changes,
 * gbList_CellValueChanged maps the edited column to a LineEdit operation, recomputes the dependent
 * cells of that row (amount, discount amount, SubCost, Remark, unit factor), and then refreshes
 * totals through SubTotalValue, ReadData and ComputeA or ComputeB. The shared _lineEdit field
 * holds the operation in progress and also guards against re-entry: it is set to Add around each
 * programmatic SetRowCellValue so the nested change events return at once, and it is reset to
 * Empty afterwards. Mouse and key handlers set up the context menu, the row numbers and the Delete
 * behaviour. The MenuBase overrides give the toolbar its delete, select, search, detail,
 * inventory, history, copy and save-to-file actions on the same grid.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using Perfect.Common;

using Perfect.Utils;
using Perfect.Data.Extra;
using QuadeVex;
using Perfect.Inventory;
using Perfect.Dictionary;

#endregion

namespace Perfect.Sale.Core.SALE
{
    public partial class XucSale : xucBaseB
    {
        #region 枚举
        /// <summary>
        /// Operation in progress on a grid line, held in _lineEdit. gbList_CellValueChanged picks a
        /// value from the edited column's field name, and Empty means no operation is running. The
        /// numeric values have gaps, and the code compares only the names.
        /// </summary>
        private enum LineEdit
        {
            //非记录变化操作改变
            Empty = 0,

            //单价更新
            DiscountM = 1,

            //数量更新
            Count = 2,

            //金额更新
            MoneyM = 3,

            //商品更新
            Code = 4,

            /// <summary>
            /// Set around each programmatic cell write, both by the Delete key handler and by each
            /// recalculation. While it is set, gbList_CellValueChanged returns at its first check.
            /// </summary>
            Add = 5,

            /// <summary>
            /// Chosen for the Remark column. The operation switch has no case for it, so a Remark
            /// edit runs only the common tail of the handler.
            /// </summary>
            Remark = 10,

            /// <summary>
            /// Chosen when ReturnValue is edited. The handler turns that amount back into the
            /// TaxOther percentage.
            /// </summary>
            SalerMoneyRabat = 12,

            //仓库更新
            Warehouse = 13,

            /// <summary>
            /// Chosen when ReturnCount is edited.
            /// </summary>
            SalerOneRabat = 14,

            /// <summary>
            /// Chosen when ReturnPrice is edited.
            /// </summary>
            SalerManyRabat = 15,

            //单位更新
            UnitName = 16,

            /// <summary>
            /// Chosen when TaxOther, the discount percentage, is edited.
            /// </summary>
            Rabat = 17,
        }
        #endregion

        private void gbList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Right-click on a column header: the grid's context menu is detached and open
                // popups are hidden. The second chain below does not match this hit, so the menu
                // stays detached.
                if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Column)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, null);
                    this.Bar.Bar.bm.HideToolBarsPopup();
                    this.Bar.Bar.pm.HidePopup();
                }
                // Right-click on a column button: the menus are hidden as for a header, and
                // u_gcList_MouseDown then receives the hit info.
                if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.ColumnButton)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, null);
                    this.Bar.Bar.bm.HideToolBarsPopup();
                    this.Bar.Bar.pm.HidePopup();
                    u_gcList_MouseDown(gbList.CalcHitInfo(new Point(e.X, e.Y)));
                }
                else if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Row)
                {
                    // Rows, cells and the group panel get the bar popup pm as their context menu.
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, this.Bar.Bar.pm);
                }
                else if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.RowCell)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, this.Bar.Bar.pm);
                }
                else if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.GroupPanel)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, this.Bar.Bar.pm);
                }
                else if (gbList.CalcHitInfo(e.X, e.Y).HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.FilterPanelMRUButton)
                {
                    // The filter panel's recent-filters button gets no context menu.
                    this.Bar.Bar.bm.SetPopupContextMenu(this.gcList, null);
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                this.gbList.SelectAll();
            }
            // Menu items are enabled first and disabled again only in the single-row case.
            // Example: RowCount 1 gives 1 - 1 == 0, so DisableMenu(true) runs. RowCount 3 keeps
            // the menu enabled and checks Code instead.
            this.DisableMenu(false);
            if (gbList.RowCount - 1 == 0)
            {
                this.DisableMenu(true);
            }
            else
            {
                // The product toolbar button is enabled only when the focused row has a non-null
                // Code.
                object code = gbList.GetFocusedRowCellValue("Code");
                if (code == null)
                {
                    this.Bar.Bar.bbiProduct.Enabled = false;
                }
                else
                {
                    this.Bar.Bar.bbiProduct.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Any change in an editor wired to this handler recomputes the form total through
        /// ComputeTotal.
        /// </summary>
        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            this.ComputeTotal();
        }

        private void gbList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Delete on the colUNIT_PRICE, colDISCOUNT_RATE or colAMOUNT column sets the cell to 0 under Add, so no
                // recalculation is triggered. Delete on any other column removes rows.
                if (this.gbList.FocusedColumn == this.colUNIT_PRICE)
                {
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(gbList.FocusedRowHandle, this.colUNIT_PRICE, 0);
                    this._lineEdit = LineEdit.Empty;
                }
                else if (this.gbList.FocusedColumn == this.colDISCOUNT_RATE)
                {
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(gbList.FocusedRowHandle, this.colDISCOUNT_RATE, 0);
                    this._lineEdit = LineEdit.Empty;
                }
                else if (this.gbList.FocusedColumn == this.colAMOUNT)
                {
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(gbList.FocusedRowHandle, this.colAMOUNT, 0);
                    this._lineEdit = LineEdit.Empty;
                }
                else
                {
                    this.DeleteSelected();
                }
            }
            // Every key, Delete included, is then passed on to ProcessDialogKey.
            this.ProcessDialogKey(e.KeyData);
        }

        /// <summary>
        /// Shows one-based row numbers in the indicator column: handle 0 displays 1 and handle 4
        /// displays 5. Negative handles, which the grid uses for group rows and the new-item row,
        /// keep their default text.
        /// </summary>
        private void gbList_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowNumber = e.RowHandle;
            if (rowNumber >= 0)
            {
                rowNumber++;
                e.Info.DisplayText = rowNumber.ToString();
            }
        }

        /// <summary>
        /// Runs for every cell write on the grid, including the writes this handler makes itself.
        /// The _lineEdit field holds the current operation so that those nested writes are not treated as
        /// new user edits.
        /// </summary>
        private void gbList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits the edited row to the data source before any other cell of it is read.
            this.gbList.UpdateCurrentRow();
            // While _lineEdit is Add, the handler is writing derived cells itself. Returning here stops
            // each SetRowCellValue from starting another recalculation and looping.
            if (this._lineEdit == LineEdit.Add)
            {
                return;
            }
            // The edited column picks the operation only when no operation is already running.
            // Columns not listed leave _lineEdit at Empty, and the switch below then returns without
            // doing anything.
            if (this._lineEdit == LineEdit.Empty)
            {
                switch (e.Column.FieldName)
                {
                    case "Code":
                        this._lineEdit = LineEdit.Code;
                        break;
                    case "UnitName":
                        this._lineEdit = LineEdit.UnitName;
                        break;
                    case "CountOther":
                        this._lineEdit = LineEdit.Count;
                        break;
                    case "TaxOther":
                        this._lineEdit = LineEdit.Rabat;
                        break;
                    case "PriceOther":
                        this._lineEdit = LineEdit.DiscountM;
                        break;
                    case "ValueOther":
                        this._lineEdit = LineEdit.MoneyM;
                        break;
                    case "ReturnCount":
                        this._lineEdit = LineEdit.SalerOneRabat;
                        break;
                    case "ReturnPrice":
                        this._lineEdit = LineEdit.SalerManyRabat;
                        break;
                    case "ReturnValue":
                        this._lineEdit = LineEdit.SalerMoneyRabat;
                        break;
                    case "WarehouseName":
                        this._lineEdit = LineEdit.Warehouse;
                        break;
                    case "Remark":
                        this._lineEdit = LineEdit.Remark;
                        break;
                    default:
                        break;
                }
            }

            switch (this._lineEdit)
            {
                case LineEdit.Empty:
                    return;
                // PriceOther edited. Amount = CountOther × new price, discount amount = amount ×
                // TaxOther / 100, and SubCost = net amount × GetCost rate / 100. Example: count
                // 10, price 5, TaxOther 10 and rate 2 give ValueOther 50, ReturnValue 5, net 45
                // and SubCost 0.9.
                case LineEdit.DiscountM:
                    PRODUCT_UNIT priceUnit = new PRODUCT_UNIT();
                    // Unit name from GetUnitConvert. It decides which factor goes into Remark and
                    // is kept in _unitName for later use.
                    this._unitName = priceUnit.GetUnitConvert(this.gbList.GetRowCellValue(e.RowHandle, "Code").ToString(), this.gbList.GetRowCellValue(e.RowHandle, "UnitName").ToString());
                    //数量
                    double priceCount = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "CountOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "CountOther"));
                    // Percentage rate for the row's warehouse, from GetCost. It scales the net
                    // amount into SubCost.
                    double priceRate = this.GetCost(this.gbList.GetRowCellValue(e.RowHandle, "WarehouseName").ToString());
                    //折扣
                    double priceRabat = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "TaxOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "TaxOther"));
                    // IncludeOther holds the unit factor written by the UnitName case. DBNull
                    // counts as 0, which makes Remark 0.
                    double priceConvert = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "IncludeOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "IncludeOther"));
                    //金额
                    double priceMoney = priceCount * System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0);
                    //折让金额
                    double priceRabatMoney = priceMoney * priceRabat / 100.0;
                    //折让后金额
                    double priceNetMoney = priceMoney - priceRabatMoney;
                    double priceSubCost = priceNetMoney * priceRate / 100.0;
                    // Remark multiplier picked by unit name: 267 for the first three names, 300
                    // for the next two, and 0 for any other unit, so Remark is 0 for those.
                    double priceFactor = 0;
                    if (this._unitName == "公斤" || this._unitName == "市斤" || this._unitName == "克")
                    {
                        priceFactor = 267;
                    }
                    else if (this._unitName == "吨" || this._unitName == "斤")
                    {
                        priceFactor = 300;
                    }
                    else
                    {
                        priceFactor = 0;
                    }
                    // Remark = new price × IncludeOther × factor. Example: price 5, IncludeOther 2
                    // and factor 300 give 3000.
                    double priceRemark = System.Convert.ToDouble(e.Value == DBNull.Value ? 0 : e.Value) * priceConvert * priceFactor;
                    // Derived cells are written under Add so that their own change events return
                    // immediately.
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(e.RowHandle, "SubCost", priceSubCost);
                    this.gbList.SetRowCellValue(e.RowHandle, "ReturnValue", priceRabatMoney);
                    this.gbList.SetRowCellValue(e.RowHandle, "ValueOther", priceMoney);
                    this.gbList.SetRowCellValue(e.RowHandle, "Remark", priceRemark);
                    this._linesChanged = true;
                    // _linesChanged is set before the subtotal so that SubTotalValue sees this row as
                    // changed.
                    this.SubTotalValue();
                    // The guard is dropped before ReadData and ComputeA. This case then returns,
                    // so it skips the common tail below (ComputeB, NotSave and the save button).
                    this._lineEdit = LineEdit.Empty;
                    this.ReadData();
                    this.ComputeA();
                    return;
                // CountOther edited. The formulas match the price case, with the new value as the
                // count. Remark still uses the stored PriceOther, not the count.
                case LineEdit.Count:
                    double countPrice = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "PriceOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "PriceOther"));
                    PRODUCT_UNIT countUnit = new PRODUCT_UNIT();
                    this._unitName = countUnit.GetUnitConvert(this.gbList.GetRowCellValue(e.RowHandle, "Code").ToString(), this.gbList.GetRowCellValue(e.RowHandle, "UnitName").ToString());
                    double countRate = this.GetCost(this.gbList.GetRowCellValue(e.RowHandle, "WarehouseName").ToString());
                    double countRabat = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "TaxOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "TaxOther"));
                    double countConvert = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "IncludeOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "IncludeOther"));
                    double countFactor = 0;
                    if (this._unitName == "公斤" || this._unitName == "市斤" || this._unitName == "克")
                    {
                        countFactor = 267;
                    }
                    else if (this._unitName == "吨" || this._unitName == "斤")
                    {
                        countFactor = 300;
                    }
                    else
                    {
                        countFactor = 0;
                    }
                    double countRemark = countPrice * countConvert * countFactor;
                    //金额
                    double countMoney = countPrice * System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0);
                    //折让金额
                    double countRabatMoney = countMoney * countRabat / 100.0;
                    //折让后金额
                    double countNetMoney = countMoney - countRabatMoney;
                    // SubCost comes from the net amount. Example: PriceOther 5, new count 8 and
                    // TaxOther 10 give amount 40, discount 4 and net 36, and rate 2 then gives
                    // 0.72.
                    double countSubCost = countNetMoney * countRate / 100.0;
                    this._linesChanged = true;
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(e.RowHandle, "SubCost", countSubCost);
                    this.gbList.SetRowCellValue(e.RowHandle, "ReturnValue", countRabatMoney);
                    this.gbList.SetRowCellValue(e.RowHandle, "ValueOther", countMoney);
                    this.gbList.SetRowCellValue(e.RowHandle, "Remark", countRemark);
                    // Here the guard is reset before SubTotalValue, ReadData and ComputeA, so any
                    // cell writes those calls make are not filtered by the Add check.
                    this._lineEdit = LineEdit.Empty;
                    this.SubTotalValue();
                    this.ReadData();
                    this.ComputeA();
                    return;
                // TaxOther edited. Discount amount = PriceOther × CountOther × new percent / 100,
                // and SubCost here uses the gross amount. Example: price 5, count 10, percent 10
                // and rate 2 give ReturnValue 5 and SubCost 1.
                case LineEdit.Rabat:
                    double rabatCount = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "CountOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "CountOther"));
                    double rabatPrice = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "PriceOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "PriceOther"));
                    double rabatRate = this.GetCost(this.gbList.GetRowCellValue(e.RowHandle, "WarehouseName").ToString());
                    double rabatValue = System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0);
                    double rabatMoney = rabatPrice * rabatCount;
                    this._linesChanged = true;
                    double rabatRabatMoney = rabatMoney * rabatValue / 100.0;
                    double rabatSubCost = rabatMoney * rabatRate / 100.0;
                    this._lineEdit = LineEdit.Add;
                    // SubTotalValue runs while the guard is still Add and before the two cells
                    // below are written.
                    this.SubTotalValue();
                    this.gbList.SetRowCellValue(e.RowHandle, "SubCost", rabatSubCost);
                    this.gbList.SetRowCellValue(e.RowHandle, "ReturnValue", rabatRabatMoney);
                    this._lineEdit = LineEdit.Empty;
                    this.ReadData();
                    // This case refreshes with ComputeB rather than ComputeA and then returns.
                    this.ComputeB();
                    return;
                // ReturnValue edited. The discount amount is turned back into a percentage and
                // written to TaxOther. Example: price 5, count 10 and amount 5 give 100 × 5 / 50 =
                // 10.
                case LineEdit.SalerMoneyRabat:
                    double moneyRate = this.GetCost(this.gbList.GetRowCellValue(e.RowHandle, "WarehouseName").ToString());
                    double moneyCount = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "CountOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "CountOther"));
                    double moneyPrice = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "PriceOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "PriceOther"));
                    double moneyRabatMoney = System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0);
                    this._linesChanged = true;
                    double moneyTotal = moneyPrice * moneyCount;
                    // A zero gross amount gives a percentage of 0 instead of a division by zero.
                    double moneyRabat = moneyTotal == 0 ? 0 : 100.0 * moneyRabatMoney / moneyTotal;
                    // SubCost uses the gross amount here, without the discount.
                    double moneySubCost = moneyTotal * moneyRate / 100.0;
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(e.RowHandle, "SubCost", moneySubCost);
                    this.gbList.SetRowCellValue(e.RowHandle, "TaxOther", moneyRabat);
                    this._lineEdit = LineEdit.Empty;
                    this.SubTotalValue();
                    this.ReadData();
                    this.ComputeA();
                    return;
                // WarehouseName edited. The new warehouse name goes straight to GetCost, and only
                // SubCost is rewritten. Example: count 10, price 5 and TaxOther 10 give net 45,
                // and rate 2 gives 0.9.
                case LineEdit.Warehouse:
                    double warehouseRate = this.GetCost(e.Value.ToString());
                    double warehouseCount = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "CountOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "CountOther"));
                    double warehousePrice = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "PriceOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "PriceOther"));
                    double warehouseRabat = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "TaxOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "TaxOther"));
                    //折让后金额
                    double warehouseNetMoney = warehouseCount * warehousePrice - warehouseCount * warehousePrice * warehouseRabat / 100.0;
                    double warehouseSubCost = warehouseNetMoney * warehouseRate / 100.0;
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetRowCellValue(e.RowHandle, "SubCost", warehouseSubCost);
                    this._lineEdit = LineEdit.Empty;
                    this.SubTotalValue();
                    this._linesChanged = true;
                    this.ReadData();
                    this.ComputeA();
                    return;
                // ValueOther edited. With a price, the count becomes amount / price (20 / 5 = 4).
                // With price 0 and a count, the price becomes amount / count (20 / 4 = 5).
                case LineEdit.MoneyM: //根据金额更新单价或数量
                    double amountCount = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "CountOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "CountOther"));
                    double amountPrice = System.Convert.ToDouble(this.gbList.GetRowCellValue(e.RowHandle, "PriceOther") == DBNull.Value ? 0 : this.gbList.GetRowCellValue(e.RowHandle, "PriceOther"));
                    this._lineEdit = LineEdit.Add;
                    if (amountPrice == 0)
                    {
                        if (amountCount != 0)
                        {
                            this.gbList.SetRowCellValue(e.RowHandle, "PriceOther", System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0) / amountCount);
                        }
                        else
                        {
                            // Both are zero: price 1 makes count × price still equal the entered
                            // amount.
                            this.gbList.SetRowCellValue(e.RowHandle, "PriceOther", 1);
                            this.gbList.SetRowCellValue(e.RowHandle, "CountOther", System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0));
                        }
                    }
                    else
                    {
                        this.gbList.SetRowCellValue(e.RowHandle, "CountOther", System.Convert.ToDouble((e.Value == DBNull.Value ? 0 : e.Value) ?? 0) / amountPrice);
                    }
                    this.ReadData();
                    this.ComputeA();
                    this.SubTotalValue();
                    // _lineEdit is reset only after ReadData, ComputeA and SubTotalValue, so any cell
                    // writes they make are also ignored by the guard.
                    this._lineEdit = LineEdit.Empty;
                    return;
                // ReturnCount edited. A null value sets an error on colQUANTITY. With a product
                // code the unit list is rebuilt for it, and without one an error goes on
                // colPRODUCT_ID. The quantity error is cleared first, so a valid edit removes an
                // earlier one.
                case LineEdit.SalerOneRabat:
                    object productCode = this.gbList.GetRowCellValue(e.RowHandle, "Code");
                    this.gbList.SetColumnError(this.colQUANTITY, null);
                    this._lineEdit = LineEdit.Add;
                    if (e.Value == null)
                    {
                        this.gbList.SetColumnError(this.colQUANTITY, "单位不能为空！");
                        this.gbList.UpdateCurrentRow();
                    }
                    else if (productCode != null)
                    {
                        this.u_createLZUnitList(productCode.ToString());
                    }
                    else
                    {
                        this.gbList.SetColumnError(this.colPRODUCT_ID, "商品信息不能为空！");
                    }
                    this._lineEdit = LineEdit.Empty;
                    break;
                // Code edited: the unit list is rebuilt for the new product code. This case and
                // the ones below break instead of returning, so the common tail runs after them.
                case LineEdit.Code:
                    this._lineEdit = LineEdit.Add;
                    if (e.Value != null)
                    {
                        this.u_createLZUnitList(e.Value.ToString());
                    }
                    this._lineEdit = LineEdit.Empty;
                    break;
                // ReturnPrice edited: u_createLZUnitList receives the edited cell's text.
                case LineEdit.SalerManyRabat:
                    this._lineEdit = LineEdit.Add;
                    if (e.Value != null)
                    {
                        this.u_createLZUnitList(e.Value.ToString());
                    }
                    this._lineEdit = LineEdit.Empty;
                    break;
                // UnitName edited. The product is loaded by its code, and GetConvert gives the
                // factor from the product's Unit to the chosen unit.
                case LineEdit.UnitName:
                    this._lineEdit = LineEdit.Add;
                    this.gbList.SetColumnError(this.colUNIT_ID, null);
                    object unitCode = this.gbList.GetRowCellValue(e.RowHandle, "Code") == DBNull.Value ? string.Empty : this.gbList.GetRowCellValue(e.RowHandle, "Code");
                    PRODUCT product = new PRODUCT();
                    // The unit is checked only when Get returns MessageType.Succeed for the code. An empty or
                    // DBNull code is passed as an empty string.
                    if (product.Get(unitCode.ToString()) == MessageType.Succeed 
                        && e.Value != null)
                    {
                        PRODUCT_UNIT productUnit = new PRODUCT_UNIT();
                        decimal convertValue = productUnit.GetConvert(product.Product_ID, product.Unit, e.Value.ToString());
                        // A factor of 0 means the product has no such unit. The unit is cleared,
                        // IncludeOther is reset to 1 and an error is shown. These writes happen
                        // under Add, so clearing UnitName does not re-enter this case.
                        if (convertValue == 0)
                        {
                            this.gbList.SetRowCellValue(e.RowHandle, "UnitName", null);
                            this.gbList.SetRowCellValue(e.RowHandle, "IncludeOther", 1);
                            this.gbList.SetColumnError(this.colUNIT_ID, "该商品没有此单位！");
                        }
                        else
                        {
                            // A valid unit stores its factor in IncludeOther, which the price and
                            // count cases multiply into Remark.
                            this.gbList.SetRowCellValue(e.RowHandle, "IncludeOther", convertValue);
                            this._unitName = productUnit.GetUnitConvert(product.Product_ID, e.Value.ToString());
                        }
                    }
                    this._lineEdit = LineEdit.Empty;
                    break;
                default:
                    break;
            }
            // Common tail, reached only by the cases that break: Code, UnitName, ReturnCount,
            // ReturnPrice and Remark, which has no case of its own. It refreshes totals with
            // ComputeB, marks the sale unsaved and enables the save button.
            this.ComputeB();
            this._lineEdit = LineEdit.Empty;
            SaveTempData();
            this.NotSave = true;
            this.Bar.Bar.bbiSaveM.Enabled = true;
        }

        /// <summary>
        /// Clears every column error set by the CellValueChanged checks once a cell edit ends.
        /// </summary>
        private void gbList_CellEndEdit(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.gbList.ClearColumnErrors();
        }

        private void gbList_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }

        #region MenuBase成员

        /// <summary>
        /// Deletes the selected rows when there are any, otherwise only the focused row, then
        /// commits the current row.
        /// </summary>
        public override void DeleteSelected()
        {
            if (this.gbList.GetSelectedRows().Length > 0)
            {
                this.gbList.DeleteSelectedRows();
            }
            else
            {
                this.gbList.DeleteRow(this.gbList.FocusedRowHandle);
            }
            this.gbList.UpdateCurrentRow();
        }

        public override void SelectAll()
        {
            this.gbList.SelectAll();
        }

        public override void DeleteAll()
        {
            // Selecting every row first makes DeleteSelectedRows remove all lines.
            this.gbList.SelectAll();
            this.gbList.DeleteSelectedRows();
        }

        /// <summary>
        /// Opens the product picker as a modal dialog. Picked items come back through
        /// u_ItemSelected.
        /// </summary>
        public override void Search()
        {
            xfmProducts products = new xfmProducts(true);
            products.ItemSelected += new xfmProducts.ItemSelectedEventHander(this.u_ItemSelected);
            products.ShowDialog();
        }

        /// <summary>
        /// Opens the product card in Actions.Read mode for the focused row's Code. Nothing happens
        /// when that cell is null.
        /// </summary>
        public override void ProductDetail()
        {
            object code = this.gbList.GetFocusedRowCellValue("Code");
            if (code == null)
            {
                return;
            }
            PRODUCT product = new PRODUCT();
            product.Get(code.ToString());
            Perfect.Dictionary.xfmItemAdd itemAdd = new xfmItemAdd(Actions.Read, product);
            itemAdd.ShowDialog();
        }

        private static void SaveTempData()
        {

        }

        /// <summary>
        /// Writes the sale header, built from the form's controls, to an XML file at the given
        /// path. Any exception is shown in a message box and is not rethrown.
        /// </summary>
        public  override void SaveToFile(string name)
        {
            try
            {
                // Clearing first leaves exactly one SALE row, the one added below, in the written
                // file.
                this.dsSALE1.SALE.Rows.Clear();
                //根据数据生成DataSet文件
                this.dsSALE1.SALE.AddSALERow(false,//默认表更新否
                false,//非负采
                System.Guid.NewGuid(),
                this.txtSALE_NO.Text,//客户
                this.dtpBUSSINESS_DATE.DateTime, //创建日期
                string.Empty,//业务编号
                0,//删除状态
                this.lkbCUSTOMER_ID.Text,//类型
                this.lkbPAYMENT_RECEIVE_ID.Text,//业务员
                this.txtADDRESS.Text,//部门ID
                this.txtDESCRIPTION.Text,//备注
                Convert.ToDecimal(this.colAMOUNT.SummaryItem.SummaryValue),//金额
                this.sedTOTAL_PAYMENT.Value,//整单折扣
                 new decimal(0),//整单折款
                 new decimal(0),//优惠
                this.sedOLD_DEBT.Value,//税率
                this.sedNEW_DEBT.Value,//物流
                this.lkbCASH_TERM_ID.Text,//结算方式
                this.dtpDUE_DATE.DateTime,//结算日期
                this.txtTELEPHONE.Text,//交货地点
                 new decimal(0),//实收金额
                this.txtTAX_CODE.Text,//审核人ID
                this.lkbEMPLOYEE_ID.Text,//最后操作人ID
                DateTime.Now);//最后操作时间
                // WriteXml writes the whole dataset, including any other tables in dsSALE1.
                this.dsSALE1.WriteXml(name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("保存文件出错：" + ex.Message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private static void RestoreTempData()
        {

        }

        public override void ReadFromFile(string name)
        {
        }

        public override void SaveTemp()
        {
            SaveTempData();
        }

        public override void RestoreTemp()
        {
            RestoreTempData();
        }

        /// <summary>
        /// Opens the inventory detail for the focused row's Code, with an empty string as the
        /// second argument. It returns when Code is null.
        /// </summary>
        public override void Inventory()
        {
            object code = this.gbList.GetFocusedRowCellValue("Code");
            if (code == null)
            {
                return;
            }
            xfmInventoryDetail inventoryDetail = new xfmInventoryDetail();
            inventoryDetail.SetData(code.ToString(), string.Empty);
            inventoryDetail.ShowDialog(this);
        }

        /// <summary>
        /// Follows the same pattern as Inventory, but opens the history dialog for the focused
        /// product.
        /// </summary>
        public override void History()
        {
            object code = this.gbList.GetFocusedRowCellValue("Code");
            if (code == null)
            {
                return;
            }
            xfmHistory history = new xfmHistory();
            history.SetData(code.ToString(), string.Empty);
            history.ShowDialog(this);
        }

        /// <summary>
        /// Copies the grid's selected rows to the clipboard.
        /// </summary>
        public override void Copy()
        {
            this.gbList.CopyToClipboard();
        }

        /// <summary>
        /// Clears the column filters left on the code lookup's popup grid when it closes, so the
        /// next opening shows all items.
        /// </summary>
        private void gclCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                GridView view = (sender as GridLookUpEdit).Properties.View;
                view.ClearColumnsFilter();
            }
        }

        /// <summary>
        /// Applies the same filter reset to the unit lookup's popup grid.
        /// </summary>
        private void gclUnitName_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (sender != null)
            {
                GridView view = (sender as GridLookUpEdit).Properties.View;
                view.ClearColumnsFilter();
            }
        }
        #endregion
    }
}
