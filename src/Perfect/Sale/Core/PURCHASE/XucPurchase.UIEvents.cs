/*
 * Handles the user events of a purchase document control that has a header reference box, a detail
 * grid (gvDetail), and currency and freight editors. The reference box is checked against existing
 * references with TRANS_REF.Exist while m_Status is Declared. In the other non-viewing statuses,
 * leaving the box or pressing Return loads the document with SetData instead. Grid actions read
 * the product code of the focused row from tbStock.fdCode and open product, stock, inventory or
 * history forms. Currency, freight and balance handlers keep the exchange rate, the freight cost
 * and tValue in step with the grid's colVATAmount summary.
 */
using System;
using System.Drawing;
using System.Data.SqlClient     ;
using System.Windows.Forms     ;
using System.ComponentModel     ;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWizard;
using Perfect.Data.SqlHelper;
using Perfect.Common    ;
using QuadeVex   ;
using Perfect.Data.Extra;
using Perfect.Sale;
using Perfect.Dictionary;
using Perfect.Security;
using Perfect.Sale.Core;
using Perfect.Sale.Report;
using Perfect.Sale.Invoice;
using Perfect.Inventory;
using Perfect.Inventory.Core;
using Perfect.Inventory.Report;
using Perfect.Inventory.Core.Payable;
using Perfect.Utils;
using Perfect.Utils.Data;
using DevExpress.XtraGrid.Columns;


namespace Perfect.Sale.Core.PURCHASE
{
	public partial class XucPurchase : xucBaseB
	{
		#region UI Event Handler All Action

        /// <summary>
        /// Clears any earlier error first, so a stale duplicate warning goes away once the text
        /// changes. The handler takes EventArgs, so it cannot cancel validation; setting the error
        /// and moving focus back to the box are its only effects.
        /// </summary>
        private void txtRef_Validating(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.ErrorText != string.Empty)
            {
                txt.ErrorText = string.Empty;
                Err.SetError(txt, null);
            }

            // The duplicate check only applies to a document being created; an existing reference
            // is expected to exist.
            if (m_Status != Actions.Declared) return;

            TRANS_REF obj = new TRANS_REF();
            if ( obj.Exist(txt.Text))
            {
                Err.SetError(txt, "เลขที่นี้มีอยู่แล้วค่ะ!");
                txt.Focus();
            }

        }

        /// <summary>
        /// Viewing ignores the box entirely. An empty box gets an error and stops before any
        /// lookup. The Declared status only checks for duplicates. Other statuses, such as Editing,
        /// load the document whose reference was typed.
        /// </summary>
        private void txtRef_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (m_Status == Actions.Viewing) return;
            else if (txt.Text == string.Empty)
            {
                Err.SetError(txt, "ใส่เลขที่เอกสารก่อนค่ะ!");
                return;
            }

