/*
 * Saves, reloads and prints a sale invoice on the XucSale control. uc_Save inserts a new header
 * and uc_Change updates the loaded one. Both pass the same guards, open one SqlHelper transaction
 * and let SaveDataDetail write the lines of dsSALE1.SALE_DETAIL by row state. They then commit,
 * offer a print and reload the form through SetData. The field _saleId links these steps: uc_Save
 * and SetData set it, SaveDataDetail uses it as every line's parent key, and SetData uses it to
 * refill the lines. PrintInvoice fills dsSALE1 with one SALE row and unit values, then previews
 * one of two reports.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Perfect.Service;
using DevExpress.XtraGrid.Menu;
using Perfect.Sale.Core.InventoryPortal;
using Perfect.Inventory.Core;
using QuadeVex;
using System.Threading;
using Perfect.Sale.Core.RPT;
using Perfect.Inventory.Report;
using Perfect.Utils.Lib;
using Perfect.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Perfect.Data.Helper;
using Perfect.Sale.Invoice;
using Perfect.Sale.Core.SALE.DS;
using Perfect.Sale.Core.Common.DS;
namespace Perfect.Sale.Core.SALE
{
    public partial class XucSale : xucBaseB
    {
        /// <summary>
        /// Saves a new invoice. The header and every item line go through one SqlHelper
        /// transaction, and nothing is committed unless the header insert and every line save
        /// succeed. It returns the helper's result text; it returns an empty string when the user
        /// lacks the add right, when CheckBeforeSave() fails, or when the count limit stops the save.
        /// </summary>
        public override string uc_Save() 
        {
            // The permission check and the log entry come before CheckBeforeSave(), so the log records the
            // attempt even when validation then stops the save.
            if (!MyRule.IsAdd(f.ch(-867878626)))
                return string.Empty;
            SYS_LOG.Insert(f.ch(-867877973), f.ch(-867859303), txtSALE_NO.Text);
            if (!CheckBeforeSave())
                return string.Empty;
            // The limit check runs before any transaction is opened, so returning here needs no
            // rollback, and it returns an empty string like the permission and validation guards.
            // With TypeSoft 0, a count of 5001 stops the save and 5000 lets it go on.
            if (CODE.TypeSoft == 0 && INVENTORY_DETAIL.Count > 5000)
            {
                CODE.Notify();
                return string.Empty;
            }

            // The wait caption and cursor are set before the optional pause below, so the form
            // shows it is busy while the thread sleeps.
            SetWaitDialogCaption(f.ch(-867859324));

            Cursor.Current = Cursors.WaitCursor;
            if (CODE.TypeSoft == 1)
            {
                // With TypeSoft 1 the UI thread blocks before the transaction starts, based on how
                // far INVENTORY_DETAIL.Count exceeds SYS_INFO.Count. For example, 2600 and 100
                // give 2500, which passes the first test, so the save waits 10 seconds. A gap of
                // 2000 or less gives no wait.
                if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 2000)
                    Thread.Sleep(10000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 3000)
                    Thread.Sleep(15000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 4000)
                    Thread.Sleep(30000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 5000)
                    Thread.Sleep(60000);
            }

            // Start opens the transaction that the header insert, every line write and the final
            // Commit or RollBack all share through h.Transaction. Its result is compared with the
            // same text that SaveDataDetail starts with and returns on success.
            SqlHelper h = new SqlHelper();
            string result = h.Start();
            if (result != f.ch(-867838447))
            {
                // A failed start is shown to the user and its text is returned, while the earlier
                // guards return an empty string.
                DoHide();
                h.RollBack();
                XtraMessageBox.Show(result, f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }

            // A new Guid is made for every insert and stored in _saleId before the lines are saved.
            // SaveDataDetail writes _saleId into each line as its parent key, so this assignment must
            // stay ahead of that call.
            _saleId = Guid.NewGuid().ToString();
            // Amounts are stored in the base currency as grid total times exchange rate; for
            // example, a total of 100 at rate 23000 gives 2,300,000. The foreign-currency amounts
            // are set to zero when the chosen currency equals SYS_OPTION.Currency. txtCURRENCY_RATE is parsed
            // with Convert.ToDecimal, so an empty or non-numeric rate throws before anything is
            // written.
            QuadeVex.SALE sale = new QuadeVex.SALE(_saleId,
                                 txtSALE_NO.Text,
                                 dtpBUSSINESS_DATE.DateTime,
                                 txtREF_ORG_NO.EditValue == DBNull.Value ? string.Empty : txtREF_ORG_NO.EditValue.ToString(),
                                 21,
                                 0,
                                 lkbCASH_ID.EditValue.ToString(),
                                 ckbBILL.Checked,
                                 string.Empty,
                                 string.Empty,
                                 dtpBUSSINESS_DATE.DateTime,
                                 string.Empty,
                                 string.Empty,
                                 cboPRICE_TYPE.Text,
                                 Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString().Trim()),
                                 string.Empty,
                                 string.Empty,
                                 lkbPAYMENT_RECEIVE_ID.EditValue.ToString(),
                                 lkbPAYMENT_RECEIVE_ID.Text,
                                 txtADDRESS.Text,
                                 txtTAX_CODE.Text,
                                 string.Empty,
                                 string.Empty,
                                 lkbCASH_TERM_ID.EditValue.ToString(),
                                 dtpDUE_DATE.DateTime,
                                 dtpDUE_DATE.DateTime,
                                 dtpDUE_DATE.DateTime,
                                 0,
                                 0,
                                 true,
                                 true,
                                 false,
                                 Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue) * Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString().Trim()),
                                 sedTOTAL_PAYMENT.Value * Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString().Trim()),
                                 0,
                                 0,
                                 0,
                                 0,
                                 0,
                                 cboPRICE_TYPE.Text == SYS_OPTION.Currency ? 0 : Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue),
                                 cboPRICE_TYPE.Text == SYS_OPTION.Currency ? 0 : Convert.ToDecimal(sedTOTAL_PAYMENT.Value),
                                 0,
                                 0,
                                 0,
                                 0,
                                 sedOTHER_CHARGE.Value,
                                 lkbEMPLOYEE_ID.EditValue.ToString(),
                                 string.Empty,
                                 dtpSHIPMENT_DATE.DateTime,
                                 string.Empty,
                                 txtTRUCK_NO.Text,
                                 SHIPPING_METHOD.Text,
                                 true,
                                 MyLogin.Account,
                                 DateTime.Now,
                                 MyLogin.Account,
                                 DateTime.Now,
                                 MyLogin.UserId,
                                 txtDESCRIPTION.Text,
                                 0,
                                 true);
            // A failed insert takes its text from h.Result, rolls back and returns that text
            // without showing a message here. SaveDataDetail is then never called, so no line is
            // written.
            if (!sale.Insert(h.Transaction))
            {
                result = h.Result;
                DoHide();
                h.RollBack();
                return result;
            }
            else
            {
                // SaveDataDetail runs only after the header insert succeeded and inside the same
                // transaction, so a line failure also undoes the header.
                result = SaveDataDetail(h);
                if (result != f.ch(-867838447))
                {
                    h.RollBack();
                    DoHide();
                    return result;
                }
                // Commit comes before the print prompt, so declining to print, or anything that
                // happens while printing, leaves the saved invoice in place.
                h.Commit();
                
                NotifySaved();
                // A Yes answer calls PrintInvoice(false), which makes its own checks of the print
                // right, the customer and the company details, and may return without a report.
                if (XtraMessageBox.Show(f.ch(-867859140), f.ch(-867857429), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SetWaitDialogCaption(f.ch(-867859103));

                    PrintInvoice(false);
                    DoHide();
                }

                Cursor.Current = Cursors.Default;

                DoHide();

                // Cancel runs first and SetData then reads the invoice back by the text in
                // txtSALE_NO. If sale.Get finds nothing, SetData changes nothing and the form
                // stays as Cancel left it.
                Cancel();
                SetData(txtSALE_NO.Text);
                // NotSave, the error mark on sedNEW_DEBT and the save button are reset after
                // SetData, which sets NotSave and the button itself. They therefore end in this
                // state even when SetData found no record.
                NotSave = false;
                Err.SetError(sedNEW_DEBT, null);
                Bar.Bar.bbiSaveM.Enabled = false;
                Cursor.Current = Cursors.Default;
                return result;
            }
        }
       
        /// <summary>
        /// Writes each line of dsSALE1.SALE_DETAIL according to its DataRowState: Added rows are
        /// inserted, Modified rows are updated and Deleted rows are deleted. Unchanged rows are
        /// only validated. On the first failure it rolls back the shared transaction and returns a
        /// non-success text. It returns the success text when every row is written, and also when
        /// the table is empty.
        /// </summary>
        private string SaveDataDetail(SqlHelper helper)
        {
            // result changes only in the three write branches below, each of which returns right
            // after. A run that writes every row therefore returns this starting value.
            string result = f.ch(-867838447);

            // One SALE_DETAIL and one PRODUCT object serve every row. The product's ids are set
            // again for each row and GetByStockAll refills its stock fields before they are read.
            SALE_DETAIL detail = new SALE_DETAIL();
            PRODUCT product = new PRODUCT();

            DataTable dt = dsSALE1.SALE_DETAIL;

            // count is the 1-based position among the rows not deleted so far. It appears in the
            // lookup-failure message and is used as the focused grid row handle. With rows
            // deleted, added, added, the third row has i = 2 and count = 2.
            int count = 0;
            // ID keeps the key of the latest non-deleted row and is the key the Modified branch
            // passes to Update. The Deleted branch does not use it.
            string ID = string.Empty;
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Deleted rows skip validation because reading current values of a deleted DataRow
                // throws DeletedRowInaccessibleException, so they reach only the delete branch
                // below.
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {
                    count++;

                    // Both required columns are checked before anything is written for this row.
                    // The message shows i + 1, the 1-based index in the table counting deleted
                    // rows, so the third row reports 3.
                    if (dt.Rows[i][f.ch(-867830893)] == DBNull.Value)
                    {
                        this.DoHide();
                        helper.RollBack();
                        XtraMessageBox.Show(f.ch(-867878002) + (i + 1), f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return f.ch(-867879887);
                    }
                    if (dt.Rows[i][f.ch(-867830883)] == DBNull.Value)
                    {
                        this.DoHide();
                        helper.RollBack();
                        XtraMessageBox.Show(f.ch(-867879812) + (i + 1), f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return f.ch(-867879887);
                    }
                    // The product and provider ids are copied from the row into product, and
                    // GetByStockAll then receives them together with the open transaction.
                    product.Product_ID = dt.Rows[i][f.ch(-867830883)].ToString();
                    product.Provider_ID = dt.Rows[i][f.ch(-867830893)].ToString();

                    double qtyCurrent = Convert.ToDouble(dt.Rows[i][f.ch(-867832820)]);

                    // GetByStockAll runs on the open transaction, so it takes part in the same
                    // unit of work as the writes already made in this save.
                    if (product.GetByStockAll(helper.Transaction, product.Product_ID, product.Provider_ID) == f.ch(-867838447))
                    {
                        // The stock limit applies only when SYS_OPTION.Negative is true, the
                        // product type is not 1 and the row quantity is above product.Quantity. A
                        // row of 12 against a stock of 10 fails, while 10 against 10 passes.
                        if (product.Product_Type_ID != 1 && qtyCurrent > product.Quantity && SYS_OPTION.Negative)
                        {
                            this.DoHide();
                            XtraMessageBox.Show(f.ch(-867879761) + product.Product_Name.ToUpper() + f.ch(-867879804) + product.Quantity,
                                f.ch(-867838487), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The flag column is written to the in-memory row, so it stays set
                            // after the rollback. Writing a value to an Unchanged row also turns
                            // its state to Modified.
                            dt.Rows[i][f.ch(-867830966)] = 1;
                            this.DoHide();
                            helper.RollBack();
                            
                            // The grid is focused on row handle count and the error is placed on
                            // colUNIT_PRICE, whatever column caused the failure.
                            gbList.FocusedRowHandle = count;
                            gbList.SetColumnError(colUNIT_PRICE, f.ch(-867879659));
                            return f.ch(-867879887);
                        }
                    }
                    else
                    {
                        // A failed stock lookup also flags the row, and it returns a text
                        // different from the one the other checks return.
                        dt.Rows[i][f.ch(-867830966)] = 1;
                        this.DoHide();
                        helper.RollBack();
                        XtraMessageBox.Show(f.ch(-867879504) + (count), f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        
                        gbList.FocusedRowHandle = count;
                        gbList.SetColumnError(colUNIT_PRICE, f.ch(-867879473));
                        return f.ch(-867879473);
                    }
                    ID = dt.Rows[i][f.ch(-867831404)].ToString();
                }

                // The wait caption is set again for every row, including deleted ones.
                SetWaitDialogCaption(f.ch(-867859324));

                // Only Added rows are inserted, each with a new Guid as its own id and _saleId as
                // its parent. The quantity column is passed three times, and several amount and
                // text arguments are fixed at 0 or empty.
                if (dt.Rows[i].RowState == DataRowState.Added)
                {
                    if (!detail.Insert(helper.Transaction,
                                         Guid.NewGuid().ToString(),
                                         _saleId,
                                         dt.Rows[i][f.ch(-867830893)].ToString(),
                                         GetVoucherType(),
                                         dt.Rows[i][f.ch(-867830883)].ToString(),
                                         dt.Rows[i][f.ch(-867830785)].ToString(),
                                         dt.Rows[i][f.ch(-867830844)].ToString(),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832781)]),
                                         0,
                                         0,
                                         0,
                                         Convert.ToInt32(dt.Rows[i][f.ch(-867832826)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867830734)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                         0,
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832705)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867831296)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832721)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867831169)]),
                                         Convert.ToDecimal(dt.Rows[i][f.ch(-867832703)]),
                                         0,
                                         0,
                                         0,
                                         0,
                                         DateTime.Now,
                                         0,
                                         0,
                                         0,
                                         dt.Rows[i][f.ch(-867832754)].ToString(),
                                         dt.Rows[i][f.ch(-867832646)].ToString(),
                                         string.Empty,
                                         string.Empty,
                                         string.Empty,
                                         string.Empty,
                                         string.Empty,
                                         0,
                                         0,
                                         lkbPAYMENT_RECEIVE_ID.Text,
                                         true))
                    {
                        // On a write failure the helper's text goes onto colUNIT_PRICE as the cell
                        // error, while the method returns a fixed failure text. The caller
                        // therefore sees that fixed text and not the database message.
                        this.DoHide();
                        result = helper.Result;
                        helper.RollBack();
                        
                        gbList.FocusedRowHandle = count;
                        gbList.SetColumnError(colUNIT_PRICE, result);
                        return f.ch(-867879887);
                    }
                }
                else if (dt.Rows[i].RowState == DataRowState.Modified)
                {
                    // Modified rows are updated by ID, which the validation block above read from
                    // this same row. The update uses the same argument list as the insert.
                    if (!detail.Update(helper.Transaction,
                                        ID,
                                        _saleId,
                                        dt.Rows[i][f.ch(-867830893)].ToString(),
                                        GetVoucherType(),
                                        dt.Rows[i][f.ch(-867830883)].ToString(),
                                        dt.Rows[i][f.ch(-867830785)].ToString(),
                                        dt.Rows[i][f.ch(-867830844)].ToString(),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832781)]),
                                        0,
                                        0,
                                        0,
                                        Convert.ToInt32(dt.Rows[i][f.ch(-867832826)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867830734)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                        0,
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832705)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867831296)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832820)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832721)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867831169)]),
                                        Convert.ToDecimal(dt.Rows[i][f.ch(-867832703)]),
                                        0,
                                        0,
                                        0,
                                        0,
                                        DateTime.Now,
                                        0,
                                        0,
                                        0,
                                        dt.Rows[i][f.ch(-867832754)].ToString(),
                                        dt.Rows[i][f.ch(-867832646)].ToString(),
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        string.Empty,
                                        0,
                                        0,
                                        lkbPAYMENT_RECEIVE_ID.Text,
                                        true))
                    {
                        this.DoHide();
                        result = helper.Result;
                        helper.RollBack();
                        
                        gbList.FocusedRowHandle = count;
                        gbList.SetColumnError(colUNIT_PRICE, result);
                        return f.ch(-867879887);
                    }
                }
                else if (dt.Rows[i].RowState == DataRowState.Deleted)
                {
                    // The key of a deleted row is read from DataRowVersion.Original, the only
                    // version a deleted DataRow still holds. A failed delete returns its own
                    // failure text.
                    if (!detail.Delete(helper.Transaction, dt.Rows[i][f.ch(-867831404), DataRowVersion.Original].ToString()))
                    {
                        result = helper.Result;
                        helper.RollBack();
                        this.DoHide();
                        gbList.FocusedRowHandle = count;
                        gbList.SetColumnError(colUNIT_PRICE, result);
                        return f.ch(-867879314);
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the invoice that sale.Get finds for the given text into the header controls and
        /// reloads its lines into dsSALE1.SALE_DETAIL. uc_Save passes the invoice number text and
        /// uc_Change passes _saleId. When Get returns false, nothing on the form changes.
        /// </summary>
        public void SetData(string table)
        {
            QuadeVex.SALE sale = new QuadeVex.SALE();
            
            if (sale.Get(table))
            {
                // m_Status becomes Actions.Editer before the controls are filled, and txtSALE_NO
                // becomes read-only and shows sale.RefID.
                m_Status = Actions.Editer;
                
                DisableControl(true);
                
                if (m_Status == Actions.Editer)
                {
                    txtSALE_NO.Properties.ReadOnly = true;
                    txtSALE_NO.Text = sale.RefID;
                }

                // _saleId takes the loaded record's id. uc_Change passes it as the header key,
                // SaveDataDetail uses it as every line's parent key, and the Fill below uses it.
                _saleId = sale.ID;
                dtpBUSSINESS_DATE.DateTime = sale.RefDate;
                txtSALE_NO.Properties.ReadOnly = true;
                
                lkbPAYMENT_RECEIVE_ID.EditValue = sale.CustomerID;
                txtDESCRIPTION.Text = sale.Description;
                
                lkbEMPLOYEE_ID.EditValue = sale.SellerID;

                lkbCASH_ID.EditValue = sale.PaymentMethod;
                lkbCASH_TERM_ID.EditValue = sale.TermID;
                // The currency and rate are restored from the record, so a later save multiplies
                // the totals by this stored rate unless the user edits it.
                cboPRICE_TYPE.EditValue = sale.CurrencyID;
                txtCURRENCY_RATE.EditValue = sale.ExchangeRate;

                dtpDUE_DATE.DateTime = sale.DueDate;
                sedTOTAL_PAYMENT.Value = sale.Payment;

                sedOTHER_CHARGE.Value = sale.FOtherCharge;
                txtREF_ORG_NO.EditValue = sale.RefOrgNo;
                SHIPPING_METHOD.EditValue = sale.CarryingMeans;
                txtTRUCK_NO.EditValue = sale.TruckNumber;

                Perfect.Sale.Core.SALE.DS.dsSALETableAdapters.SALE_DETAILTableAdapter adapterDetail = new Perfect.Sale.Core.SALE.DS.dsSALETableAdapters.SALE_DETAILTableAdapter();
                // The adapter reads through SqlHelper.ConnectString on its own connection, outside
                // any save transaction.
                adapterDetail.Connection.ConnectionString = Perfect.Data.Helper.SqlHelper.ConnectString;
                // new Guid(_saleId) throws FormatException if the stored ID is not a Guid string. Fill
                // reloads SALE_DETAIL, so the rows afterwards carry fresh row states.
                adapterDetail.Fill(dsSALE1.SALE_DETAIL, new Guid(_saleId));

                // Updated() is called after the lines are filled, then NotSave is cleared and the
                // save button disabled, so a freshly loaded invoice starts with the save button
                // off.
                Updated();
                NotSave = false;
                Bar.Bar.bbiSaveM.Enabled = false;
            }
        }
        /// <summary>
        /// Saves changes to an invoice that is already loaded. It follows the same steps and guards
        /// as uc_Save, but it keeps the existing id _saleId and updates the header instead of inserting
        /// it.
        /// </summary>
        public override string uc_Change() 
        {
            // The edit right is checked here, while uc_Save checks the add right under the same
            // key. The log entry uses a different action text from uc_Save.
            if (!MyRule.IsEdit(f.ch(-867878626)))
                return string.Empty;
            SYS_LOG.Insert(f.ch(-867877973), f.ch(-867856534), txtSALE_NO.Text);
            if (!CheckBeforeSave())
                return string.Empty;

            // The same count limit and optional pause as in uc_Save apply here, before the
            // transaction opens.
            if (CODE.TypeSoft == 0 && INVENTORY_DETAIL.Count > 5000)
            {
                CODE.Notify();
                return string.Empty;
            }

            SetWaitDialogCaption(f.ch(-867859324));

            Cursor.Current = Cursors.WaitCursor;
            if (CODE.TypeSoft == 1)
            {
                if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 2000)
                    Thread.Sleep(10000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 3000)
                    Thread.Sleep(15000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 4000)
                    Thread.Sleep(30000);
                else if (INVENTORY_DETAIL.Count - SYS_INFO.Count > 5000)
                    Thread.Sleep(60000);
            }

            SqlHelper helper = new SqlHelper();
            string result = helper.Start();

            if (result != f.ch(-867838447))
            {
                DoHide();
                helper.RollBack();
                
                // A failed start is shown with an error icon here, where uc_Save uses an
                // exclamation icon, and its text is returned.
                XtraMessageBox.Show(result, f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return result;
            }

            // The header keeps _saleId, so Update targets the invoice SetData loaded. The totals
            // are converted to the base currency the same way as in uc_Save.
            QuadeVex.SALE sale = new QuadeVex.SALE(_saleId,
                                 txtSALE_NO.Text,
                                 dtpBUSSINESS_DATE.DateTime,
                                 txtREF_ORG_NO.EditValue == DBNull.Value ? string.Empty : txtREF_ORG_NO.EditValue.ToString(),
                                 21,
                                 0,
                                 lkbCASH_ID.EditValue.ToString(),
                                 ckbBILL.Checked,
                                 string.Empty,
                                 string.Empty,
                                 dtpBUSSINESS_DATE.DateTime,
                                 string.Empty,
                                 string.Empty,
                                 cboPRICE_TYPE.Text,
                                 Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString()),
                                 string.Empty,
                                 string.Empty,
                                 lkbPAYMENT_RECEIVE_ID.EditValue.ToString(),
                                 lkbPAYMENT_RECEIVE_ID.Text,
                                 txtADDRESS.Text,
                                 txtTAX_CODE.Text,
                                 string.Empty,
                                 string.Empty,
                                 lkbCASH_TERM_ID.EditValue.ToString(),
                                 dtpDUE_DATE.DateTime,
                                 dtpDUE_DATE.DateTime,
                                 dtpDUE_DATE.DateTime,
                                 0,
                                 0,
                                 true,
                                 true,
                                 false,
                                 Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue) * Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString().Trim()),
                                 sedTOTAL_PAYMENT.Value * Convert.ToDecimal(txtCURRENCY_RATE.EditValue.ToString().Trim()),
                                 0,
                                 0,
                                 0,
                                 0,
                                 0,
                                 cboPRICE_TYPE.Text == SYS_OPTION.Currency ? 0 : Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue),
                                 cboPRICE_TYPE.Text == SYS_OPTION.Currency ? 0 : Convert.ToDecimal(sedTOTAL_PAYMENT.Value),
                                 0,
                                 0,
                                 0,
                                 0,
                                 sedOTHER_CHARGE.Value,
                                 lkbEMPLOYEE_ID.EditValue.ToString(),
                                 string.Empty,
                                 dtpSHIPMENT_DATE.DateTime,
                                 string.Empty,
                                 txtTRUCK_NO.Text,
                                 SHIPPING_METHOD.Text,
                                 true,
                                 MyLogin.Account,
                                 DateTime.Now,
                                 MyLogin.Account,
                                 DateTime.Now,
                                 MyLogin.UserId,
                                 txtDESCRIPTION.Text,
                                 0,
                                 true);
            // A failed header update returns the helper text after rolling back, and no line is
            // written.
            if (!sale.Update(helper.Transaction))
            {
                result = helper.Result;
                DoHide();
                helper.RollBack();
                
                return result;
            }
            else
            {
                // Lines loaded by SetData start Unchanged, so only rows edited, added or deleted
                // since the load are written. Unchanged rows are still checked for stock.
                result = SaveDataDetail(helper);
                if (result != f.ch(-867838447))
                {
                    DoHide();
                    helper.RollBack();
                    
                    return result;
                }

                // Commit follows the header update and every line write, so the print prompt and
                // the reload after it work on committed data.
                helper.Commit();
                
                NotifySaved();
                if (XtraMessageBox.Show(f.ch(-867859140), f.ch(-867857429), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SetWaitDialogCaption(f.ch(-867859103));

                    PrintInvoice(false);
                    DoHide();
                }

                Cursor.Current = Cursors.Default;
                DoHide();

                Cancel();
                // The form is reloaded by _saleId here, while uc_Save reloads with the reference text.
                SetData(_saleId);
                
                NotSave = false;
                Err.SetError(sedNEW_DEBT, null);
                Bar.Bar.bbiSaveM.Enabled = false;
                Cursor.Current = Cursors.Default;
                return result;
            }
            
        }
        /// <summary>
        /// Builds print data in dsSALE1 from the form and shows a preview of either rptSale01 or
        /// rptSale. It returns without a report when the print right is missing, the customer
        /// lookup is null, or the company name, address or phone in MyInfo is empty.
        /// </summary>
        private void PrintInvoice(bool t)
        {
            if (!MyRule.IsPrint(f.ch(-867878626))) return;
            if (lkbPAYMENT_RECEIVE_ID.EditValue == null)
            {
                XtraMessageBox.Show(f.ch(-867879277), f.ch(-867831478), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
            if (string.IsNullOrEmpty(Perfect.Net.Info.MyInfo.Company) || string.IsNullOrEmpty(Perfect.Net.Info.MyInfo.Address) || string.IsNullOrEmpty(Perfect.Net.Info.MyInfo.Tel))
            {
                XtraMessageBox.Show(f.ch(-867859006), f.ch(-867857429), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
            // The log entry is written only after every guard passes. d then receives the
            // customer's debit from PAYMENT.DEBT.GetDebit, converted to decimal, before the print
            // row is built.
            SYS_LOG.Insert(f.ch(-867877973), f.ch(-867858637));
            PAYMENT.DEBT de = new PAYMENT.DEBT();
            decimal d = Convert.ToDecimal(de.GetDebit(lkbPAYMENT_RECEIVE_ID.EditValue.ToString()));

            // SALE is cleared first so the report reads exactly one header row, the one added
            // below.
            dsSALE1.SALE.Rows.Clear();
            // This call sets sedNEW_DEBT back to 0 as part of building the print data.
            sedNEW_DEBT.Value = 0;
            // The argument that assigns sedTOTAL_PAYMENT.Value also changes the form's paid amount to the sum
            // of the colAMOUNT and colQUANTITY totals before it is passed on. This is a side effect of printing,
            // not only a read.
            dsSALE1.SALE.AddSALERow(false, false, Guid.NewGuid(), txtSALE_NO.Text, dtpBUSSINESS_DATE.DateTime, string.Empty, 0, lkbCUSTOMER_ID.Text, lkbPAYMENT_RECEIVE_ID.Text, txtADDRESS.Text, txtDESCRIPTION.Text, Convert.ToDecimal(colNET_AMOUNT.SummaryItem.SummaryValue), sedTOTAL_PAYMENT.Value = Convert.ToDecimal(colAMOUNT.SummaryItem.SummaryValue) + Convert.ToDecimal(colQUANTITY.SummaryItem.SummaryValue), 0, 0, sedOLD_DEBT.Value, d, lkbCASH_TERM_ID.Text, dtpDUE_DATE.DateTime, txtTELEPHONE.Text, 0, txtTAX_CODE.Text, lkbEMPLOYEE_ID.Text, DateTime.Now);

            // Each detail row gets a column copied from the first UNIT row whose key matches, and
            // keeps its old value when none matches. The nested scan costs lines times units
            // comparisons. Writing to an Unchanged row marks it Modified, so a later save sends it
            // as an update.
            foreach (DataRow dr in dsSALE1.SALE_DETAIL.Rows)
            {
                foreach (DataRow row in dsUnit1.UNIT.Rows)
                {
                    if (dr[f.ch(-867830844)].ToString() == row[f.ch(-867857925)].ToString())
                    {
                        dr[f.ch(-867832665)] = row[f.ch(-867832665)].ToString();
                        break;
                    }
                }

            }
            // soluong, soluongquydoi and tien are the grid totals of quantity, base quantity and
            // amount, passed to whichever report is built.
            decimal soluong = Convert.ToDecimal(colQUANTITY.SummaryItem.SummaryValue); 
            decimal soluongquydoi = Convert.ToDecimal(colBASE_QUANTITY.SummaryItem.SummaryValue); 
            decimal tien = Convert.ToDecimal(colAMOUNT.SummaryItem.SummaryValue);
            // A cash-term id equal to a fixed text chooses rptSale01, and every other term uses
            // rptSale with the same arguments.
            if (lkbCASH_TERM_ID.EditValue.ToString() == f.ch(-867879214))
            {
                // Math.Round on a double rounds halves to even, so a net total of 1234.5 gives
                // 1234 and 1235.5 gives 1236 before MyLib.ToText turns it into bangchu.
                string bangchu = MyLib.ToText(Math.Round(Convert.ToDouble(colNET_AMOUNT.SummaryItem.SummaryValue)));
                rptSale01 RPT = new rptSale01(dsSALE1, string.Empty, f.ch(-867879205), lkbCASH_TERM_ID.EditValue.ToString(), soluong, soluongquydoi, tien, bangchu, SHIPPING_METHOD.Text, txtTRUCK_NO.Text, dtpSHIPMENT_DATE.DateTime);
                if (t)
                    RPT.ShowPreview();
                else RPT.ShowPreview();
            }
            else
            {
                string bangchu = MyLib.ToText(Math.Round(Convert.ToDouble(colNET_AMOUNT.SummaryItem.SummaryValue)));
                rptSale RPT = new rptSale(dsSALE1, string.Empty, f.ch(-867879205), lkbCASH_TERM_ID.EditValue.ToString(), soluong, soluongquydoi, tien, bangchu, SHIPPING_METHOD.Text, txtTRUCK_NO.Text, dtpSHIPMENT_DATE.DateTime);
                if (t)
                    RPT.ShowPreview();
                else RPT.ShowPreview();
            }

        }

        /// <summary>
        /// Print goes through PrintInvoice, so it passes the same guards and writes the same log
        /// entry as the print offered after a save.
        /// </summary>
        public override void Print()
        {
            PrintInvoice(true);
        }
        static void Layout()
        {
        }
        public override void ReadLayout(string name)
        {
        }
        static void SaveL()
        {
        }
        public override void SaveLayout(string name)
        {
        }
        /// <summary>
        /// Only a hit on a column header opens the GridViewColumnButtonMenu for gbList at the hit
        /// point. Hits on cells, rows or empty space do nothing.
        /// </summary>
        private void HitSale(GridHitInfo hits)
        {
            if (hits.HitTest == GridHitTest.Column)
            {
                GridViewMenu menu = new Perfect.Common.GridViewColumnButtonMenu(gbList);
                menu.Init(hits);
                menu.Show(hits.HitPoint);
            }
        }
        /// <summary>
        /// The handler reads ckbVAT_BILL directly rather than the sender, so it gives the same
        /// result whichever control raised the event.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // ct_VatAmount is shown only while ckbVAT_BILL is checked.
            ct_VatAmount.Visibility = ckbVAT_BILL.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        
        /// <summary>
        /// Focus moves to lkbPAYMENT_RECEIVE_ID, the lookup that SetData fills with the customer
        /// id, before its popup is opened, so the popup opens on that editor.
        /// </summary>
        protected override void F3Execute()
        {
            lkbPAYMENT_RECEIVE_ID.Focus();
            lkbPAYMENT_RECEIVE_ID.ShowPopup();
        }

    }
}
