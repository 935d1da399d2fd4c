using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Perfect.Common;
using QuadeVex;

namespace Perfect.Sale.Core.SALE
{
    // The members of XucSale that its pieces use and no piece defines: the state fields and the helpers the
    // save, line-edit and customer code calls.
    public partial class XucSale
    {
        /// <summary>The ID (Guid text) of the sale on the screen.</summary>
        private string _saleId = string.Empty;
        /// <summary>The line operation under way in gbList_CellValueChanged.</summary>
        private LineEdit _lineEdit = LineEdit.Empty;
        /// <summary>The name of the unit of the line being worked out.</summary>
        private string _unitName = string.Empty;
        /// <summary>Set when the lines changed.</summary>
        private bool _linesChanged;
        /// <summary>The customer's credit limit (0: none) and discount.</summary>
        private decimal _creditLimit;
        private decimal _customerDiscount;
        /// <summary>The customer's Blocked flag.</summary>
        private int _customerBlocked;
        private SuccessfullEvenhandler _successfullHandler;
        private double CUSTOMER_BILL;

        /// <summary>The employee lookups are bound in InitializeComponent and given their default in FillEmployee.</summary>
        private void InitEmployee()
        {
        }

        private void InitEmployeeSale()
        {
        }

        private void lkbCASH_TERM_ID_EditValueChanged(object sender, EventArgs e)
        {
            NotSave = true;
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        /// <summary>The check run again inside the save.</summary>
        private bool CheckBeforeSave()
        {
            return Check();
        }

        /// <summary>Marks the new debt when it goes over the customer's credit limit.</summary>
        private void CheckCreditLimit()
        {
            Err.SetError(sedNEW_DEBT, _creditLimit > 0 && sedNEW_DEBT.Value > _creditLimit ? "The new debt is over the customer's credit limit (" + _creditLimit.ToString("N2") + ")." : null);
        }

        /// <summary>After a save: the window refreshes what depends on the sales.</summary>
        private void NotifySaved()
        {
            OnSucceedLogIn();
        }

        /// <summary>The voucher type the lines are saved with (the header's).</summary>
        private int GetVoucherType()
        {
            return 21;
        }

        /// <summary>The invoice total (lines less their discounts), the new debt and the credit check.</summary>
        private void ComputeTotal()
        {
            decimal total = Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue);
            sedTOTAL_AMOUNT.Value = total;
            sedNEW_DEBT.Value = sedOLD_DEBT.Value + total + sedOTHER_CHARGE.Value - sedTOTAL_PAYMENT.Value;
            CheckCreditLimit();
        }

        private void ComputeA()
        {
            ComputeTotal();
        }

        private void ComputeB()
        {
            ComputeTotal();
        }

        /// <summary>The line's net amount is the grid's computed Total column: nothing to write.</summary>
        private void SubTotalValue()
        {
        }

        /// <summary>Posts the edited line so that the totals read it.</summary>
        private void ReadData()
        {
            gbList.UpdateCurrentRow();
        }

        /// <summary>The stock's cost rate in percent of a line's amount; the schema keeps none.</summary>
        private double GetCost(string warehouse)
        {
            return 0;
        }

        /// <summary>Sets the focused line up for the product code: its name, type, base unit, stock, VAT and sale price (quantity 1 when none).</summary>
        private void u_createLZUnitList(string code)
        {
            PRODUCT product = new PRODUCT();
            if (product.Get(code) != MessageType.Succeed) return;
            int row = gbList.FocusedRowHandle;
            object count = gbList.GetRowCellValue(row, "CountOther");
            decimal quantity = count == null || count == DBNull.Value ? 1 : Convert.ToDecimal(count);
            gbList.SetRowCellValue(row, "Product_Name", product.Product_Name);
            gbList.SetRowCellValue(row, "Product_Type_ID", product.Product_Type_ID);
            gbList.SetRowCellValue(row, "UnitName", product.Unit);
            gbList.SetRowCellValue(row, "IncludeOther", 1);
            gbList.SetRowCellValue(row, "WarehouseName", product.Provider_ID);
            gbList.SetRowCellValue(row, "Vat", product.VAT_ID);
            gbList.SetRowCellValue(row, "CountOther", quantity);
            gbList.SetRowCellValue(row, "PriceOther", product.Sale_Price);
            gbList.SetRowCellValue(row, "ValueOther", quantity * product.Sale_Price);
            gbList.SetRowCellValue(row, "TaxOther", _customerDiscount);
            gbList.SetRowCellValue(row, "ReturnValue", quantity * product.Sale_Price * _customerDiscount / 100);
        }

        /// <summary>The column menu of the grid's column button.</summary>
        private void u_gcList_MouseDown(GridHitInfo hits)
        {
            GridViewMenu menu = new Perfect.Common.GridViewColumnButtonMenu(gbList);
            menu.Init(hits);
            menu.Show(hits.HitPoint);
        }

        /// <summary>A product picked by Search becomes a line.</summary>
        private void u_ItemSelected(object sender, PRODUCT item)
        {
            ProductAdd(item);
        }

        /// <summary>Prices follow the currency's rate only at save (amount × rate): the totals are worked out again.</summary>
        private void CalculatePrice()
        {
            ComputeTotal();
        }
    }
}