            TRANS_REF  obj = new TRANS_REF();
            if (m_Status == Actions.Declared)
            {
                if ( obj.Exist(txt.Text))
                   Err.SetError(txt, "เลขที่นี้มีอยู่แล้วค่ะ!");
            }
            else
            {
                // Loads by txtRef's text, not by the sender's text.
                SetData(this.txtRef.Text);
            }
        }

        /// <summary>
        /// Any key marks the document unsaved and enables the save button before the Return filter,
        /// so every keystroke counts as a change. Unlike Leave, Return has no empty-text check, and
        /// Viewing is not excluded, so Return in Viewing also calls SetData.
        /// </summary>
        private void txtRef_KeyDown(object sender, KeyEventArgs e)
        {
            NotSave = true;
            Bar.Bar.bbiSaveM.Enabled = true;

            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
           
            if (txt.ErrorText != string.Empty)
            {
                txt.ErrorText = string.Empty;
                Err.SetError(txt, null);
            }

            if (e.KeyCode != Keys.Return) return;

            TRANS_REF obj = new TRANS_REF();
            if (m_Status == Actions.Declared)
            {
                if (obj.Exist(txt.Text))
                {
                    Err.SetError(txt, "เลขที่นี้มีอยู่แล้วค่ะ!");
                    txt.Focus();
                }
            }
            else
            {
                // Return on a non-new document reloads it from txtRef's text, the same as leaving the
                // box.
                SetData(this.txtRef.Text);
            }
        }

		#endregion
		
        private void txtRef_EditValueChanged(object sender, EventArgs e)
        {
        }

        #region Abstract Method

		public override void SaveLayout(string name)
		{
		}

		public override void ReadLayout(string name)
		{
		}

        public override void SaveToFile(string name)
        {
        }

        public override void ReadFromFile(string name)
        {
        }

        #endregion

        #region Override Method

        /// <summary>
        /// Deletes the selected rows when there are any, and otherwise the focused row.
        /// UpdateCurrentRow then commits the edit state of the row that now has focus.
        /// </summary>
        public override void DeleteSelected()
        {
            if (gvDetail.GetSelectedRows().Length > 0)
                gvDetail.DeleteSelectedRows();
            else
                gvDetail.DeleteRow(gvDetail.FocusedRowHandle);

            gvDetail.UpdateCurrentRow();
        }

        public override void SelectAll()
        {
            gvDetail.SelectAll();
        }

        /// <summary>
        /// Selecting every row first lets DeleteSelectedRows remove the whole grid in one call.
        /// </summary>
        public override void DeleteAll()
        {
            gvDetail.SelectAll();
            gvDetail.DeleteSelectedRows();
        }

        /// <summary>
        /// Opens the product picker as a modal dialog; the chosen item comes back through its
        /// ItemSelected event to m_product_ItemSelected.
        /// </summary>
        public override void Search()
        {
            xfmProducts m_product = new xfmProducts( true);
            m_product.ItemSelected  += new xfmProducts.ItemSelectedEventHander(this.m_product_ItemSelected);
            m_product.ShowDialog();
        }

        /// <summary>
        /// Uses the fdCode value of the focused row; a null value, such as when no row has a code,
        /// opens nothing. The product is loaded by code and shown in an editing dialog.
        /// </summary>
        public override void ProductDetail()
        {
            object obj = gvDetail.GetFocusedRowCellValue(tbStock.fdCode);

            if (obj == null) return;

            // Fetch Code only
            PRODUCT product = new PRODUCT();
            product.Get( obj.ToString());

            xfmItemAdd frm = new xfmItemAdd(Actions.Editing, product);
            frm.ShowDialog();
        }

        public override void SaveTemp()
        {
            SaveTempGrid();
        }

        public override void RestoreTemp()
        {
            RestoreTempGrid();
        }

        /// <summary>
        /// Same focused-row code lookup as ProductDetail; the second SetData argument is passed as
        /// empty, and this control owns the modal form.
        /// </summary>
        public override void Inventory()
        {
            object obj = gvDetail.GetFocusedRowCellValue(tbStock.fdCode);

            if (obj == null) return;

            xfmInventoryDetail frm = new xfmInventoryDetail();
            frm.SetData(obj.ToString(), string.Empty);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Mirrors Inventory but opens the history form for the focused code.
        /// </summary>
        public override void History()
        {
            object obj = gvDetail.GetFocusedRowCellValue(tbStock.fdCode);

            if (obj == null) return;

            xfmHistory frm = new xfmHistory();
            frm.SetData(obj.ToString(), string.Empty);
            frm.ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// A right click picks the grid's context menu from the hit area. Column headers and column
        /// buttons get no menu and hide open popups, and a column button also opens the column
        /// menu. Rows, row cells and the empty area get Bar.Bar.pm, and the group panel gets none.
        /// </summary>
        private void gridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Mouse Down Right Button
            if (e.Button == MouseButtons.Right)
            {
                if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.Column)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                    Bar.Bar.bm.HideToolBarsPopup();
                    Bar.Bar.pm.HidePopup();
                }
                if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.ColumnButton)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                    Bar.Bar.bm.HideToolBarsPopup();
                    Bar.Bar.pm.HidePopup();

                    this.ShowColumnButtonMenu(gvDetail.CalcHitInfo(new Point(e.X, e.Y)));
                }
                else if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.Row)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, Bar.Bar.pm);
                }
                else if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.RowCell)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, Bar.Bar.pm);
                }
                else if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.EmptyRow)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, Bar.Bar.pm);
                }
                else if (gvDetail.CalcHitInfo(e.X, e.Y).HitTest == GridHitTest.GroupPanel)
                {
                    Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                }
            }

            // Select All Row
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                gvDetail.SelectAll();

            }

            // Menu items are re-enabled on every click, then disabled again when the view holds
            // exactly one row (RowCount - 1 == 0).
            DisableMenu(false);

            if (gvDetail.RowCount - 1 == 0)
            {
                DisableMenu(true);
                return;
            }

            object obj = gvDetail.GetFocusedRowCellValue(tbStock.fdCode);

            // The product button is enabled only while the focused row has a code.
            if (obj == null)
            {
                Bar.Bar.bbiProduct.Enabled = false;
                return;
            }

            Bar.Bar.bbiProduct.Enabled = true;
        }

		private void ShowColumnButtonMenu(GridHitInfo hitInfo) 
		{
			// Re-checks the hit type, so calling this from any other hit area does nothing.
			if (hitInfo.HitTest == GridHitTest.ColumnButton) 
			{
				GridViewMenu menu = new Perfect.Common.GridViewColumnButtonMenu(gvDetail);
				menu.Init(hitInfo);
				menu.Show(hitInfo.HitPoint);	
			}
		}

        /// <summary>
        /// Shows 1-based row numbers: handle 0 displays "1", handle 4 displays "5". Negative
        /// handles keep their default indicator text.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender,
                                                     RowIndicatorCustomDrawEventArgs e)
        {
            int nHandle = e.RowHandle;
            if (nHandle >= 0)
            {
                nHandle++;
                e.Info.DisplayText = nHandle.ToString();
            }
        }

		private void cbShipAddress_Leave(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// The advance field is shown only while its checkbox is checked.
        /// </summary>
        private void cbSetAdvance_CheckedChanged(object sender, EventArgs e)
        {
            lciAdvance.Visibility = chkSetAdvance.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// The F3 key moves focus to the provider lookup and opens its dropdown.
        /// </summary>
        protected override void F3Execute()
        {
            gcoProvider.Focus();
            gcoProvider.ShowPopup();
        }

      #region Grid Action Event

        /// <summary>
        /// Same 1-based numbering as gridView_CustomDrawRowIndicator, for the second grid.
        /// </summary>
        private void mgc_CustomDrawRowIndicator(object sender,
                                                RowIndicatorCustomDrawEventArgs e)
        {
            int nHandle = e.RowHandle;

            if (nHandle >= 0)
            {
                nHandle++;
                e.Info.DisplayText = nHandle.ToString();
            }
        }

        private void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            ProductDetail();
        }

        private void gcList_DoubleClick(object sender, System.EventArgs e)
        {
            ProductDetail();
        }
      #endregion

        /// <summary>
        /// Clears any filter typed in the popup, so the next time it opens it lists all rows again.
        /// </summary>
        private void cbLocation_Closed(object sender, CloseUpEventArgs e)
        {
            if (sender == null) return;
            ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
        }

        private void cbServiceType_Closed(object sender, CloseUpEventArgs e)
        {
            if (sender == null) return;
            ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
        }

        private void slTax_Closed(object sender, CloseUpEventArgs e)
        {
            if (sender == null) return;
            ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
        }

        private void slApprove_Closed(object sender, CloseUpEventArgs e)
        {
            if (sender == null) return;
            ((GridLookUpEdit)sender).Properties.View.ClearColumnsFilter();
        }

        /// <summary>
        /// Hands the grid key to this control's dialog-key processing instead of letting the lookup
        /// grid consume it.
        /// </summary>
        private void cbLocation_ProcessGridKey(object sender, KeyEventArgs e)
        {
            this.ProcessDialogKey(e.KeyData);
        }

        private void mcmHistory_Click(object sender, System.EventArgs e)
        {
            EditStock();
        }

        #region Product Edit Event
        private static void SaveTempGrid()
        {
        }

        private static void RestoreTempGrid()
        {
        }

        /// <summary>
        /// Same focused-code pattern as ProductDetail, but it loads a STOCK record and shows its
        /// form modelessly, owned by this control.
        /// </summary>
        private void EditStock()
        {
            object obj = gvDetail.GetFocusedRowCellValue(tbStock.fdCode);

            if (obj == null) return;

            // Fetch Code only
            STOCK stock = new STOCK();
            stock.Get(obj.ToString());

            xfmStockAdd frm = new xfmStockAdd(Actions.Editing, stock);
            frm.Show(this);
        }
        #endregion Product Edit

        #region Combobox Event
        private void myCurrency_Validating(object sender, EventArgs e)
        {
            // Selection index 1 is refused with a message box and reset to index 0 before the rate
            // logic runs.
            if (cboCurrency.SelectedIndex == 1)
            {
                XtraMessageBox.Show("เลือกสกุลเงินก่อนน่ะค่ะ!!" ,"สกุลเงิน",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboCurrency.SelectedIndex = 0;
            }

            // The system currency gets a fixed rate of 1, read-only and hidden. Any other currency
            // loads its Exchange value into an editable, visible rate box.
            if (cboCurrency.Text == SYS_OPTION.Currency)
            {
                txtExchangeRate.Value = (System.Convert.ToDecimal(1));
                txtExchangeRate.Properties.ReadOnly = true;

                lciExchangeRate.Visibility = LayoutVisibility.Never;
            }
            else
            {
                Perfect.Sale.Invoice.INVOICE.Business.tbCurrency  currency = new Perfect.Sale.Invoice.INVOICE.Business.tbCurrency();
                currency.Get(cboCurrency.Text);
                
                txtExchangeRate.Value = (System.Convert.ToDecimal(currency.Exchange));
                txtExchangeRate.Properties.ReadOnly = false;

                lciExchangeRate.Visibility = LayoutVisibility.Always;
            }
            // Update Rate Currency
            SetCurrency();
        }

        /// <summary>
        /// Set Currency after Update Rate
        /// </summary>
        private void SetCurrency()
        {
            // Writes 1 into fdQty for each row handle from 0 to RowCount - 1.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                gvDetail.SetRowCellValue(i, tbStock.fdQty, 1);
            }
        }

        #endregion

        /// <summary>
        /// Refresh is routed to Updated.
        /// </summary>
        protected override void Refresh()
        {
            Updated();
        }

        /// <summary>
        /// Copies the customer lookup's value into the provider lookup, so both point at the same
        /// party.
        /// </summary>
        private void mslBPcode_EditValueChanged(object sender, EventArgs e)
        {
            this.gcoProvider.EditValue = this.glpCustomer.EditValue;
        }

        private void mbtnRandom_Click(object sender, ButtonPressedEventArgs e)
        {
           
        }

        private void slVendor_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void mslFrieghtType_CloseUp(object sender, EventArgs e)
        {
            // Stops when either the freight editor's value is null or its text is empty; the
            // single | evaluates both tests.
            if ((this.gcoCashTerm.EditValue == null | this.gcoCashTerm.Text == string.Empty)) return;

            // VAT freight shows only lciFreightVat and zeroes txtFreightCost. NONVAT shows only lciFreightNonVat and fills txtFreightCost with
            // colVATAmount's summary value. DIS shows all three and leaves txtFreightCost as it is. Any other value
            // changes nothing.
            if (this.gcoCashTerm.EditValue.ToString() == Frieght.VAT.ToString())
            {
                this.lciFreightNonVat.Visibility = LayoutVisibility.Never;
                this.lciFreightDis.Visibility = LayoutVisibility.Never;
                this.lciFreightVat.Visibility = LayoutVisibility.Always;

                this.txtFreightCost.Value = (0);
            }
            else if (this.gcoCashTerm.EditValue.ToString() == Frieght.NONVAT.ToString())
            {
                this.lciFreightNonVat.Visibility = LayoutVisibility.Always;
                this.lciFreightDis.Visibility = LayoutVisibility.Never;
                this.lciFreightVat.Visibility = LayoutVisibility.Never;

                this.txtFreightCost.Value =  (System.Convert.ToDecimal(this.colVATAmount.SummaryItem.SummaryValue));
            }
            else if (this.gcoCashTerm.EditValue.ToString() == Frieght.DIS.ToString())
            {
                this.lciFreightNonVat.Visibility = LayoutVisibility.Always;
                this.lciFreightVat.Visibility = LayoutVisibility.Always;
                this.lciFreightDis.Visibility = LayoutVisibility.Always;
            }
        }

        private void mduFrieghtCost_EditValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Balance in tValue = tPercent + (colVATAmount summary - txtFreightCost). For example, 100 + (500 - 50) = 550. The
        /// values are converted to double and back to decimal, so fractions can pick up binary
        /// rounding.
        /// </summary>
        private void mduFrieghtCost_Validated(object sender, EventArgs e)
        {
            // tPercent plays the credit part, the colVATAmount summary the amount part, and
            // txtFreightCost the part subtracted.
            double credit = System.Convert.ToDouble(this.tPercent.Value);
            double qty = System.Convert.ToDouble(this.colVATAmount.SummaryItem.SummaryValue);
            double cost = System.Convert.ToDouble(this.txtFreightCost.Value);

            // tValue is set to zero before it receives the new balance.
            this.tValue.Value = (0);
            this.tValue.Value = System.Convert.ToDecimal( credit + (qty - cost));
        }

        private void mslFrieghtType_Validated(object sender, EventArgs e)
        {
            // Recomputes the balance whenever the freight type is validated, because a VAT or
            // NONVAT choice changes txtFreightCost.
            this.mduFrieghtCost_Validated(this, null);
        }

        private void mslBPcode_Validated(object sender, EventArgs e)
        {
          
        }

        private void mduAdvance_Validated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the same index-1 guard as myCurrency_Validating as soon as the box gets focus.
        /// </summary>
        private void myCurrency_Enter(object sender, EventArgs e)
        {
            if (cboCurrency.SelectedIndex == 1)
            {
                XtraMessageBox.Show("เลือกสกุลเงินก่อนน่ะค่ะ!!", "สกุลเงิน",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboCurrency.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Any key press on the control enables the save button; unlike txtRef_KeyDown, it does not
        /// set NotSave.
        /// </summary>
        private void xucPurchaseB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.Bar.Bar.bbiSaveM.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components along with the control, then lets the base class dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
