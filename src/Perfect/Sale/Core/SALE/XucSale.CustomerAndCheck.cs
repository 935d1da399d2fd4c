/*
 * Handles the customer, product-line and transaction-number side of the sale screen, plus its Add,
 * Clear, Check and enable/disable overrides. Picking a customer fills the header fields from a
 * CUSTOMER lookup, reads the current debt, stores the credit limit and discount, and clears all
 * existing lines. Product lines reach dsSALE1.SALE_DETAIL either through the grid, where
 * SetProductInfo fills the focused row, or directly through ProductAdd. Transaction-number
 * handlers keep an error on the number field while it names an existing transaction, and Check
 * then refuses to save while that error stands. Add must run before a new sale is entered, because
 * it creates the number, resets the fields and sets m_Status to Add, which the validation handlers
 * test.
 */
using System;
using Perfect.Common;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using QuadeVex;
using System.Windows.Forms;
using Perfect.Dictionary;
using Perfect.Sale.Core.Common.DS;
using DevExpress.XtraReports;
using Perfect.Common.Reports;
using System.Data.SqlClient;
using System.Data;
using Perfect.Security;
using Perfect.Data.SqlHelper;
using Perfect.Sale.Core.SALE.DS;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Perfect.DAT;
using Perfect.Utils;
using DevExpress.XtraGrid.Helpers;
using Perfect.Sale.Core.SALE.DS.dsSALETableAdapters;
using Perfect.Data.Extra;
using Perfect.Service;
using Perfect.Sale.Invoice;
using Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters;

namespace Perfect.Sale.Core.SALE
{
    public partial class XucSale : xucBaseB
    {
        #region{ Event Handle }

        /// <summary>
        /// Parameterless callback type for the Successfull event, so subscribers receive no sender
        /// or event data.
        /// </summary>
        public delegate void SuccessfullEvenhandler();

        /// <summary>
        /// Explicit accessors route subscriptions into the _successfullHandler field, which
        /// OnSucceedLogIn reads when raising the event.
        /// </summary>
        public event SuccessfullEvenhandler Successfull
        {
            add
            {
                _successfullHandler += value;
            }
            remove
            {
                _successfullHandler -= value;
            }
        }

        private void OnSucceedLogIn()
        {
            // The delegate is copied to a local before the null test, so an unsubscribe between
            // the test and the call cannot leave a null to invoke.
            SuccessfullEvenhandler hdlCheck = _successfullHandler;
            if (hdlCheck != null)
            {
                hdlCheck();
            }
        }

        #endregion

        #region{ Private Method}

        /// <summary>
        /// Resets both debt editors to zero and deletes every row of the line grid by selecting all
        /// rows and deleting the selection.
        /// </summary>
        private void CustomerInit()
        {
            sedOLD_DEBT.EditValue = 0;
            sedNEW_DEBT.EditValue = 0;
            gbList.SelectAll();
            gbList.DeleteSelectedRows();
        }

        private void glCustomerName_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of customer marks the form unsaved and enables bbiSaveM, even when the
            // early return below skips the lookup.
            NotSave = true;

            Bar.Bar.bbiSaveM.Enabled = true;

            // With no customer key, the method returns here, so the existing lines and debt values
            // stay as they are.
            if (lkbPAYMENT_RECEIVE_ID.EditValue == null)
            {
                return;
            }

            // Changing customer sets sedOLD_DEBT and sedNEW_DEBT to zero and deletes every invoice line. Lines are
            // never carried over to another customer.
            CustomerInit();

            // _linesChanged is set straight after the lines are cleared, before the lookup, so it
            // is set even when the customer cannot be loaded.
            _linesChanged = true;

            CUSTOMER _oCustomer = new CUSTOMER();

