/*
 * Runs the add and edit cycle of an agreement form. Add clears the header and grid for a new
 * entry; Check and CheckDetails validate the header and the detail rows. uc_Save and uc_Change
 * write the header and then its detail rows inside one SqlHelper transaction. Detail walks the
 * detail DataTable, turning each row's RowState into an insert, update or delete, and any failure
 * rolls the whole transaction back. After a commit, both save paths raise Successfull, call Cancel
 * and reload the stored record through SetData, which puts the form into Edit status; the
 * remaining members handle grid mouse and key behaviour, row numbering and a layout group's
 * visibility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Perfect.Data.Helper;
using Perfect.Utils;
using Perfect.Common;
using Perfect.Sale.Core.Common;
using QuadeVex;
using Perfect.Sale.Core.Agreement.DS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace Perfect.Sale.Core.Agreement.Form
{
    public partial class XucAgreementAdd : xucBaseB
    {
        /// <summary>
        /// When MyRule.IsAdd refuses, nothing on the form changes. Otherwise the header editors,
        /// lookups and totals are reset to empty or 0, the code box and grid are unlocked, and
        /// m_Status becomes Add so the next save goes through uc_Save rather than uc_Change.
        /// </summary>
        public override void Add()
        {
            if (!QuadeVex.MyRule.IsAdd(Rights.Add))
            {
                return;
            }
            new QuadeVex.SALE();
            this.txtAgreementNo.Properties.ReadOnly = false;
            txtAgreementNo.Text = String.Empty;

            txtRemarkForm.Text = String.Empty;

            txtCusAddress.Text = String.Empty;
            txtCusTel.Text = String.Empty;
            txtCusTaxID.Text = String.Empty;

            glkCus_METHOD.Text = String.Empty;
            txtCusFax.Text = String.Empty;

            PRICELIST_NO.EditValue = String.Empty;

            GLKCUS.EditValue = String.Empty;

            this.txtDiscount.Value = 0;
            this.txtNetAmount.Value = 0;

            this.txtSubTotal.EditValue = 0;
            this.txtTotalAmount.EditValue = 0;

            this.gbList.OptionsBehavior.ReadOnly = false;

            // Passing true here enables the grid and the Cancel and Save buttons, including
            // bbiSaveM.
            this.DisableControl(true);
            this.txtAgreementNo.Properties.ReadOnly = false;
            Updated();
            _skipRemarkChanged = true;
            m_Status = Actions.Add;
            this.NotSave = false;
            // This must come after DisableControl(true), which has just enabled bbiSaveM; swapping
            // the two lines would leave it enabled.
            this.Bar.Bar.bbiSaveM.Enabled = false;
            Err.SetError(this.txtTotalAmount, null);
            return;
        }

        /// <summary>
        /// Checks the header in a fixed order and stops at the first failure, focusing the
        /// offending control. Date, customer and empty-detail failures show a message box; code and
        /// employee failures only set an error icon through Err.
        /// </summary>
        public override bool Check()
        {
            if (this.dteAgreementDate.Text == String.Empty)
            {
                XtraMessageBox.Show(Common.Rights.EnterActionDate, Common.Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dteAgreementDate.Focus();
                return false;
            }

            if (this.GLKCUS.Text == String.Empty)
            {
                XtraMessageBox.Show(Common.Rights.EnterCustomer, Common.Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.GLKCUS.Focus();
                return false;
            }

            if (this.txtAgreementNo.Text == String.Empty)
            {
                this.txtAgreementNo.Focus();
                Err.SetError(this.txtAgreementNo, Common.Rights.InvalidCode);
                return false;
            }


            // Any error text already on the code editor fails the check, and it is reported as
            // Rights.Existed whatever that text said.
            if (txtAgreementNo.ErrorText != String.Empty)
            {
                this.txtAgreementNo.Focus();
                Err.SetError(this.txtAgreementNo, Rights.Existed);
                return false;
            }

            if (this.glkEmployee.Text == String.Empty)
            {
                this.glkEmployee.Focus();
                Err.SetError(this.glkEmployee, Rights.EnterAccount);
                return false;
            }

            // Rows.Count includes rows marked Deleted, so this fails only when the table holds no
            // rows at all.
            if (dsAgreement_Detail1.AGREEMENT_DETAIL.Rows.Count == 0)
            {
                XtraMessageBox.Show(Common.Rights.NotEnoughProducts, Common.Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Despite the parameter name, true enables the grid and the Cancel, Save, SaveNew and
        /// SaveM buttons, and false disables them.
        /// </summary>
        public override void DisableControl(Boolean disable)
        {
            this.gcList.Enabled = disable;
            this.Bar.Bar.bbiCancel.Enabled = disable;
            this.Bar.Bar.bbiSave.Enabled = disable;
            this.Bar.Bar.bbiSaveNew.Enabled = disable;
            this.Bar.Bar.bbiSaveM.Enabled = disable;
        }

        /// <summary>
        /// Validates each detail row before any database work, stopping at the first bad row with a
        /// message, a focused row and a column error.
        /// </summary>
        private bool CheckDetails()
        {
            // Fails only when the view reports exactly one row; a RowCount of 0 gives -1 and
            // passes this test.
            if ((this.gbList.RowCount - 1) == 0)
            {
                XtraMessageBox.Show(Rights.NotEnoughProducts, Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            dsAgreement_Detail.AGREEMENT_DETAILDataTable dataTable = this.dsAgreement_Detail1.AGREEMENT_DETAIL;
            string err;
            // k counts only rows not marked Deleted, so it is the 1-based position among live
            // rows; it numbers the message and focuses handle k - 1. Example: rows [deleted, B, C]
            // give k = 2 for C, focusing handle 1.
            int k = 0;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (dataTable.Rows[i].RowState != DataRowState.Deleted)
                {
                    k++;
                    // An ID with no matching entry in the column's lookup yields blank display
                    // text, which is treated the same as no product chosen.
                    err = gbList.GetDisplayTextByColumnValue(PROJECTCODE, dataTable.Rows[i]["ProductID"].ToString());
                    if (err.Trim() == String.Empty)
                    {
                        XtraMessageBox.Show(Rights.PleaseChooseProduct + k.ToString(), Rights.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(PROJECTCODE, Rights.NotExists);
                        return false;
                    }

                    err = gbList.GetDisplayTextByColumnValue(UNIT, dataTable.Rows[i]["UnitID"].ToString());
                    if (err.Trim() == String.Empty)
                    {
                        XtraMessageBox.Show(Rights.PleaseChooseUnit + k.ToString(), Rights.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(UNIT, Rights.NotExists);
                        return false;
                    }

                    // The single | evaluates both comparisons; a missing value in a DataRow reads
                    // back as DBNull.Value.
                    if (dataTable.Rows[i]["UnitID"] == null | dataTable.Rows[i]["UnitID"] == System.DBNull.Value)
                    {
                        XtraMessageBox.Show(Rights.PleaseChooseUnit + k.ToString(), Rights.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(UNIT, Rights.NotExists);
                        return false;
                    }

                    if (dataTable.Rows[i]["ProductID"] == null | dataTable.Rows[i]["ProductID"] == System.DBNull.Value)
                    {
                        XtraMessageBox.Show(Rights.PleaseChooseProduct + k.ToString(), Rights.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(PROJECTCODE, Rights.NotExists);
                        return false;
                    }

                    // Quantity is checked here because Detail converts it with Convert.ToDecimal,
                    // which throws on DBNull.
                    if (dataTable.Rows[i]["Quantity"] == null | dataTable.Rows[i]["Quantity"] == System.DBNull.Value)
                    {
                        XtraMessageBox.Show(Rights.FillQuantity + k.ToString(), Rights.SystemMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(QUANTITY, Rights.FillQuantity);
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Handlers are added to and removed from _successfull under a lock on this instance,
        /// through MethodImplOptions.Synchronized.
        /// </summary>
        public event SuccessfullEvenhandler Successfull
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _successfull += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _successfull -= value;
            }
        }

        /// <summary>
        /// The delegate is copied to a local before the null test, so a handler removed between the
        /// test and the call cannot leave a null to invoke.
        /// </summary>
        private void OnSuccessfull()
        {
            SuccessfullEvenhandler handler = _successfull;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// Saves a new agreement. The sequence is permission check, log entry, detail validation,
        /// optional delay, transaction start, header insert, detail writes, commit, then reload
        /// through SetData.
        /// </summary>
        public override string uc_Save()
        {
            if (!QuadeVex.MyRule.IsAdd(Rights.Add))
            {
                return string.Empty;
            }

            // The log entry is written before validation, so it is recorded even when CheckDetails
            // then stops the save.
            QuadeVex.SYS_LOG.Insert(Rights.Agreement_Add, Rights.Save, this.txtAgreementNo.Text);
            if (!this.CheckDetails())
            {
                return string.Empty;
            }

            // With CODE.TypeSoft equal to 0 and more than 5000 INVENTORY_DETAIL entries,
            // CODE.Notify is called and nothing is saved.
            if (CODE.TypeSoft == 0 && QuadeVex.INVENTORY_DETAIL.Count > 5000)
            {
                CODE.Notify();
                return string.Empty;
            }

            this.SetWaitDialogCaption(Rights.Saving);
            Cursor.Current = Cursors.WaitCursor;

            // With CODE.TypeSoft equal to 1, the calling thread sleeps for a time set by the
            // difference between the two counts. The tiers are tested from the top, so exactly one
            // applies. Example: a difference of 3500 fails >5000 and >4000, matches >3000 and
            // waits 15 seconds; a difference of 2000 or less adds no delay.
            if (CODE.TypeSoft == 1)
            {
                if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 5000)
                {
                    System.Threading.Thread.Sleep(60000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 4000)
                {
                    System.Threading.Thread.Sleep(30000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 3000)
                {
                    System.Threading.Thread.Sleep(15000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 2000)
                {
                    System.Threading.Thread.Sleep(10000);
                }
            }

            SqlHelper sqlHelper = new SqlHelper();
            string err;

            // Start returns an empty string on success; any other text is the error, which is
            // shown and returned.
            err = sqlHelper.Start();
            if (err != string.Empty)
            {
                this.DoHide();
                sqlHelper.RollBack();
                XtraMessageBox.Show(err, Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return err;
            }

            // Each new header gets a fresh Guid as its ID. uc_Change instead reuses _agreementID, the ID
            // loaded by SetData.
            global::ERP.DraraNo.AGREEMENT Agreement = new global::ERP.DraraNo.AGREEMENT(Guid.NewGuid().ToString(), txtAgreementNo.Text, dteAgreementDate.DateTime, dteEndDate.DateTime, GLKCUS.EditValue.ToString(), GLKCUS.Text, txtCusAddress.Text, txtDiscount.Value, txtNetAmount.Value, txtRemarkForm.Text, glkEmployee.EditValue.ToString(), 0, true);
            // An insert failure returns sqlHelper.Result without a message box; the wait dialog is
            // hidden and the transaction rolled back.
            if (!Agreement.Insert(sqlHelper.Transaction))
            {
                err = sqlHelper.Result;
                this.DoHide();
                sqlHelper.RollBack();
                return err;
            }

            // Detail returns Rights.ThanhCong only when every row was written or skipped; on any
            // failure it has already rolled back and shown or set the error, and this caller also
            // calls RollBack.
            err = Detail(sqlHelper);
            if (err != Rights.ThanhCong)
            {
                sqlHelper.RollBack();
                this.DoHide();
                return err;
            }
                            
            // OnSuccessfull runs right after the commit, before Cancel and the reload, so
            // subscribers are told once the data is stored.
            sqlHelper.Commit();
            OnSuccessfull();
            Cursor.Current = Cursors.Default;
            this.DoHide();
            Cancel();
            // SetData looks the record up by the text in txtAgreementNo and, when found, switches
            // m_Status to Edit, so a later save of this record goes through uc_Change.
            SetData(this.txtAgreementNo.Text);
            this.NotSave = false;
            Err.SetError(this.txtTotalAmount, null);
            this.Bar.Bar.bbiSaveM.Enabled = false;
            Cursor.Current = Cursors.Default;
            // On this path err holds the value from Detail, Rights.ThanhCong.
            return err;
        }

        /// <summary>
        /// Writes the detail rows inside the caller's transaction. Rows not marked Deleted are
        /// first checked for UnitID and ProductID; then each row's RowState picks the call: Added
        /// inserts, Modified updates, Deleted deletes and Unchanged is skipped. It returns
        /// Rights.ThanhCong, or MyConstant.ERR after a rollback.
        /// </summary>
        private string Detail(SqlHelper sqlHelper)
        {
            string err = Rights.ThanhCong;
            global::ERP.DraraNo.AGREEMENT_DETAIL AgreementDetail = new global::ERP.DraraNo.AGREEMENT_DETAIL();
            dsAgreement_Detail.AGREEMENT_DETAILDataTable dataTable = this.dsAgreement_Detail1.AGREEMENT_DETAIL;
            int k = 0;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (dataTable.Rows[i].RowState != DataRowState.Deleted)
                {
                    k++;
                    if (dataTable.Rows[i]["UnitID"] == System.DBNull.Value)
                    {
                        this.DoHide();
                        sqlHelper.RollBack();
                        // The row number shown here is i + 1, the table index counting deleted
                        // rows, whereas the grid focus below uses k; with one deleted row earlier,
                        // the message reads 3 while k is 2.
                        XtraMessageBox.Show(Rights.PleaseChooseUnitInRow + (i+1).ToString(), Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return MyConstant.ERR;
                    }

                    if (dataTable.Rows[i]["ProductID"] == System.DBNull.Value)
                    {
                        this.DoHide();
                        sqlHelper.RollBack();
                        XtraMessageBox.Show(Rights.PleaseChooseProduct + (i + 1), Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return MyConstant.ERR;
                    }

                    string description = dataTable.Rows[i]["Description"].ToString();
                }

                // The caption is set once per row, for deleted and unchanged rows as well.
                this.SetWaitDialogCaption(Rights.Saving);

                if (dataTable.Rows[i].RowState == DataRowState.Added)
                {
                    // Detail lines are tied to the header by the code text in txtAgreementNo, not by the
                    // header's new Guid.
                    if (!AgreementDetail.Insert(sqlHelper.Transaction,Guid.NewGuid().ToString(),txtAgreementNo.Text,dataTable.Rows[i]["ProductID"].ToString(),dataTable.Rows[i]["Description"].ToString(),dataTable.Rows[i]["UnitID"].ToString(),dataTable.Rows[i]["InventoryCode"].ToString(),Convert.ToDecimal(dataTable.Rows[i]["Quantity"]),0))
                    {
                        this.DoHide();
                        err = sqlHelper.Result;
                        sqlHelper.RollBack();
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(TOTALAMT, err);
                        return MyConstant.ERR;
                    }
                }

                else if (dataTable.Rows[i].RowState == DataRowState.Modified)
                {
                    // An update keeps the row's existing ID column and rewrites its other fields,
                    // tied to the code currently in txtAgreementNo.
                    if (!AgreementDetail.Update(sqlHelper.Transaction, dataTable.Rows[i]["ID"].ToString(), txtAgreementNo.Text, dataTable.Rows[i]["ProductID"].ToString(), dataTable.Rows[i]["Description"].ToString(), dataTable.Rows[i]["UnitID"].ToString(), dataTable.Rows[i]["InventoryCode"].ToString(), Convert.ToDecimal(dataTable.Rows[i]["Quantity"]), 0))
                    {
                        this.DoHide();
                        err = sqlHelper.Result;
                        sqlHelper.RollBack();
                        this.gbList.FocusedRowHandle = k - 1;
                        this.gbList.SetColumnError(TOTALAMT, err);
                        return MyConstant.ERR;
                    }
                }
                else if (dataTable.Rows[i].RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so its ID is taken from
                    // DataRowVersion.Original.
                    if (!AgreementDetail.Delete(sqlHelper.Transaction, dataTable.Rows[i]["ID", DataRowVersion.Original].ToString()))
                    {
                        err = sqlHelper.Result;
                        sqlHelper.RollBack();
                        this.DoHide();
                        // k here counts only earlier live rows, because deleted rows do not
                        // increment it.
                        this.gbList.FocusedRowHandle = k;
                        this.gbList.SetColumnError(TOTALAMT, err);
                        return MyConstant.ERR;
                    }
                }
            }

            // Still Rights.ThanhCong when every row was written or skipped, including an empty
            // table.
            return err;
        }

        /// <summary>
        /// Loads one agreement by the value passed to Agreement.Get: uc_Save passes the code text
        /// and uc_Change passes _agreementID. When Get returns false, nothing on the form changes
        /// and m_Status keeps its value.
        /// </summary>
        public void SetData(string table)
        {
            global::ERP.DraraNo.AGREEMENT Agreement= new global::ERP.DraraNo.AGREEMENT();
            if (Agreement.Get(table))
            {
                m_Status = Actions.Edit;
                DisableControl(true);
                if (m_Status == Actions.Edit)
                {
                    this.txtAgreementNo.Properties.ReadOnly = true;
                    this.txtAgreementNo.Text = Agreement.Code;
                }

                // _agreementID is the ID that uc_Change later uses for the header update and for
                // its own reload.
                _agreementID = Agreement.ID;
                this.dteAgreementDate.DateTime = Agreement.CreateDate;
                this.dteEndDate.DateTime = Agreement.EndDate;
                this.txtAgreementNo.Properties.ReadOnly = true;

                this.GLKCUS.EditValue = Agreement.CustomerID;
                this.txtRemarkForm.Text = Agreement.Description; ;
                this.glkEmployee.EditValue = Agreement.EmployeeID;
                this.txtDiscount.Value = Agreement.DiscountRate;
                this.txtNetAmount.Value = Agreement.Amount;

                // The table adapter's connection string is set from SqlHelper.ConnectString before
                // each fill.
                this.agreementDetailTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
                // With ClearBeforeFill, earlier rows are dropped rather than merged, and the
                // filled rows come back Unchanged, so Detail writes nothing for them until they
                // are edited.
                this.agreementDetailTableAdapter.ClearBeforeFill = true;
                this.agreementDetailTableAdapter.Fill(this.dsAgreement_Detail1.AGREEMENT_DETAIL, Agreement.Code);
                Updated();
                this.NotSave = false;
                // Disabled after DisableControl(true), which had just enabled it.
                this.Bar.Bar.bbiSaveM.Enabled = false;
            }
        }

        /// <summary>
        /// Saves edits to an already loaded agreement. It follows uc_Save step for step, but is
        /// gated by MyRule.IsEdit and updates the header under _agreementID, so SetData must have
        /// loaded a record first.
        /// </summary>
        public override string uc_Change()
        {
            if (!QuadeVex.MyRule.IsEdit(Rights.Add))
            {
                return string.Empty;
            }

            // As in uc_Save, the log entry is written before validation.
            QuadeVex.SYS_LOG.Insert(Rights.Agreement_Add, Rights.Edit, this.txtAgreementNo.Text);
            if (!this.CheckDetails())
            {
                return string.Empty;
            }

            if (CODE.TypeSoft == 0 && QuadeVex.INVENTORY_DETAIL.Count > 5000)
            {
                CODE.Notify();
                return string.Empty;
            }

            this.SetWaitDialogCaption(Rights.Saving);
            Cursor.Current = Cursors.WaitCursor;

            if (CODE.TypeSoft == 1)
            {
                if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 5000)
                {
                    System.Threading.Thread.Sleep(60000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 4000)
                {
                    System.Threading.Thread.Sleep(30000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 3000)
                {
                    System.Threading.Thread.Sleep(15000);
                }
                else if ((QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count) > 2000)
                {
                    System.Threading.Thread.Sleep(10000);
                }
            }

            SqlHelper sqlHelper = new SqlHelper();
            string err;

            err = sqlHelper.Start();
            if (err != string.Empty)
            {
                this.DoHide();
                sqlHelper.RollBack();
                XtraMessageBox.Show(err, Rights.Notify, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return err;
            }

            // Unlike Add, which always passes true as the last argument, an edit passes the
            // current state of ckbAccept.
            global::ERP.DraraNo.AGREEMENT Agreement = new global::ERP.DraraNo.AGREEMENT(_agreementID, txtAgreementNo.Text, dteAgreementDate.DateTime, dteEndDate.DateTime, GLKCUS.EditValue.ToString(), GLKCUS.Text, txtCusAddress.Text, txtDiscount.Value, txtNetAmount.Value, txtRemarkForm.Text, glkEmployee.EditValue.ToString(), 0, ckbAccept.Checked);
            // An update failure returns sqlHelper.Result without a message box, after hiding the
            // wait dialog and rolling back.
            if (!Agreement.Update(sqlHelper.Transaction))
            {
                err = sqlHelper.Result;
                this.DoHide();
                sqlHelper.RollBack();
                return err;
            }

            // Detail applies the same per-row insert, update and delete rules on the edit path.
            err = Detail(sqlHelper);
            if (err != Rights.ThanhCong)
            {
                this.DoHide();
                sqlHelper.RollBack();
                return err;
            }

            sqlHelper.Commit();
            OnSuccessfull();
            Cursor.Current = Cursors.Default;
            this.DoHide();
            Cancel();
            // The reload goes by _agreementID (the ID), whereas uc_Save reloads by the code text in txtAgreementNo.
            SetData(_agreementID);
            this.NotSave = false;
            Err.SetError(this.txtTotalAmount, null);
            this.Bar.Bar.bbiSaveM.Enabled = false;
            Cursor.Current = Cursors.Default;
            return err;
        }

        /// <summary>
        /// Printing does nothing for this form.
        /// </summary>
        public override void Print()
        {
            
        }

        /// <summary>
        /// Reading and saving a layout do nothing for this form.
        /// </summary>
        public override void ReadLayout(string name)
        {

        }



        /// <summary>
        /// Empty body, so repositoryItemButtonEdit3_EditValueChanged has no effect when it calls
        /// this.
        /// </summary>
        private static void OnButtonEditChanged()
        {
        
        }

        public override void SaveLayout(string name)
        {
           
        }

        /// <summary>
        /// A column menu is built and shown only when the hit lands on a column header; every other
        /// hit is ignored.
        /// </summary>
        private void ShowColumnMenu(GridHitInfo hitInfo)
        {
            if (hitInfo.HitTest == GridHitTest.Column)
            {
                GridViewMenu menu = new GridViewColumnButtonMenu(this.gbList);
                menu.Init(hitInfo);
                menu.Show(hitInfo.HitPoint);
            }
        }

        private void chbFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The filter layout item is shown only while ckbAccept is checked.
            this.layoutControlGroup2.Visibility = ckbAccept.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// F3 moves focus to the customer lookup and opens its popup.
        /// </summary>
        protected override void F3Execute()
        {
            this.GLKCUS.Focus();
            this.GLKCUS.ShowPopup();
        }

        private void gbList_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

        }

        /// <summary>
        /// On a right click, the context menu is picked by hit area: a column button or header
        /// detaches pm and hides open popups, with the header also showing the column menu. Row
        /// cells, the row indicator and empty rows attach pm, and the vertical scroll bar attaches
        /// none. A left double-click selects all rows.
        /// </summary>
        private void gcList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // This test stands apart from the else-if chain below, so a column-button hit is
                // still run through that chain.
                if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.ColumnButton)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                    this.Bar.Bar.bm.HideToolBarsPopup();
                    this.Bar.Bar.pm.HidePopup();
                }

                if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.Column)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                    this.Bar.Bar.bm.HideToolBarsPopup();
                    this.Bar.Bar.pm.HidePopup();
                    this.ShowColumnMenu(this.gbList.CalcHitInfo(new Point(e.X, e.Y)));
                }

                else if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.RowCell)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, this.Bar.Bar.pm);
                }

                else if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.RowIndicator)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, this.Bar.Bar.pm);
                }

                else if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.EmptyRow)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, this.Bar.Bar.pm);
                }

                else if ((this.gbList.CalcHitInfo(e.X, e.Y).HitTest) == BandedGridHitTest.VScrollBar)
                {
                    this.Bar.Bar.bm.SetPopupContextMenu(gcList, null);
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    this.gbList.SelectAll();
                }
            }


            // Menu state is refreshed after every mouse button, not only after right clicks.
            this.DisableMenu(false);

            // With exactly one row reported, the menu is disabled; otherwise bbiProduct is enabled
            // only when the focused row has a non-null ProductID.
            if ((this.gbList.RowCount - 1) == 0)
            {
                this.DisableMenu(true);
            }
            else
            {
                object value = this.gbList.GetFocusedRowCellValue("ProductID");
                if (value == null)
                {
                    this.Bar.Bar.bbiProduct.Enabled = false;
                }

                else
                {
                    this.Bar.Bar.bbiProduct.Enabled = true;
                }
            }
        }

        private void repositoryItemButtonEdit3_EditValueChanged(object sender, EventArgs e)
        {
            OnButtonEditChanged();
        }

        /// <summary>
        /// On Delete, any column other than TOTALAMT removes the selected rows through
        /// DeleteSelected. Every key, Delete included, is then passed on to ProcessDialogKey.
        /// </summary>
        private void gcList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Delete in this column resets the cell to 0 instead of removing the row. _lineEditState is
                // switched to UPDATE only around the SetRowCellValue call and is restored to EDIT
                // afterwards.
                if (this.gbList.FocusedColumn == this.TOTALAMT)
                {
                    _lineEditState = LineEditState.UPDATE;
                    this.gbList.SetRowCellValue(this.gbList.FocusedRowHandle, this.TOTALAMT, 0);
                    _lineEditState = LineEditState.EDIT;
                }
                else
                {
                    this.DeleteSelected();
                }
            }
            this.ProcessDialogKey(e.KeyData);
        }

        /// <summary>
        /// Data rows show a 1-based number in the indicator, so handle 0 shows 1. Negative handles,
        /// such as group rows and the new-item row, keep their default text.
        /// </summary>
        private void gbList_RowIndicatorCustomDrawCell(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowIndex = e.RowHandle;
            if (rowIndex >= 0)
            {
                rowIndex = rowIndex + 1;
                e.Info.DisplayText = rowIndex.ToString();
            }
        }
    }
}
