/*
 * Saves, reloads and prints a purchase edited on this control: a header built from the form's
 * editors, plus detail lines held in dsPurchase1.PURCHASE_DETAIL and shown in gvDetail. uc_Save
 * and uc_Change share one path: a permission check, a log entry, Validate and count limits. They
 * then open a SqlHelper transaction, write the header, and let Update replay each detail row's
 * Added, Modified or Deleted state inside that transaction. A failed database step rolls back and
 * returns its text. Success commits, raises Success, offers to print and reloads the stored
 * purchase through Cancel and SetData. The m_PurchaseID field keys the header and every line
 * written.
 */
using Perfect.Data.Helper;
using QuadeVex;
using Perfect.Sale.Core.PURCHASE.DS;
using Perfect.Sale.Core.PURCHASE.DS.dsPURCHASETableAdapters;

namespace Perfect.Sale.Core.PURCHASE
{
    public partial class XucPurchase : Perfect.Common.xucBaseB
    {
        #region Success

        /// <summary>
        /// Subscriptions are kept in the m_SuccessHandler delegate. SuccessMessage() raises it after each
        /// successful commit.
        /// </summary>
        public event Perfect.Sale.Core.PURCHASE.XucPurchase.SuccessEventhandler Success
        {
            add
            {
                // Delegates combine with +=, so a handler added twice runs twice each time
                // SuccessMessage raises the event, and -= removes only one of those copies.
                m_SuccessHandler += value;
            }
            remove
            {
                m_SuccessHandler -= value;
            }
        }

        #endregion

        /// <summary>
        /// Checks the detail rows before any database work and stops at the first problem. It shows
        /// a message ending with the row's position among non-deleted rows, focuses that grid row,
        /// puts an error on a column and returns false. Deleted rows are skipped. uc_Save and
        /// uc_Change call it right after their log entry and return an empty string when it fails,
        /// so no transaction has been opened yet.
        /// </summary>
        private bool Validate()
        {
            // A grid reporting exactly one row is refused before any detail row is inspected,
            // because the subtraction turns a RowCount of 1 into 0; a RowCount of 2 passes this
            // test.
            if ( gvDetail.RowCount - 1 == 0 )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    Charset.ch( -867859339 ), Charset.ch( -867857429 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return false;
            }

            // The loop reads raw values from this table by index, which includes rows marked
            // Deleted, but maps them to display text and focus through gvDetail.
            Perfect.Sale.Core.PURCHASE.DS.dsPURCHASE.PURCHASE_DETAILDataTable _dtAdd = dsPurchase1.PURCHASE_DETAIL;

            string _displayText;
            // _lineNo counts only rows that are not deleted, so messages number lines as the user sees
            // them. For rows A, deleted B and C, row C is reported as line 2.
            int _lineNo = 0;

            // Each row goes through all five checks before the next row is looked at, so the first
            // failing row in table order is reported even when a later row has a different
            // problem.
            for ( var _intRowCount = 0; _intRowCount < _dtAdd.Rows.Count; _intRowCount++ )
            {
                if ( _dtAdd.Rows[ _intRowCount ].RowState != System.Data.DataRowState.Deleted )
                {
                    _lineNo = _lineNo + 1;
                    // The stored product value is turned into the text its grid column would
                    // display. The value fails when that text is empty or contains only spaces,
                    // since Trim reduces such text to empty.
                    _displayText = gvDetail.GetDisplayTextByColumnValue( colProduct_ID,
                        _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ].ToString() );

                    if ( _displayText.Trim() == string.Empty )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867878517 ) + _lineNo,
                            Charset.ch( -867838487 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        // Row handles count from 0 while _lineNo counts from 1, so the third
                        // non-deleted row focuses handle 2, and SetColumnError then marks the
                        // product column on that focused row.
                        gvDetail.FocusedRowHandle = _lineNo - 1;
                        gvDetail.SetColumnError( colProduct_ID, Charset.ch( -867878450 ) );
                        return false;
                    }

                    // The same display-text test is applied to the stock column, fed from the
                    // column whose key Charset.ch(-867830893) returns.
                    _displayText = gvDetail.GetDisplayTextByColumnValue( colStock,
                        _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ].ToString() );

                    if ( _displayText.Trim() == string.Empty )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867878379 ) + _lineNo,
                            Charset.ch( -867838487 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        gvDetail.FocusedRowHandle = _lineNo - 1;
                        gvDetail.SetColumnError( colStock, Charset.ch( -867878312 ) );
                        return false;
                    }