            // lkbPAYMENT_RECEIVE_ID holds the customer key used for the lookup, and lkbCUSTOMER_ID
            // receives the loaded Customer_ID for display and for the blocked check below.
            if (_oCustomer.Get(lkbPAYMENT_RECEIVE_ID.EditValue.ToString()) == MessageType.Succeed)
            {
                lkbCUSTOMER_ID.Text = _oCustomer.Customer_ID;
                txtADDRESS.Text = _oCustomer.CustomerAddress;
                txtTELEPHONE.Text = _oCustomer.Tel;
                txtEMAIL.Text = _oCustomer.Email;
                txtTAX_CODE.Text = _oCustomer.Tax;

                _creditLimit = _oCustomer.CreditLimit;

                PAYMENT.DEBT dDebit = new PAYMENT.DEBT();

                // sedOLD_DEBT gets the customer's current debt, read through DEBT by customer key.
                sedOLD_DEBT.Value = Convert.ToDecimal(dDebit.GetDebit(lkbPAYMENT_RECEIVE_ID.EditValue.ToString()));

                // CheckCreditLimit runs only after _creditLimit and sedOLD_DEBT have both been set
                // for the new customer.
                CheckCreditLimit();

                // The discount is kept in a field so that later product lines filled by
                // SetProductInfo pick it up.
                _customerDiscount = _oCustomer.Discount;

                // A successful load clears any error left on the customer field and hides the
                // new-customer layout item.
                Err.SetError(lkbPAYMENT_RECEIVE_ID, null);

                ct_NewCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The employee lookup is set from the customer's Position value.
                lkbEMPLOYEE_ID.EditValue = _oCustomer.Position;
            }

            // Blocked status is looked up in dsCustomers.CUSTOMER by the ID just loaded into lkbCUSTOMER_ID. Every
            // matching row applies, so the last match decides.
            for (int c = 0; c < dsCustomers.CUSTOMER.Rows.Count; c++)
            {
                // The loop runs whether or not the lookup above succeeded, so a failed lookup
                // compares against whatever lkbCUSTOMER_ID already held.
                if (dsCustomers.CUSTOMER.Rows[c]["Customer_ID"].ToString()
                    == lkbCUSTOMER_ID.EditValue.ToString())
                {
                    // A DBNull Blocked value counts as 0, meaning not blocked; any value above 0
                    // blocks.
                    _customerBlocked = Convert.ToInt32(dsCustomers.CUSTOMER[c]["Blocked"] == DBNull.Value ? 0 : dsCustomers.CUSTOMER[c]["Blocked"]);

                    if (_customerBlocked > 0)
                    {
                        XtraMessageBox.Show("[This customer is blocked] !", "Block", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // A blocked customer makes the line grid and txtREF_ORG_NO read-only. Picking an
                    // unblocked customer makes them editable again.
                    gbList.OptionsBehavior.ReadOnly = _customerBlocked > 0;

                    txtREF_ORG_NO.Properties.ReadOnly = _customerBlocked > 0;
                }
            }
        }

        private void glCustomerName_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup, and an empty lkbCUSTOMER_ID text ends it
            // without changing anything.
            if (e.KeyCode == Keys.Return)
            {
                if (lkbCUSTOMER_ID.Text == string.Empty)
                {
                    return;
                }

                CUSTOMER _oCustomer = new CUSTOMER();

                // On Enter, the typed ID is looked up and copied into lkbPAYMENT_RECEIVE_ID with
                // address, telephone and tax code; email is not filled on this path.
                if (_oCustomer.Get(lkbCUSTOMER_ID.Text) == MessageType.Succeed)
                {
                    lkbPAYMENT_RECEIVE_ID.EditValue = _oCustomer.Customer_ID;
                    txtADDRESS.Text = _oCustomer.CustomerAddress;
                    txtTELEPHONE.Text = _oCustomer.Tel;
                    txtTAX_CODE.Text = _oCustomer.Tax;
                }
            }
        }

