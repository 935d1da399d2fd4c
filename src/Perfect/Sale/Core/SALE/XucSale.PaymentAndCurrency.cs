/*
 * Event handlers for a sale entry control. They clear lookup filters when a dropdown closes and
 * show or hide layout items according to check boxes, payment mode and currency. They recompute
 * derived amounts into UC_SOREQ and CT_EXPENSE, and append an agreement's product lines to the
 * SALE_DETAIL table of m_SALE_DS. The handlers share the control's state: AllowClick gates
 * recalculation, m_Status blocks agreement import in View mode, Err holds field errors, and
 * NotSave together with the save button tracks unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using QuadeVex;
using Perfect.Common;
using Perfect.Sale.Core.SALE.DS;
using Perfect.Sale.Invoice.INVOICE.Business;

namespace Perfect.Sale.Core.SALE
{
    /// <summary>
    /// Sale Basic UCs. 
    /// </summary>
    public partial class XucSale : xucBaseB
    {
        private void GridLookUpEdit_CloseUp_Staff(object se, CloseUpEventArgs e)
        {
            // The sender is cast to a GridLookUpEdit, so this handler only works on that editor
            // type. Clearing the column filter after close means the next popup starts with the
            // full list rather than the rows matched by the last typed text.
            if (se != null)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraEditors.GridLookUpEdit)se).Properties.View).ClearColumnsFilter();
            }
        }

        private void UC_CUSTOMER_CloseUp(object se, CloseUpEventArgs e)
        {
            if (se != null)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraEditors.GridLookUpEdit)se).Properties.View).ClearColumnsFilter();
            }
        }

        private void GridLookUpEdit_CloseUp_Product(object se, CloseUpEventArgs e)
        {
            if (se != null)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraEditors.GridLookUpEdit)se).Properties.View).ClearColumnsFilter();
            }
        }

        private void XucSale_ProcessDialogKey(object sender, KeyEventArgs e)
        {
            // Forwards the key data to the control's own ProcessDialogKey, so dialog keys pressed
            // in this event are handled as if they came from the control.
            this.ProcessDialogKey(e.KeyData);
        }

        private void UC_CUSTOMER_TEXT_SHOW_EditValueChanged(object sender, EventArgs e)
        {
            ProductDetail();
        }

        protected override void Refresh()
        {
            Updated();
        }

        private void UC_CUSTOMER_EditValueChanged(object sender, EventArgs e)
        {
            // The customer editor always takes UC_EMPL's value, whatever was chosen in UC_CUSTOMER
            // itself.
            UC_CUSTOMER.EditValue = UC_EMPL.EditValue;
        }

        #region Event

        private void UC_EMPL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void UC_CUSTOMER_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        #endregion

        private void UC_CHECK_INFO_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the cash book group and unchecked removes it from the layout; the
            // customer-info handler below does the same for ct_CustomerInfo.
            gp_Cashbook.Visibility = UC_CHECK_INFO.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void UC_CHECK_CUSTOMER_CheckedChanged(object sender, EventArgs e)
        {
            ct_CustomerInfo.Visibility = UC_CHECK_CUSTOMER.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Events

        void UC_PAY_Popup(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates both tests, and the handler stops when either the
            // value is null or the displayed text is empty. Later steps call EditValue.ToString(),
            // so they rely on this guard.
            if (uc_payment.EditValue == null | uc_payment.Text == string.Empty)
            {
                return;
            }

            // Only the three exact strings Visa, Cash and Both change the layout. Any other value
            // leaves visibility and the fee as they were.
            if (uc_payment.EditValue.ToString() == "Visa")
            {
                ct_PayMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ct_ReceiveMonney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ct_Staff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Visa shows only the staff item and resets the fee to 0.
                UC_TOTAL_FEE.Value = 0;
            }
            else if (uc_payment.EditValue.ToString() == "Cash")
            {

                ct_PayMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ct_ReceiveMonney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ct_Staff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Cash shows only the pay-mode item and sets the fee to the customer column's grid
                // summary.
                UC_TOTAL_FEE.Value = Convert.ToDecimal(UC_COL_CUTOMER_SHOW.SummaryItem.SummaryValue);
            }
            else if (uc_payment.EditValue.ToString() == "Both")
            {
                // Both shows all three items and leaves UC_TOTAL_FEE at its current value.
                ct_PayMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ct_ReceiveMonney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ct_Staff.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        void UC_SOREQ_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is recalculated while AllowClick is false.
            if (AllowClick)
            {
                double dReceive = Convert.ToDouble(UC_DISCOUNT.Value);
                double tToatal = Convert.ToDouble(UC_COL_CUTOMER_SHOW.SummaryItem.SummaryValue);
                double dDiscount = Convert.ToDouble(UC_TOTAL_FEE.Value);

                // The result is UC_DISCOUNT + (summary − UC_TOTAL_FEE). For example, discount 10,
                // summary 100 and fee 30 give 10 + (100 − 30) = 80. The arithmetic is done in
                // double and then converted back to decimal.
                UC_SOREQ.Value = Convert.ToDecimal((dReceive + (tToatal - dDiscount)));
            }
        }

        void UC_DISCOUNT_EditValueChanged(object sender, EventArgs e)
        {
            // Reuses the same recalculation, so changing the discount refreshes UC_SOREQ under the
            // same AllowClick rule.
            UC_SOREQ_EditValueChanged(this, null);
        }

        private void UC_TOTAL_FEE_EditValueChanged(object sender, EventArgs e)
        {
            // An empty string clears any error shown on UC_PAY once a fee is entered.
            Err.SetError(UC_PAY, string.Empty);
        }

        private void gridView1_CellValueChanged(object sender, EventArgs e)
        {
        }

        private void comboStatus_EditValueChanged(object sender, EventArgs e)
        {
            // Index 1 cannot be used; the user is told so and the selection falls back to index 0
            // before the currency is evaluated.
            if (ct_cbPriceType.SelectedIndex == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Reserve Un Avaliable Yet !", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ct_cbPriceType.SelectedIndex = 0;
            }
            // The system currency always has an exchange rate of 1, which the user cannot edit,
            // and the cash-name item is hidden.
            if (ct_cbPriceType.Text == SYS_OPTION.Currency)
            {
                uc_Exchange.Value = Convert.ToDecimal(1);
                uc_Exchange.Properties.ReadOnly = true;
                ct_CashName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // For any other currency, the rate is loaded from tbCurrency by the combo text and
                // stays editable. CalculatePrice then runs for both branches with the new rate.
                tbCurrency currency = new tbCurrency();
                currency.Get(ct_cbPriceType.Text);
                uc_Exchange.Value = Convert.ToDecimal(currency.Exchange);
                uc_Exchange.Properties.ReadOnly = false;
                ct_CashName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            CalculatePrice();
        }

        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ct_cbPriceType.SelectedIndex == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Reserve Un Avaliable Yet !", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ct_cbPriceType.SelectedIndex = 0;
            }
        }

        private void UCBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press marks the form as having unsaved changes and enables the save button.
            NotSave = false;
            Bar.Bar.bbiSaveM.Enabled = true;
        }

        #endregion

        #region Excute Method

        void ExcuteLoadCustomerDetail()
        {
            // This branch runs only for the Cash payment mode.
            if (uc_payment.EditValue.ToString() == "Cash")
            {
                // The expression UC_DISCOUNT.Text is parsed as text here, unlike UC_DISCOUNT.Value
                // in the other calculation, and the sum uses the style column's summary. The
                // method expects uc_payment.EditValue to be non-null.
                double tReceive = Convert.ToDouble(UC_DISCOUNT.Text);
                double tToatal = Convert.ToDouble(UC_COL_STYLE_SHOW.SummaryItem.SummaryValue);

                double tBack = (tReceive + tToatal);
                UC_SOREQ.Value = Convert.ToDecimal(tBack);
                // With discount 5, summary 100 and CUSTOMER_BILL 90, tBack is 105 and CT_EXPENSE
                // is 15. Because 105 > 90, layoutControlItem2 is shown and UC_SOREQ gets the
                // localized recommendation error. When tBack is at most the bill, the item is
                // hidden and the error is cleared with null.
                CT_EXPENSE.Value = Convert.ToDecimal(tBack - CUSTOMER_BILL);
                layoutControlItem2.Visibility = tBack > CUSTOMER_BILL ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                Err.SetError(UC_SOREQ, tBack > CUSTOMER_BILL ? DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.DXErrorProviderRecommendation) : null);
            }
        }

        private void UC_COL_STYLE_REF_SHOW_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void gridLookUpEdit1_KeyUp(object sender, EventArgs e)
        {
            global::ERP.DraraNo.AGREEMENT agreementCtrl = new global::ERP.DraraNo.AGREEMENT();
            global::ERP.DraraNo.AGREEMENT_DETAIL agreementDetailCtrl = new global::ERP.DraraNo.AGREEMENT_DETAIL();
            // Agreement import is skipped in View mode, so a viewed sale is not modified.
            if (m_Status != Actions.View)
            {
                //Agreement
                agreementCtrl.GetByCode(UC_REF.EditValue == null || UC_REF.EditValue == DBNull.Value ? string.Empty : UC_REF.EditValue.ToString());
                // The customer editor is set to the agreement's CustomerID looked up by the UC_REF
                // code; a null or DBNull reference is looked up as an empty code.
                UC_EMPL.EditValue = agreementCtrl.CustomerID;

                DataTable dt = agreementDetailCtrl.GetDetail(UC_REF.EditValue == null || UC_REF.EditValue == DBNull.Value ? string.Empty : UC_REF.EditValue.ToString());
                // Each detail row is added to SALE_DETAIL without clearing the existing rows.
                // Every row gets a new Guid and the agreement line's Quantity, with no price.
                foreach (DataRow dr in dt.Rows)
                {
                    // The handler runs on every key release, and each run appends the agreement's
                    // rows once more. Quantity is converted through its string form with
                    // Convert.ToDecimal.
                    m_SALE_DS.SALE_DETAIL.AddSALE_DETAILRow(
                        0, string.Empty, Guid.NewGuid(), Guid.Empty,
                        string.Empty, (short)0,
                        dr["Product_ID"].ToString(), string.Empty, dr["Product_Name"].ToString(),
                        0, dr["Unit"].ToString(),
                        1, 0, 0, 0, 0, 0, Convert.ToDecimal(dr["Quantity"].ToString()), 0, 0, 0, 0, DateTime.Now, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0
                        );
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // and base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