                    // After the display checks, the raw cell value is compared with both null and
                    // DBNull.Value, so a cell holding no value stops the save here even if it
                    // passed the display-text test.
                    if ( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ] == null |
                        _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ] == System.DBNull.Value )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867712744 ) + _lineNo,
                            Charset.ch( -867838487 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        gvDetail.FocusedRowHandle = _lineNo - 1;
                        gvDetail.SetColumnError( colStock, Charset.ch( -867878186 ) );
                        return false;
                    }

                    // The product value gets its own raw null check as well; this message uses the
                    // Hand icon where the other checks use Exclamation.
                    if ( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ] == null |
                        _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ] == System.DBNull.Value )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867878517 ) + _lineNo,
                            Charset.ch( -867838487 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand );
                        gvDetail.FocusedRowHandle = _lineNo - 1;
                        gvDetail.SetColumnError( colProduct_ID, Charset.ch( -867878450 ) );
                        return false;
                    }

                    // The third required column is the one PrintPurchase matches against dsUnit
                    // rows. A missing value stops the save, with the error placed on the product
                    // column rather than on that column.
                    if ( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830844 ) ] == null |
                        _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830844 ) ] == System.DBNull.Value )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867878103 ) + _lineNo,
                            Charset.ch( -867838487 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        gvDetail.FocusedRowHandle = _lineNo - 1;
                        gvDetail.SetColumnError( colProduct_ID, Charset.ch( -867878060 ) );
                        return false;
                    }
                }
            }

            // Reaching this point means every non-deleted row passed all checks, which is also the
            // outcome when the table's only rows are marked Deleted.
            return true;
        }

        /// <summary>
        /// Raises the Success event after a commit. Copying the delegate into a local first means
        /// the null test and the call use the same invocation list, even if a handler is removed
        /// between them. With no subscribers, nothing runs.
        /// </summary>
        private void SuccessMessage()
        {
            var _handler = m_SuccessHandler;
            if ( _handler != null )
            {
                _handler();
            }
        }

        #region Save New

        /// <summary>
        /// Creates a new purchase from the form. Permission, validation and count failures return
        /// an empty string without touching the database. Database failures roll back and return
        /// the helper's or Update's text. On success the returned string is the value Update
        /// returns when all rows went through, and the form is reloaded in Edit state from the
        /// stored purchase.
        /// </summary>
        public override string uc_Save()
        {
            // Without add rights for the key from Charset.ch(-867907619), the method returns at
            // once, with no message and no log entry.
            if ( !QuadeVex.MyRule.IsAdd( Charset.ch( -867907619 ) ) )
            {
                return string.Empty;
            }

            // The log entry is written before validation, so attempts that then fail Validate or
            // the count limit are still recorded.
            QuadeVex.SYS_LOG.Insert( Charset.ch( -867712693 ), Charset.ch( -867859303 ),
                txtRef.Text );

            if ( !Validate() )
            {
                return string.Empty;
            }

            // When TypeSoft is 0 and INVENTORY_DETAIL holds more than 10000 entries, Notify is
            // called and the save stops; 10001 stops it, 10000 does not. uc_Change applies the
            // same test with 5000.
            if ( QuadeVex.CODE.TypeSoft == 0 && QuadeVex.INVENTORY_DETAIL.Count > 10000 )
            {
                QuadeVex.CODE.Notify();
                return string.Empty;
            }

            // The wait caption and cursor are set before the pause and the transaction, and DoHide
            // is called on each exit path that follows.
            SetWaitDialogCaption( Charset.ch( -867859324 ) );
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // When TypeSoft is 1, the INVENTORY_DETAIL count minus the SYS_INFO count decides
            // whether the calling thread pauses before the transaction starts. For example, counts
            // of 2500 and 100 give 2400, which is over 2000, so the thread sleeps for 10000 ms.
            if ( QuadeVex.CODE.TypeSoft == 1 )
            {
                if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 2000 )
                {
                    System.Threading.Thread.Sleep( 10000 );
                }
                else
                {
                    if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 3000 )
                    {
                        System.Threading.Thread.Sleep( 15000 );
                    }
                    else
                    {
                        if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 4000 )
                        {
                            System.Threading.Thread.Sleep( 30000 );
                        }
                        else
                        {
                            if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 5000 )
                            {
                                System.Threading.Thread.Sleep( 60000 );
                            }
                        }
                    }
                }
            }

            // Start is called before Transaction is used. Its result is compared with the same
            // Charset value that Update returns on success, and any other text is treated as an
            // error message to show and return.
            var _mySql = new Perfect.Data.Helper.SqlHelper();
            var _strResult = _mySql.Start();
            if ( _strResult != Charset.ch( -867838447 ) )
            {
                DoHide();
                _mySql.RollBack();
                DevExpress.XtraEditors.XtraMessageBox.Show( _strResult, Charset.ch( -867831478 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return _strResult;
            }

            // A fresh header ID is created before the header insert because Update() stamps every
            // detail line with m_PurchaseID. It must be set before Update() runs, or the lines would be
            // linked to the previous purchase.
            m_PurchaseID = System.Guid.NewGuid().ToString();

            // Base-currency amounts are the grid total times txtExchangeRate.Value; for example, a total of
            // 100 at a rate of 23000 gives 2300000. The foreign-currency fields are stored as 0
            // when the currency equals the system currency.
            QuadeVex.PURCHASE _myPurchase = new QuadeVex.PURCHASE( m_PurchaseID, txtRef.Text, date_Bill.DateTime,
                txtRefOrgNo.Text, 23, 0, gcoCashMethod.EditValue.ToString(), chkIsBill.Checked, string.Empty, string.Empty,
                date_Bill.DateTime, string.Empty, string.Empty, cboCurrency.Text, txtExchangeRate.Value, string.Empty, string.Empty,
                gcoProvider.EditValue.ToString(), gcoProvider.Text, txtCustomerName.Text, txtTax.Text, string.Empty, string.Empty,
                gcoCashTerm.EditValue.ToString(), date_Expire.DateTime, date_Expire.DateTime, date_Expire.DateTime, 0, 0, true, true, false,
                false, System.Convert.ToDecimal( colAmountSum.SummaryItem.SummaryValue ) * txtExchangeRate.Value,
                txtFreightCost.Value * txtExchangeRate.Value, 0, 0, 0, 0, 0,
                cboCurrency.Text == QuadeVex.SYS_OPTION.Currency ? 0 : System.Convert.ToDecimal( colAmountSum.SummaryItem.SummaryValue ),
                cboCurrency.Text == QuadeVex.SYS_OPTION.Currency ? 0 : System.Convert.ToDecimal( txtFreightCost.Value ), 0, 0, 0, 0, 0,
                string.Empty, string.Empty, dtDeliveryDate.DateTime, string.Empty, string.Empty, string.Empty, true,
                QuadeVex.MyLogin.Account, System.DateTime.Now, QuadeVex.MyLogin.Account, System.DateTime.Now,
                QuadeVex.MyLogin.UserId, meRemark.Text, 0, true );

            // The header is written inside the open transaction before any detail line. On
            // failure, the helper's Result is read into _strResult, then the transaction is rolled
            // back and that text is shown and returned.
            if ( !_myPurchase.Insert( _mySql.Transaction ) )
            {
                _strResult = _mySql.Result;
                DoHide();
                _mySql.RollBack();
                DevExpress.XtraEditors.XtraMessageBox.Show( _strResult, Charset.ch( -867831478 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return _strResult;
            }

            // Update writes the detail rows in the same transaction. On every failure it has
            // already called RollBack and marked a grid error, and this path rolls back again and
            // shows the text it returned.
            _strResult = Update( _mySql );
            if ( _strResult != Charset.ch( -867838447 ) )
            {
                DoHide();
                _mySql.RollBack();
                DevExpress.XtraEditors.XtraMessageBox.Show( _strResult, Charset.ch( -867831478 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return _strResult;
            }

            // Success handlers run only after the commit, and they run whether or not the user
            // then chooses to print.
            _mySql.Commit();
            SuccessMessage();

            // Printing is offered after the commit but before the reload below, so the report is
            // built from dsPurchase1 as it stood in memory when saved.
            if ( DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867859140 ),
                Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes )
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SetWaitDialogCaption( Charset.ch( -867859103 ) );
                PrintPurchase( false );
                DoHide();
            }

            // Cancel() and SetData(m_PurchaseID) reload the saved purchase from the database, so the grid
            // rows come back in their stored state and the saved lines are no longer marked Added.
            DoHide();
            Cancel();
            SetData( m_PurchaseID );
            // SetData disables the same button when its load succeeds; this line keeps it disabled
            // also when SetData returns early after a failed load.
            Bar.Bar.bbiSaveM.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // On success _strResult still holds the value Update returned, which is the same
            // Charset value that marks success for Start.
            return _strResult;
        }

        /// <summary>
        /// Writes each detail row according to its DataRowState, using the caller's open
        /// transaction and m_PurchaseID as the header key. Unchanged rows match no case and are
        /// skipped. On the first failure it calls RollBack, focuses a grid row, marks a column
        /// error and returns a Charset text other than the success value. Otherwise it returns the
        /// success value it started with. Rows are processed in table order.
        /// </summary>
        private string Update( Perfect.Data.Helper.SqlHelper mySql )
        {
            var _strResult = Charset.ch( -867838447 );
            // One detail object serves every Insert, Update and Delete call made in the loop
            // below.
            var _myRow = new QuadeVex.PURCHASE_DETAIL();
            Perfect.Sale.Core.PURCHASE.DS.dsPURCHASE.PURCHASE_DETAILDataTable _dtAdd = dsPurchase1.PURCHASE_DETAIL;

            // _lineNo counts non-deleted rows as in Validate. A deleted row leaves it at the count
            // reached by the non-deleted rows before it, and that count is the handle focused if
            // its delete fails.
            int _lineNo = 0;
            string _lineID = string.Empty;

            for ( var _intRowCount = 0; _intRowCount < _dtAdd.Rows.Count; _intRowCount++ )
            {
                var _myRows = _dtAdd.Rows[ _intRowCount ];
                if ( _dtAdd.Rows[ _intRowCount ].RowState != System.Data.DataRowState.Deleted )
                {
                    _lineNo = _lineNo + 1;

                    // These checks run inside the transaction and test only DBNull.Value, not
                    // null. Each failure hides the wait display, shows a message, rolls back and
                    // returns before anything is written for the row.
                    if ( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ] == System.DBNull.Value )
                    {
                        DoHide();
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            Charset.ch( -867712594 ) + _lineNo,
                            Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        _strResult = Charset.ch( -867878312 );
                        mySql.RollBack();
                        // Focus goes to handle _lineNo here, so the second non-deleted row focuses
                        // handle 2.
                        gvDetail.FocusedRowHandle = _lineNo;
                        gvDetail.SetColumnError( colStock, Charset.ch( -867878312 ) );
                        return _strResult;
                    }

                    if ( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ] == System.DBNull.Value )
                    {
                        DoHide();
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            Charset.ch( -867712557 ) + _lineNo,
                            Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation );
                        mySql.RollBack();
                        gvDetail.FocusedRowHandle = _lineNo;
                        gvDetail.SetColumnError( colProduct_ID, Charset.ch( -867878450 ) );
                        _strResult = Charset.ch( -867878450 );
                        return _strResult;
                    }

                    // _lineID holds the stored line ID of the current row. The Modified case uses it
                    // as the key of the line to overwrite.
                    _lineID = _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831404 ) ].ToString();
                }

                // This switch also runs for Deleted rows, which skip the checks above. Reading a
                // deleted row's current values throws, so the checks and the _lineID read are limited
                // to rows that are not deleted.
                switch ( _myRows.RowState )
                {
                    // Before the insert, Convert.ToDecimal, ToInt32 and ToDateTime run on the
                    // numeric and date columns, and a DBNull in any of them makes the conversion
                    // throw InvalidCastException. The column from Charset.ch(-867832820) fills
                    // several parameters.
                    case System.Data.DataRowState.Added:

                        // Each new line gets its own new GUID and is tied to the header through
                        // m_PurchaseID inside the same transaction as the header.
                        if ( !_myRow.Insert( mySql.Transaction, System.Guid.NewGuid().ToString(), m_PurchaseID,
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ].ToString(), 1,
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ].ToString(),
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830785 ) ].ToString(),
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830844 ) ].ToString(),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832781 ) ] ), 0, 0, 0,
                            System.Convert.ToInt32( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832826 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830734 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832705 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831296 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832721 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831169 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832703 ) ] ), 0, 0,
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDateTime( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832766 ) ] ),
                            0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            string.Empty, 0, 0, string.Empty, true ) )
                        {
                            // The helper's Result is not read on this path; the caller gets the
                            // fixed Charset text, and the error is marked on the product column.
                            mySql.RollBack();
                            gvDetail.FocusedRowHandle = _lineNo;
                            gvDetail.SetColumnError( colProduct_ID, Charset.ch( -867878450 ) );
                            _strResult = Charset.ch( -867879314 );
                            return _strResult;
                        }
                        break;

                    // A Modified row overwrites the stored line keyed by _lineID, with the same
                    // value layout as the insert, except that gcoProvider.Text is passed where the
                    // insert passes an empty string. On failure, the helper's Result becomes the
                    // column error while the caller receives the fixed Charset text.
                    case System.Data.DataRowState.Modified:

                        if ( !_myRow.Update( mySql.Transaction, _lineID, m_PurchaseID,
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830893 ) ].ToString(), 1,
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830883 ) ].ToString(),
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830785 ) ].ToString(),
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830844 ) ].ToString(),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832781 ) ] ), 0, 0,
                            0, System.Convert.ToInt32( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832826 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867830734 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832705 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831296 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832721 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831169 ) ] ),
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832703 ) ] ), 0, 0,
                            System.Convert.ToDecimal( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832820 ) ] ),
                            System.Convert.ToDateTime( _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867832766 ) ] ),
                            0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            string.Empty, 0, 0, gcoProvider.Text, true ) )
                        {
                            _strResult = mySql.Result;
                            mySql.RollBack();
                            gvDetail.FocusedRowHandle = _lineNo;
                            gvDetail.SetColumnError( colProduct_ID, _strResult );
                            _strResult = Charset.ch( -867879314 );
                            return _strResult;
                        }
                        break;

                    // The key of a Deleted row is read from its Original version, since its
                    // current values cannot be read. That key names the stored line to remove. A
                    // row added and then deleted before saving becomes Detached rather than
                    // Deleted, so it never reaches this case.
                    case System.Data.DataRowState.Deleted:

                        if ( !_myRow.Delete( mySql.Transaction,
                            _dtAdd.Rows[ _intRowCount ][ Charset.ch( -867831404 ), System.Data.DataRowVersion.Original ]
                                .ToString() ) )
                        {
                            _strResult = mySql.Result;
                            mySql.RollBack();
                            DoHide();
                            gvDetail.FocusedRowHandle = _lineNo;
                            gvDetail.SetColumnError( colProduct_ID, _strResult );
                            _strResult = Charset.ch( -867879314 );
                            return _strResult;
                        }
                        break;
                }
            }

            // Returns the initial success value when no case failed, including a table whose rows
            // are all Unchanged.
            return _strResult;
        }

        #endregion

        #region Keydown

        /// <summary>
        /// Delete on one of the three listed columns sets that cell to 0 instead of removing the
        /// row. m_CellStatus is Delete only during the set, so handlers running inside it can tell a cleared
        /// cell from typed input.
        /// </summary>
        private void XucPurchase_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            // Delete on any column other than ewu, ewv and colVATAmount hands the key to
            // DeleteSelected. For those three columns, m_CellStatus goes back to None right after
            // the single cell write.
            if ( e.KeyCode == System.Windows.Forms.Keys.Delete )
            {
                if ( gvDetail.FocusedColumn == ewu )
                {
                    m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.Delete;
                    gvDetail.SetRowCellValue( gvDetail.FocusedRowHandle, ewu, 0 );
                    m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.None;
                }
                else
                {
                    if ( gvDetail.FocusedColumn == ewv )
                    {
                        m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.Delete;
                        gvDetail.SetRowCellValue( gvDetail.FocusedRowHandle, ewv, 0 );
                        m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.None;
                    }
                    else
                    {
                        if ( gvDetail.FocusedColumn == colVATAmount )
                        {
                            m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.Delete;
                            gvDetail.SetRowCellValue( gvDetail.FocusedRowHandle, colVATAmount, 0 );
                            m_CellStatus = Perfect.Sale.Core.PURCHASE.XucPurchase.Act.None;
                        }
                        else
                        {
                            DeleteSelected();
                        }
                    }
                }
            }

            // ProcessDialogKey receives the key data for every key, Delete or not, after the
            // handling above.
            ProcessDialogKey( e.KeyData );
        }

        #endregion

        /// <summary>
        /// Loads a stored purchase into the form and puts it in Edit state: header fields come from
        /// QuadeVex.PURCHASE.Get, and detail rows come from a table adapter filled by the reference
        /// text. uc_Save and uc_Change call it with m_PurchaseID after Cancel. If Get fails, a
        /// message is shown and the method returns before any status or field is changed.
        /// </summary>
        public void SetData( string table )
        {
            var _myData = new QuadeVex.PURCHASE();
            if ( !_myData.Get( table ) )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867859049 ),
                    Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation );
                return;
            }

            // m_Status is set to Edit just before the test below, so that branch always runs here
            // and the reference box becomes read-only.
            m_Status = Perfect.Common.Actions.Edit;
            DisableControl( true );

            if ( m_Status == Perfect.Common.Actions.Edit )
            {
                txtRef.Properties.ReadOnly = true;
                // The detail fill below is keyed by txtRef.Text, so this assignment must come before
                // it.
                txtRef.Text = _myData.RefID;
            }

            // m_PurchaseID is taken from the loaded header, so a following uc_Change writes the
            // header and any changed lines under this key.
            m_PurchaseID = _myData.ID;
            date_Bill.DateTime = _myData.RefDate;
            cboCurrency.Text = _myData.CurrencyID;
            // The stored rate is converted to decimal for the numeric editor, and both save paths
            // multiply the grid and freight totals by this value.
            txtExchangeRate.Value = System.Convert.ToDecimal( _myData.ExchangeRate );
            gcoProvider.EditValue = _myData.CustomerID;
            txtCustomerName.Text = _myData.CustomerAddress;
            meRemark.Text = _myData.Description;
            gcoCashTerm.EditValue = _myData.TermID;
            gcoCashMethod.EditValue = _myData.PaymentMethod;

            var _ad_PURCHASE_DETAIL =
                new Perfect.Sale.Core.PURCHASE.DS.dsPURCHASETableAdapters.PURCHASE_DETAILTableAdapter();
            // The adapter's connection string is set from SqlHelper.ConnectString before Fill, so
            // the detail rows come from the database named there.
            _ad_PURCHASE_DETAIL.Connection.ConnectionString = Perfect.Data.Helper.SqlHelper.ConnectString;
            // Rows loaded by Fill arrive with the Unchanged state, so Update later writes only the
            // lines the user adds, edits or deletes after this load.
            _ad_PURCHASE_DETAIL.Fill( dsPurchase1.PURCHASE_DETAIL, txtRef.Text );

            // After the load, NotSave is false and the save button is disabled.
            Updated();
            NotSave = false;
            Bar.Bar.bbiSaveM.Enabled = false;
        }

        #region Save

        /// <summary>
        /// Overwrites the existing purchase identified by m_PurchaseID, inside one transaction with its
        /// lines.
        /// </summary>
        public override string uc_Change()
        {
            // Edit rights for the same Charset key that uc_Save checks for add rights are required
            // here; without them the method returns an empty string with no message.
            if ( !QuadeVex.MyRule.IsEdit( Charset.ch( -867907619 ) ) )
            {
                return string.Empty;
            }

            // As in uc_Save, the log entry comes before validation, so rejected attempts are also
            // recorded, under a different Charset text.
            QuadeVex.SYS_LOG.Insert( Charset.ch( -867712693 ), Charset.ch( -867856534 ),
                txtRef.Text );

            if ( !Validate() )
            {
                return string.Empty;
            }

            // With TypeSoft 0, this path stops above 5000 INVENTORY_DETAIL entries, half the limit
            // uc_Save uses; 5001 stops it.
            if ( QuadeVex.CODE.TypeSoft == 0 && QuadeVex.INVENTORY_DETAIL.Count > 5000 )
            {
                QuadeVex.CODE.Notify();
                return string.Empty;
            }

            SetWaitDialogCaption( Charset.ch( -867859324 ) );
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // This is the same TypeSoft 1 pause as in uc_Save: a count difference over 2000, for
            // example 3100 minus 600 giving 2500, sleeps the thread for 10000 ms.
            if ( QuadeVex.CODE.TypeSoft == 1 )
            {
                if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 2000 )
                {
                    System.Threading.Thread.Sleep( 10000 );
                }
                else
                {
                    if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 3000 )
                    {
                        System.Threading.Thread.Sleep( 15000 );
                    }
                    else
                    {
                        if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 4000 )
                        {
                            System.Threading.Thread.Sleep( 30000 );
                        }
                        else
                        {
                            if ( QuadeVex.INVENTORY_DETAIL.Count - QuadeVex.SYS_INFO.Count > 5000 )
                            {
                                System.Threading.Thread.Sleep( 60000 );
                            }
                        }
                    }
                }
            }

            // The result of Start is checked the same way as in uc_Save before the header is
            // rebuilt.
            var _mySql = new Perfect.Data.Helper.SqlHelper();
            var _strResult = _mySql.Start();
            if ( _strResult != Charset.ch( -867838447 ) )
            {
                DoHide();
                _mySql.RollBack();
                DevExpress.XtraEditors.XtraMessageBox.Show( _strResult, Charset.ch( -867831478 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return _strResult;
            }

            // The header is rebuilt with the same values as in uc_Save, except that date_Expire
            // fills the slot where uc_Save passes dtDeliveryDate.
            var _myPurchase = new QuadeVex.PURCHASE( m_PurchaseID, txtRef.Text, date_Bill.DateTime,
                txtRefOrgNo.Text, 23, 0, gcoCashMethod.EditValue.ToString(), chkIsBill.Checked, string.Empty, string.Empty,
                date_Bill.DateTime, string.Empty, string.Empty, cboCurrency.Text, txtExchangeRate.Value, string.Empty, string.Empty,
                gcoProvider.EditValue.ToString(), gcoProvider.Text, txtCustomerName.Text, txtTax.Text, string.Empty, string.Empty,
                gcoCashTerm.EditValue.ToString(), date_Expire.DateTime, date_Expire.DateTime, date_Expire.DateTime, 0, 0, true, true, false,
                false, System.Convert.ToDecimal( colAmountSum.SummaryItem.SummaryValue ) * txtExchangeRate.Value,
                txtFreightCost.Value * txtExchangeRate.Value, 0, 0, 0, 0, 0,
                cboCurrency.Text == QuadeVex.SYS_OPTION.Currency ? 0 : System.Convert.ToDecimal( colAmountSum.SummaryItem.SummaryValue ),
                cboCurrency.Text == QuadeVex.SYS_OPTION.Currency ? 0 : System.Convert.ToDecimal( txtFreightCost.Value ), 0, 0, 0, 0, 0,
                string.Empty, string.Empty, date_Expire.DateTime, string.Empty, string.Empty, string.Empty, true,
                QuadeVex.MyLogin.Account, System.DateTime.Now, QuadeVex.MyLogin.Account, System.DateTime.Now,
                QuadeVex.MyLogin.UserId, meRemark.Text, 0, true );

            // Update() is used here instead of Insert(), because m_PurchaseID already identifies the stored
            // header.
            if ( !_myPurchase.Update( _mySql.Transaction ) )
            {
                _strResult = _mySql.Result;
                DoHide();
                _mySql.RollBack();
                DevExpress.XtraEditors.XtraMessageBox.Show( _strResult, Charset.ch( -867831478 ),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
                return _strResult;
            }

            // When Update fails, it has already rolled back and shown or marked its own error.
            // This path rolls back again and returns without a message box.
            _strResult = Update( _mySql );
            if ( _strResult != Charset.ch( -867838447 ) )
            {
                DoHide();
                _mySql.RollBack();
                return _strResult;
            }

            // Commit and SuccessMessage run in the same order as in uc_Save.
            _mySql.Commit();
            SuccessMessage();

            if ( DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867859140 ),
                Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes )
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SetWaitDialogCaption( Charset.ch( -867859103 ) );
                PrintPurchase( false );
                DoHide();
            }

            DoHide();
            // Cancel and SetData(m_PurchaseID) reload the saved purchase, replacing the row states
            // Update worked from. NotSave is set to false again after SetData, which already does
            // so when its load succeeds.
            Cancel();
            SetData( m_PurchaseID );
            NotSave = false;
            Bar.Bar.bbiSaveM.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return _strResult;
        }

        #endregion

        /// <summary>
        /// Prints the purchase.
        /// </summary>
        private void PrintPurchase( bool review )
        {
            // Without print rights, the method calls DoHide and returns quietly. A provider must
            // be chosen, and the company name, address and phone in MyInfo must all be non-empty;
            // otherwise a message is shown and nothing is printed.
            if ( !QuadeVex.MyRule.IsPrint( Charset.ch( -867907619 ) ) )
            {
                DoHide();
                return;
            }

            if ( gcoProvider.EditValue == null )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867879277 ),
                    Charset.ch( -867831478 ), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation );
                return;
            }

            if ( string.IsNullOrEmpty( Perfect.Net.Info.MyInfo.Company ) ||
                string.IsNullOrEmpty( Perfect.Net.Info.MyInfo.Address ) ||
                string.IsNullOrEmpty( Perfect.Net.Info.MyInfo.Tel ) )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( Charset.ch( -867859006 ),
                    Charset.ch( -867857429 ), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation );
                return;
            }

            // The log entry is written only once all three checks above have passed.
            QuadeVex.SYS_LOG.Insert( Charset.ch( -867712484 ), Charset.ch( -867858637 ) );

            // The value GetCrebit returns for the selected provider is converted to decimal and
            // goes into the bill row built below.
            var _myDebt = new PAYMENT.DEBT();
            var _decimalDebt =
                System.Convert.ToDecimal( _myDebt.GetCrebit( gcoProvider.EditValue.ToString() ) );

            // sp_PURCHASE_Bill is cleared first, so it holds only the single row added next;
            // tValue is reset to 0 before that row is built.
            dsPurchase1.sp_PURCHASE_Bill.Rows.Clear();
            tValue.Value = 0;
            // The bill row takes the totals from three grid summary items, the freight cost,
            // tPercent and the debt value, and Guid.Empty fills its last field.
            dsPurchase1.sp_PURCHASE_Bill.Addsp_PURCHASE_BillRow( false, false, txtRef.Text, date_Bill.DateTime,
                string.Empty, 0, glpCustomer.Text, gcoProvider.Text, txtCustomerName.Text, meRemark.Text, txtFreightCost.Value,
                System.Convert.ToDecimal( colAmountSum.SummaryItem.SummaryValue ),
                System.Convert.ToDecimal( colTotalAmountSum.SummaryItem.SummaryValue ),
                System.Convert.ToDecimal( colOtherAmountSum.SummaryItem.SummaryValue ), tPercent.Value, _decimalDebt, gcoCashTerm.Text,
                date_Expire.DateTime, txtContactName.Text, System.Guid.Empty );

            // For each detail row, the first unit row whose key equals the row's
            // Charset.ch(-867830844) value supplies the Charset.ch(-867832665) value copied onto
            // it, and a row with no match keeps its value. Writing into an Unchanged row marks it
            // Modified, so a later uc_Change sends such rows through Update's Modified case.
            foreach ( var _drDetail in dsPurchase1.PURCHASE_DETAIL.Rows )
            {
                foreach ( System.Data.DataRow _drUnit in dsUnit.UNIT.Rows )
                {
                    if ( ( (System.Data.DataRow)( _drDetail ) )[ Charset.ch( -867830844 ) ].ToString() ==
                        _drUnit[ Charset.ch( -867857925 ) ].ToString() )
                    {
                        ( (System.Data.DataRow)( _drDetail ) )[ Charset.ch( -867832665 ) ] =
                            _drUnit[ Charset.ch( -867832665 ) ].ToString();
                        break;
                    }
                }
            }

            // The money and tax totals come from the colTotalAmountSum and colVATAmount summaries
            // and are passed to whichever report is built below.
            decimal _decimalMoney = System.Convert.ToDecimal( colTotalAmountSum.SummaryItem.SummaryValue );
            decimal _decimalTax = System.Convert.ToDecimal( colVATAmount.SummaryItem.SummaryValue );

            // When the cash term equals one fixed Charset value, rptPurchase01 is used, and any
            // other term uses rptPurchase. Both receive the same arguments, and in both branches
            // ShowPreview runs whether review is true or false.
            if ( gcoCashTerm.EditValue.ToString() == Charset.ch( -867879214 ) )
            {
                Perfect.Sale.Core.PURCHASE.Report.rptPurchase01 _report
                    = new Perfect.Sale.Core.PURCHASE.Report.rptPurchase01( dsPurchase1, string.Empty, Charset.ch( -867712415 ),
                    gcoCashTerm.EditValue.ToString(), System.Convert.ToDecimal( tPercent.Value ), 0, _decimalMoney,
                    _decimalTax );
                if ( review )
                {
                    _report.ShowPreview();
                }
                else
                {
                    _report.ShowPreview();
                }
            }
            else
            {
                Perfect.Sale.Core.PURCHASE.Report.rptPurchase _report
                    = new Perfect.Sale.Core.PURCHASE.Report.rptPurchase( dsPurchase1, string.Empty, Charset.ch( -867712415 ),
                        gcoCashTerm.EditValue.ToString(), System.Convert.ToDecimal( tPercent.Value ), 0, _decimalMoney, _decimalTax );
                if ( review )
                {
                    _report.ShowPreview();
                }
                else
                {
                    _report.ShowPreview();
                }
            }
        }

        /// <summary>
        /// Logs a print entry with the reference text, then calls PrintPurchase with review set to
        /// true, where the save paths pass false.
        /// </summary>
        public override void Print()
        {
            QuadeVex.SYS_LOG.Insert( Charset.ch( -867871080 ), Charset.ch( -867858637 ),
                txtRef.Text );
            PrintPurchase( true );
        }
    }
}