        private void Product_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button's Tag picks the action: the search tag opens the product list, and the
            // add tag opens the new-item form; any other tag does nothing.
            if (e.Button.Tag.ToString() == HelpType.Serch)
            {
                xfmProducts frm = new xfmProducts(true);
                // The handler is attached before ShowDialog, so a selection made while the modal
                // list is open adds a line at once.
                frm.ItemSelected += new xfmProducts.ItemSelectedEventHander(Product_ItemSelected);
                frm.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == HelpType.Add)
            {
                xfmItemAdd frm = new xfmItemAdd(Actions.Add);
                frm.Added += new xfmItemAdd.AddedEventHander(Product_Added);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// A newly created product gets its own grid row: Product_Init runs, a new row is added,
        /// and its Code cell receives the product ID.
        /// </summary>
        private void Product_Added(object sender, PRODUCT item)
        {
            Product_Init();
            gbList.AddNewRow();

            // The Code cell is set on the focused row handle, which is the row AddNewRow has just
            // created.
            gbList.SetRowCellValue(gbList.FocusedRowHandle, "Code", item.Product_ID);
        }

        /// <summary>
        /// Same steps as Product_Added, for a product picked in the search list.
        /// </summary>
        private void Product_ItemSelected(object sender, PRODUCT item)
        {
            Product_Init();
            gbList.AddNewRow();

            gbList.SetRowCellValue(gbList.FocusedRowHandle, "Code", item.Product_ID);
        }

        private void txtTransRef_Validated(object sender, EventArgs e)
        {
            TRANS_REF oTransRef = new TRANS_REF();
            TextEdit txt = (TextEdit)sender;

            // Any earlier error on the sender is cleared first, so the check below starts from a
            // clean state.
            if (txt.ErrorText != string.Empty)
            {
                txt.ErrorText = string.Empty;
                Err.SetError(txt, null);
            }

            if (m_Status == Actions.Add)
            {
                // In Add mode, txtSALE_NO is checked and flagged whichever text box raised the
                // event. For example, an existing number gets an error and focus returns to that
                // field.
                if (oTransRef.ExistByID(txtSALE_NO.Text))
                {
                    Err.SetError(txtSALE_NO, "Transaction ID already used [Datetime], Please change it"); 
                    txtSALE_NO.Focus();

                    return;
                }
            }
        }

        private void TransRef_Validating(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            // In Edit mode, the number is not checked at all, not even for being empty.
            if (m_Status == Actions.Edit)
            {
                return;
            }
            // An empty number gets the required-number error, and no lookup is made.
            if (txt.Text == string.Empty)
            {
                Err.SetError(txt, MyMessage.MsgNumberRequired);
                return;
            }

            TRANS_REF oTranRef = new TRANS_REF();

            // In Add mode, a number already in TRANS_REF is flagged as invalid and an unused one
            // passes. In any other mode, the sale with that number is loaded through SetData.
            if (m_Status == Actions.Add)
            {
                if (oTranRef.ExistByID(txt.Text) == false)
                {
                    return;
                }
                Err.SetError(txt, MyMessage.InvalidTransactionNo);
            }
            else
            {
                SetData(txtSALE_NO.Text);
            }
        }

        /// <summary>
        /// Runs on every key event of the text box: each key marks the form unsaved, and the lookup
        /// happens only on Enter.
        /// </summary>
        private void Control_Changed(object sender, KeyEventArgs e)
        {
            #region{ Handle Status}
            NotSave = true;

            Bar.Bar.bbiSaveM.Enabled = true;
            #endregion

            TextEdit txt = (TextEdit)sender;

            // Each key clears the field's error, so an invalid-number error lasts only until the
            // next key.
            if (txt.ErrorText != string.Empty)
            {
                txt.ErrorText = string.Empty;
                Err.SetError(txt, null);
            }

            if (e.KeyCode == Keys.Return)
            {
                TRANS_REF oTranRef = new TRANS_REF();
                // On Enter in Add mode, an existing number sets an error and returns focus. In
                // every other mode, including Edit, the sale is loaded through SetData, which
                // TransRef_Validating does not do in Edit mode.
                if (m_Status == Actions.Add)
                {
                    if (oTranRef.ExistByID(txt.Text) == false)
                    {
                        return;
                    }

                    Err.SetError(txt, MyMessage.InvalidTransactionNo);
                    txt.Focus();
                }
                else
                {
                    SetData(txtSALE_NO.Text);
                }
            }
        }

        private void SetProductInfo(string strKeyProduct)
        {
            PRODUCT _oProduct = new PRODUCT();
            
            #region{Load Product info}
            // An empty product key returns before any lookup, and the focused row stays unchanged.
            if (strKeyProduct == string.Empty)
            {
                return;
            }

            // When the product is found, every listed cell of the focused grid row is overwritten.
            // If the lookup fails, nothing is written.
            if (_oProduct.Get(strKeyProduct) == MessageType.Succeed)
            {
                gbList.SetFocusedRowCellValue((gbList.Columns["Item_Name"] as BandedGridColumn), _oProduct.Product_Name); //Item_Desc
                gbList.SetFocusedRowCellValue((gbList.Columns["Item_Code"] as BandedGridColumn), _oProduct.Product_ID); //Stock_Item_ID
                gbList.SetFocusedRowCellValue((gbList.Columns["Item_ID"] as BandedGridColumn), _oProduct.Product_ID);

                gbList.SetFocusedRowCellValue((gbList.Columns["Item_Type"] as BandedGridColumn), _oProduct.Product_Type_ID); //Stock_Type_ID
                gbList.SetFocusedRowCellValue((gbList.Columns["VAT_Type"] as BandedGridColumn), _oProduct.VAT_ID);
                gbList.SetFocusedRowCellValue((gbList.Columns["VAT"] as BandedGridColumn), 0);
                gbList.SetFocusedRowCellValue((gbList.Columns["Measure_Name"] as BandedGridColumn), _oProduct.Unit); //Measure_Name
                gbList.SetFocusedRowCellValue((gbList.Columns["VAT_Percent"] as BandedGridColumn), 0);

                // The product's Sale_Price is written into the Price_Buy column.
                gbList.SetFocusedRowCellValue((gbList.Columns["Price_Buy"] as BandedGridColumn), _oProduct.Sale_Price);

                gbList.SetFocusedRowCellValue((gbList.Columns["Serial_No"] as BandedGridColumn), 0);
                gbList.SetFocusedRowCellValue((gbList.Columns["VAT_Type"] as BandedGridColumn), _oProduct.VAT_ID);
                gbList.SetFocusedRowCellValue((gbList.Columns["VAT"] as BandedGridColumn), 0);
                // Each new line takes the discount of the selected customer, held in _customerDiscount since the
                // last customer change.
                gbList.SetFocusedRowCellValue((gbList.Columns["Discount"] as BandedGridColumn), _customerDiscount);
                gbList.SetFocusedRowCellValue((gbList.Columns["Block"] as BandedGridColumn), 0);

                gbList.SetFocusedRowCellValue((gbList.Columns["Description"] as BandedGridColumn), string.Empty);
                gbList.SetFocusedRowCellValue((gbList.Columns["Status"] as BandedGridColumn), 0);
                // Expiry is today plus the product's ExpiryValue in days. For example, an
                // ExpiryValue of 30 gives a date 30 days from today.
                gbList.SetFocusedRowCellValue((gbList.Columns["Expiry"] as BandedGridColumn), DateTime.Today.AddDays(_oProduct.ExpiryValue));
                // The row's ExpiryValue column is always set to 1, whatever the product's own
                // value.
                gbList.SetFocusedRowCellValue((gbList.Columns["ExpiryValue"] as BandedGridColumn), 1);
                // Qty is read from dsPRODUCT1.PRODUCT at the row focused in rpiPRODUCT_CODE, not from the product
                // just loaded.
                gbList.SetFocusedRowCellValue((gbList.Columns["Qty"] as BandedGridColumn), dsPRODUCT1.PRODUCT[rpiPRODUCT_CODE.View.GetFocusedDataSourceRowIndex()]["Qty"]);

                // A further row is added only when FocusedRowHandle equals RowCount.
                if (gbList.FocusedRowHandle == gbList.RowCount)
                {
                    gbList.AddNewRow();
                }

                CalculateTotals();
            }
            #endregion
        }

        /// <summary>
        /// Appends a line straight to dsSALE1.SALE_DETAIL without going through grid focus, so it
        /// does not depend on which row is selected.
        /// </summary>
        public void ProductAdd(PRODUCT item)
        {
            // Two fresh Guids are made on each call, so adding the same product twice gives two
            // separate rows. Sale_Price is passed in two price positions, and the row is stamped
            // with DateTime.Now.
            dsSALE1.SALE_DETAIL.AddSALE_DETAILRow(0,
                                            string.Empty,
                                            Guid.NewGuid(),
                                            Guid.NewGuid(),
                                            item.Provider_ID,
                                            2,
                                            item.Product_ID,
                                            item.Product_ID,
                                            item.Product_Name,
                                            item.Product_Type_ID,
                                            item.Unit,
                                            1,
                                            0,
                                            0,
                                            0,
                                            item.VAT_ID,
                                            0,
                                            Convert.ToDecimal(1),
                                            Convert.ToDecimal(item.Sale_Price),
                                            Convert.ToDecimal(item.Sale_Price),
                                            0,
                                            0,
                                            DateTime.Now,
                                            string.Empty,
                                            string.Empty,
                                            string.Empty,
                                            string.Empty,
                                            0,
                                            0);
        }

        private static void CalculateTotals()
        {
        }
        #endregion
         
        #region { Protected Method }
        /// <summary>
        /// Clear All Data
        /// </summary>
        public override void Clear()
        {
            // Only the detail lines are removed, and the header fields keep their values.
            // Rows.Clear removes rows outright instead of marking them Deleted.
            dsSALE1.SALE_DETAIL.Rows.Clear();
        }

        /// <summary>
        /// New Other Method Add..
        /// </summary>
        public override void Add()
        {
            // Without add permission for sales, Add returns at once and leaves the form as it was.
            if (MyRule.IsAdd(HelpType.Sales) == false)
            {
                return;
            }

            QuadeVex.SALE _oSALE = new QuadeVex.SALE();

            // The new transaction number is created by QuadeVex.SALE from AppConfig.Machine and
            // stays editable.
            txtSALE_NO.Text = _oSALE.CreateKey(AppConfig.Machine);

            txtSALE_NO.Properties.ReadOnly = false;

            txtDESCRIPTION.Text = string.Empty;
            txtADDRESS.Text = string.Empty;
            txtTELEPHONE.Text = string.Empty;
            txtTAX_CODE.Text = string.Empty;

            txtCONTACT_NAME.Text = string.Empty;
            txtEMAIL.Text = string.Empty;

            dtpBUSSINESS_DATE.DateTime = DateTime.Now;
            lkbCUSTOMER_ID.EditValue = string.Empty;
            lkbPAYMENT_RECEIVE_ID.EditValue = string.Empty;
            txtREF_ORG_NO.EditValue = string.Empty;
            sedOLD_DEBT.EditValue = 0;
            sedNEW_DEBT.EditValue = 0;
            // The grid is made editable again in case a blocked customer had locked it.
            gbList.OptionsBehavior.ReadOnly = false;

            // The argument goes straight to Enabled, so passing true enables the grid and the bar
            // buttons.
            DisableControl(true);

            txtSALE_NO.Properties.ReadOnly = false;

            // Updated() runs after the field resets and before the status and save flags are set.
            Updated();

            _linesChanged = true;
            // m_Status is set to Add here, and the transaction-number handlers rely on it to check
            // for duplicates.
            m_Status = Actions.Add;
            NotSave = false;
            // This comes after DisableControl(true), which had enabled bbiSaveM, so a fresh sale
            // starts with it disabled and NotSave false.
            Bar.Bar.bbiSaveM.Enabled = false;
            Err.SetError(sedNEW_DEBT, null);
        }

        /// <summary>
        /// Check Before Save
        /// </summary>
        public override Boolean Check()
        {
            #region{ Valid Validation}

            // Checks run in a fixed order and stop at the first failure, which shows a message or
            // field error and moves focus there.
            if (dtpBUSSINESS_DATE.Text == string.Empty)
            {
                XtraMessageBox.Show("[Date can't bo empty]!"
                                        , "Information"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Exclamation);

                dtpBUSSINESS_DATE.Focus();

                return false;
            }

            // The customer is required through the text of lkbPAYMENT_RECEIVE_ID, the field that
            // holds the customer key.
            if (lkbPAYMENT_RECEIVE_ID.Text == string.Empty)
            {
                XtraMessageBox.Show("[Customer name can't bo empty]!"
                                        , "Information"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Exclamation);

                lkbPAYMENT_RECEIVE_ID.Focus();

                return false;
            }

            if (txtSALE_NO.Text == string.Empty)
            {
                txtSALE_NO.Focus();
                Err.SetError(txtSALE_NO, "Trans Ref. can't bo empty");
                return false;
            }

            // An error left on txtSALE_NO by the validation handlers also blocks saving, even when the
            // field has text.
            if (txtSALE_NO.ErrorText != string.Empty)
            {
                txtSALE_NO.Focus();
                Err.SetError(txtSALE_NO, "Trans Ref. can't bo empty");
                return false;
            }

            // An empty lkbEMPLOYEE_ID blocks saving, and the error is reported on that field.
            if (lkbEMPLOYEE_ID.Text == string.Empty)
            {
                lkbEMPLOYEE_ID.Focus();
                Err.SetError(lkbEMPLOYEE_ID, "Transaction type can't bo empty");
                return false;
            }

            // Rows.Count also counts rows in the Deleted state, so this test only fails when the
            // table holds no rows at all.
            if (dsSALE1.SALE_DETAIL.Rows.Count == 0)
            {
                XtraMessageBox.Show("[There is no product selected]!"
                                        , "Information"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Exclamation);

                return false;
            }
            #endregion

            return true;
        }

        public override void DisableControl(Boolean disable)
        {
            // Every control here receives the same value, so true enables them all and false
            // disables them all.
            gcList.Enabled = disable;

            Bar.Bar.bbiCancel.Enabled = disable;
            Bar.Bar.bbiSave.Enabled = disable;
            Bar.Bar.bbiSaveNew.Enabled = disable;
            Bar.Bar.bbiSaveM.Enabled = disable;
        }
        #endregion

        #region{ Protected Method }
        private Boolean CheckValidation()
        {
            #region Check Grid
            // A grid RowCount of exactly 1 is treated as having no products.
            if (gbList.RowCount - 1 == 0)
            {
                XtraMessageBox.Show("[There is no product selected]!"
                                        , "Information"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Exclamation);

                return false;
            }

            dsSALE.SALE_DETAILDataTable dt = dsSALE1.SALE_DETAIL;
            String Temp;
            Int32 Row = 0;
            
            // Row counts only the rows that are not deleted, starting at 1, and is used in
            // messages and for focus. For example, the third live row is reported as row 3 and
            // focused as handle 2.
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {
                    Row = Row + 1;

                    // The code is checked by its display text in the colPRODUCT_ID column. A code that
                    // resolves to no text fails here, even when a value is stored.
                    Temp = gbList.GetDisplayTextByColumnValue(colPRODUCT_ID, dt.Rows[i]["Item_Code"].ToString());

                    // Blank or whitespace-only display text fails the row, its focus moves there,
                    // and a column error is set.
                    if (Temp.Trim() == string.Empty)
                    {
                        XtraMessageBox.Show("Product code can't bo empty in row : " + Row,
                                                "Incomplete!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation);

                        gbList.FocusedRowHandle = Row - 1;
                        gbList.SetColumnError(colPRODUCT_ID, "No Name");

                        return false;
                    }

                    // Quantity is checked first by its display text in colQUANTITY, then for a
                    // null or DBNull stored value.
                    Temp = gbList.GetDisplayTextByColumnValue(colQUANTITY, dt.Rows[i]["Qty"].ToString());
                    if (Temp.Trim() == string.Empty)
                    {
                        XtraMessageBox.Show("Qty can't bo empty in row : " + Row, "Incomplete!",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Exclamation);

                        gbList.FocusedRowHandle = Row - 1;
                        gbList.SetColumnError(colQUANTITY, "No Name");

                        return false;
                    }

                    if ((dt.Rows[i]["Qty"] == null) | (dt.Rows[i]["Qty"] == DBNull.Value))
                    {
                        XtraMessageBox.Show("Item_Code is null in row : " + Row, "Incomplete!",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Exclamation);

                        gbList.FocusedRowHandle = Row - 1;
                        gbList.SetColumnError(colQUANTITY, "No Name");

                        return false;
                    }


                    // The stored Item_Code is checked separately for null or DBNull, after the
                    // display-text check above.
                    if ((dt.Rows[i]["Item_Code"] == null) | (dt.Rows[i]["Item_Code"] == DBNull.Value))
                    {
                        XtraMessageBox.Show("Product code can't bo empty in row : " + Row, "Incomplete!",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error);

                        gbList.FocusedRowHandle = Row - 1;
                        gbList.SetColumnError(colPRODUCT_ID, "No Name");

                        return false;
                    }


                    // Each line also needs a Measure_Name value, and a missing one is reported on
                    // colUNIT_ID.
                    if ((dt.Rows[i]["Measure_Name"] == null) | (dt.Rows[i]["Measure_Name"] == DBNull.Value))
                    {
                        XtraMessageBox.Show("Measure_Name is null in row : " + Row, "Incomplete!",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Exclamation);

                        gbList.FocusedRowHandle = Row - 1;
                        gbList.SetColumnError(colUNIT_ID, "No Name");

                        return false;
                    }
                }
            }
            #endregion
            // True is returned only when every row that is not deleted passes all five checks.
            return true;
        }

        #endregion
    }
}
