/*
 * Loads the lookup tables that the agreement entry control binds to, and handles the events that
 * fill and edit its detail lines. Updated refills customers, stocks, products, units, cash
 * methods, cash terms and employees from the database, each into the dataset its editor reads;
 * OnLoad runs this through xucBase_Init before formatting the date editor and hiding controls.
 * Choosing a customer copies that customer's data into the header boxes, wipes the line grid and,
 * outside Edit mode, can lock the grid when the customer has overdue debt. Barcode scans and
 * dictionary picks add or update AGREEMENT_DETAIL rows, matched by product id. The agreement
 * number editors check for an existing number through TRANS_REF in Add mode and otherwise load
 * that agreement with SetData.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using Perfect.Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Perfect.Data.Helper;
using DevExpress.XtraEditors.Controls;
using System.Data;
using QuadeVex;

namespace Perfect.Sale.Core.Agreement.Form
{
	public partial class XucAgreementAdd : xucBaseB
    {
        #region Methods
        
        #region Public

        /// <summary>
        /// Refills every lookup dataset in turn under a wait cursor. The fills that pick a default
        /// selection only do so while their editor is still empty, so calling this again keeps the
        /// user's current choices.
        /// </summary>
        public void Updated()
        {
            Cursor.Current = Cursors.WaitCursor;

            Customer_Init();
            Stock_Init();
            Product_Init();
            Unit_Init();
            dsCashMethod();
            dsCashTerm();
            dsEmployee();

            Cursor.Current = Cursors.Default;
        }

        public override void Clear()
        {
			// Rows.Clear removes the rows outright instead of marking them Deleted, so a later
			// table adapter update has no record of them; header fields are left unchanged.
			dsAgreement_Detail1.AGREEMENT_DETAIL.Rows.Clear();
		}

        public void ProductAdd(PRODUCT item)
        {
            // The new line gets a fresh Guid key, and the product id fills two columns. The last
            // two arguments start the line at zero, once as decimal and once as int.
            dsAgreement_Detail1.AGREEMENT_DETAIL.AddAGREEMENT_DETAILRow(Guid.NewGuid(), string.Empty, item.Product_ID, item.Product_ID, item.Product_Name, item.Provider_ID, item.Unit, 0m, 0);
        }

        #endregion

        #region Private and Protected

        private EnumRefType PriceType
        {
            get { return _priceType; }
            set { _priceType = value; }
        }

        /// <summary>
        /// Full initialisation runs only after the base load. The date editor riDatetime4 is then
        /// set to show and edit with the application-wide date format string.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            xucBase_Init();
            _lineEditState = LineEditState.ActionNone;
            riDatetime4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            riDatetime4.DisplayFormat.FormatString = Perfect.Common.Options.DateTime.FormatString;
            riDatetime4.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            riDatetime4.EditFormat.FormatString = Perfect.Common.Options.DateTime.FormatString;
            DoHide();
        }

        private void xucBase_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            base.SetWaitDialogCaption("Đang tải dữ liệu...");
            // Lookup data is loaded first, so the columns and lookups formatted next are bound to
            // filled datasets.
            Updated();
            base.FormatColumns(RepositoryItemtxtQty, "Description", 5, 200, "Mô tả");
            base.SetWaitDialogCaption("Đang nạp danh mục...");
            FormatLineLookups();
            base.SetWaitDialogCaption("Đang khởi tạo lưới...");
            ResetLineGrid();
            rpeUnit.ReadOnly = false;
            UNIT.OptionsColumn.ReadOnly = false;
            Perfect.Dictionary.UI.xucBaseBarcode barcode = new Perfect.Dictionary.UI.xucBaseBarcode();
            // The barcode control reports each scanned or chosen item through ItemSelected, which
            // barcodePOS1_ItemAdd turns into detail lines.
            barcode.ItemSelected += new Perfect.Dictionary.UI.xucBaseBarcode.ItemSelectedEventHander(barcodePOS1_ItemAdd);
            _lineEditState = LineEditState.ActionNone;
            base.Bar.Bar.bm.SetPopupContextMenu(gcList, base.Bar.Bar.pm);
            _exportView = gbList;
            // The VAT choices get ids 0 to 4. Four of the five labels are strings that GetVATRate
            // maps to a rate, and the last one falls through to its default of 0.
            dsVAT1.VAT.AddVATRow(0, "Không thuế");
            dsVAT1.VAT.AddVATRow(1, "0%");
            dsVAT1.VAT.AddVATRow(2, "5%");
            dsVAT1.VAT.AddVATRow(3, "10%");
            dsVAT1.VAT.AddVATRow(4, "Khác");
            base.SetWaitDialogCaption("Đang thêm mới...");
            Add();
            DoHide();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Maps either a display label or a short code to a percentage, testing in order and
        /// returning the first match. For example "05" gives 5, "15%" gives 15 and "KCT" gives 0.
        /// Any other value, including null, reaches the final return and gives 0.
        /// </summary>
        private static double GetVATRate(string vat)
        {
            if (vat == "Không thuế")
                return 0d;
            if (vat == "0%")
                return 0d;
            if (vat == "5%")
                return 5d;
            if (vat == "10%")
                return 10d;
            if (vat == "15%")
                return 15d;
            if (vat == "0" | vat == "00" | vat == "KCT")
                return 0d;
            if (vat == "5" | vat == "05")
                return 5d;
            if (vat == "10")
                return 10d;
            return 0d;
        }

        private void SetCredit()
        {
            // Calls the cash-term handler directly with the cash-term editor as sender, so the
            // remaining credit is recomputed just as if that editor had changed.
            RefreshCreditLeft(glkCASH_TERMCD, EventArgs.Empty);
        }

        /// <summary>
        /// Turns a barcode result into a detail line. AddNew always appends a line. AddQuantity,
        /// Replace and Warning first search for an existing line with the same product and append a
        /// new one if none is found. Any other action does nothing.
        /// </summary>
        private void barcodePOS1_ItemAdd(object sender, Perfect.Dictionary.UI.Barcode item)
        {
            // In View mode the document is read-only, so scans are ignored.
            if (m_Status == Perfect.Common.Actions.View)
                return;
            if (item.Action == Perfect.Common.xucBase.TypeAdd.AddNew)
            {
                ProductAdd(item.Item);
                return;
            }
            if (item.Action != Perfect.Common.xucBase.TypeAdd.AddQuantity
                && item.Action != Perfect.Common.xucBase.TypeAdd.Replace
                && item.Action != Perfect.Common.xucBase.TypeAdd.Warning)
                return;

            Perfect.Sale.Core.Agreement.DS.dsAgreement_Detail.AGREEMENT_DETAILDataTable detail = dsAgreement_Detail1.AGREEMENT_DETAIL;
            int rowIndex = -1;
            // Linear search by product id. Rows in the Deleted state are skipped before their
            // fields are read, because reading a deleted row's values throws.
            for (int row = 0; row < detail.Rows.Count; row++)
            {
                DataRow dr = detail.Rows[row];
                if (dr.RowState != DataRowState.Deleted && dr["PRODUCT_ID"] != DBNull.Value && dr["PRODUCT_ID"].ToString() == item.Item.Product_ID)
                {
                    rowIndex = row;
                    break;
                }
            }
            // No match means a new line, whichever of the three actions was requested.
            if (rowIndex < 0)
            {
                ProductAdd(item.Item);
                return;
            }

            DataRow found = detail.Rows[rowIndex];
            // Adds the scanned quantity to the line and keeps the line's price unless it is zero
            // or empty, then recomputes the amount. For example, quantity 2 with price 0, scanned
            // with quantity 3 and price 10, becomes quantity 5, price 10 and amount 50.
            if (item.Action == Perfect.Common.xucBase.TypeAdd.AddQuantity)
            {
                double quantity = (found["QUANTITY"] == DBNull.Value ? 0d : Convert.ToDouble(found["QUANTITY"])) + item.Quantity;
                double price = found["PRICE"] == DBNull.Value ? 0d : Convert.ToDouble(found["PRICE"]);
                found["QUANTITY"] = quantity;
                if (price == 0d)
                {
                    found["PRICE"] = item.Price;
                    price = item.Price;
                }
                found["AMOUNT"] = price * quantity;
            }
            else if (item.Action == Perfect.Common.xucBase.TypeAdd.Replace)
            {
                // Replace overwrites quantity, price and amount with the scanned values. The
                // amount is taken from the item as given and is not recomputed from quantity times
                // price.
                found["QUANTITY"] = item.Quantity;
                found["PRICE"] = item.Price;
                found["AMOUNT"] = item.Amount;
            }
            else
            {
                // Warning leaves the line unchanged; it shows a notice and moves the grid focus by
                // rowIndex.
                CornerNotice.Show(this.ParentForm, "Thông báo", "Mặt hàng này đã có trong danh sách!");
                this.gbList.MoveBy(rowIndex);
            }
        }

        private void glkCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button Tag decides the action. "Edit" opens the customer list to pick from.
            // "Add" opens the add form, prefilled from the header's customer code, name, address,
            // tax id and phone.
            if (e.Button.Tag.ToString() == "Edit")
            {
                Perfect.Dictionary.xfmCustomers _m = new Perfect.Dictionary.xfmCustomers(true);
                _m.ItemSelected += new Dictionary.xfmCustomers.ItemSelectedEventHander(_m_ItemSelected);
                _m.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == "Add")
            {
                CUSTOMER cCustomer = new CUSTOMER(this.PRICELIST_NO.Text, 0, this.GLKCUS.Text, string.Empty, string.Empty, this.txtCusAddress.Text, string.Empty, string.Empty, this.txtCusTaxID.Text, this.txtCusTel.Text, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, true);
                Perfect.Dictionary.xfmCustomerAdd add = new Dictionary.xfmCustomerAdd(cCustomer);
                add.Added += new Dictionary.xfmCustomerAdd.AddedEventHander(add_Added);
                add.ShowDialog();
            }
        }

        private void add_Added(object sender, CUSTOMER item)
        {
            // Customers are reloaded first, so the newly added id exists in the lookup's data
            // before it is selected.
            Customer_Init();
            GLKCUS.EditValue = item.Customer_ID;
        }

        private void _m_ItemSelected(object sender, CUSTOMER item)
        {
            GLKCUS.EditValue = item.Customer_ID;
        }

        /// <summary>
        /// Zeroes both totals and deletes every grid row through the view. This goes through the
        /// bound table, unlike Clear, which empties the table directly.
        /// </summary>
        private void ClearGio()
        {
            this.txtSubTotal.EditValue = 0;
            this.txtTotalAmount.EditValue = 0;
            this.gbList.SelectAll();
            this.gbList.DeleteSelectedRows();
        }

        private void glkCustomerName_EditValueChanged(object sender, EventArgs e)
        {
            // Any change marks the document unsaved and enables saving, even when the new value is
            // null.
            base.NotSave = true;
            base.Bar.Bar.bbiSaveM.Enabled = true;
            if (GLKCUS.EditValue == null)
                return;
            // Switching customer always discards the current lines.
            ClearGio();
            _skipRemarkChanged = true;
            CUSTOMER cCustomer = new CUSTOMER();
            // Header fields, credit limit and discount are only refreshed when Get reports "OK";
            // otherwise they keep the previous customer's values.
            if (cCustomer.Get(GLKCUS.EditValue.ToString()) == "OK")
            {
                this.PRICELIST_NO.Text = cCustomer.Customer_ID;
                this.txtCusAddress.Text = cCustomer.CustomerAddress;
                this.txtCusTel.Text = cCustomer.Tel;
                this.txtCusFax.Text = cCustomer.Email;
                this.txtCusTaxID.Text = cCustomer.Tax;
                _creditLimit = cCustomer.CreditLimit;
                PAYMENT.DEBT dt = new PAYMENT.DEBT();

                // The sub-total box is given the customer's current debit from DEBT.GetDebit,
                // replacing the zero that ClearGio just set.
                this.txtSubTotal.Value = Convert.ToDecimal(dt.GetDebit(GLKCUS.EditValue.ToString()));
                 
                SetCredit();
                _customerDiscount = cCustomer.Discount;
            }
            if (m_Status != Perfect.Common.Actions.Edit)
            {
                for (int row = 0; row < dsCustomer1.CUSTOMER.Rows.Count; row++)
                {
                    // Matches on the code held in PRICELIST_NO. The loop does not stop at the
                    // first match, so each matching row repeats the check.
                    if (dsCustomer1.CUSTOMER.Rows[row]["CUSTOMER_ID"].ToString() == this.PRICELIST_NO.EditValue.ToString())
                    {
                        // A missing ARREAR_UNDUE counts as no overdue debt.
                        _overdueDebt = Convert.ToInt32(dsCustomer1.CUSTOMER[row]["ARREAR_UNDUE"] == DBNull.Value ? 0 : dsCustomer1.CUSTOMER[row]["ARREAR_UNDUE"]);
                        // Because && short-circuits, the question is asked only when there is
                        // overdue debt, and the grid locks only if the user answers No. A customer
                        // without overdue debt sets ReadOnly back to false, which releases a lock
                        // left by an earlier customer.
                        this.gbList.OptionsBehavior.ReadOnly = _overdueDebt > 0 && XtraMessageBox.Show("Khách hàng này đang bị nợ quá hạn, bạn có muốn cho phép xuất tiếp không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No;
                    }
                }
            }
        }

        private void glkCustomer_KeyUp(object sender, KeyEventArgs e)
        {

            // Enter in the code box looks up the customer by the typed code. Setting
            // GLKCUS.EditValue here can raise glkCustomerName_EditValueChanged, which then clears
            // the lines and reloads the header.
            if (e.KeyCode == Keys.Return)
            {
                if (PRICELIST_NO.Text == string.Empty)
                {
                    return;
                }
                QuadeVex.CUSTOMER cCustomer = new QuadeVex.CUSTOMER();
                if (cCustomer.Get(this.PRICELIST_NO.Text) == "OK")
                {
                    this.GLKCUS.EditValue = cCustomer.Customer_ID;
                    this.txtCusAddress.Text = cCustomer.CustomerAddress;
                    this.txtCusTel.Text = cCustomer.Tel;
                    this.txtCusTaxID.Text = cCustomer.Tax;
                    
                 }
            }
        }

        private void glkProduct_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same Tag convention as the customer buttons. "Edit" picks an existing product and
            // "Add" creates one, and either path ends in a new grid row for that product.
            if (e.Button.Tag.ToString() == "Edit")
            {
                Perfect.Dictionary.xfmProducts _m = new Perfect.Dictionary.xfmProducts(true);
                _m.ItemSelected += new Dictionary.xfmProducts.ItemSelectedEventHander(_m_ItemSelected);
                _m.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == "Add")
            {
                Perfect.Dictionary.xfmItemAdd _m = new Dictionary.xfmItemAdd(Perfect.Common.Actions.Add);
                _m.Added += new Dictionary.xfmItemAdd.AddedEventHander(_m_ItemAdd);
                _m.ShowDialog();
            }
        }

        private void _m_ItemAdd(object sender, QuadeVex.PRODUCT item)
        {
            // Products are reloaded so a just-created id is in the lookup. AddNewRow focuses the
            // new row, so the focused-row cell set that follows lands on it.
            Product_Init();
            this.gbList.AddNewRow();
            this.gbList.SetRowCellValue(this.gbList.FocusedRowHandle, "PRODUCT_ID", item.Product_ID);
        }

        private void _m_ItemSelected(object sender, QuadeVex.PRODUCT item)
        {
            Product_Init();
            this.gbList.AddNewRow();
            this.gbList.SetRowCellValue(this.gbList.FocusedRowHandle, "PRODUCT_ID", item.Product_ID);
        }

        private void txtOrder_Validating(object sender, EventArgs e)
        {
            TRANS_REF _Retail = new TRANS_REF();
            TextEdit textEdit = (TextEdit)sender;

            // Any earlier error on the editor is cleared first, so only the result of this check
            // remains.
            if (textEdit.ErrorText != string.Empty)
            {
                textEdit.ErrorText = string.Empty;
                Err.SetError(textEdit, null);
            }
            
            // Only a new agreement must have an unused number. The error goes on txtAgreementNo
            // whichever editor raised the event.
            if (m_Status == Perfect.Common.Actions.Add && _Retail.ExistByID(txtAgreementNo.Text))
            {
                Err.SetError(txtAgreementNo, "Số hợp đồng đã tồn tại!");
                txtAgreementNo.Focus();
            }
        }

        private void txtOrder_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            // In View mode none of the number checks apply.
            if (m_Status == Perfect.Common.Actions.View)
                return;
            if (textEdit.Text == string.Empty)
            {
                Err.SetError(textEdit, "Chưa nhập số hợp đồng!");
                return;
            }
            TRANS_REF _Retail = new TRANS_REF();
            // In Add mode a number that already exists is flagged. In any other mode, leaving the
            // box loads the agreement with that number through SetData.
            if (m_Status == Perfect.Common.Actions.Add)
            {
                if (_Retail.ExistByID(textEdit.Text))
                    Err.SetError(textEdit, "Số hợp đồng này đã tồn tại!");
                return;
            }
            SetData(txtAgreementNo.Text);
        }

        private void txtOrder_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key press marks the document unsaved and clears a shown error. Enter then runs
            // the same Add/SetData branch as leaving the box, without the empty check.
            base.NotSave = true;
            base.Bar.Bar.bbiSaveM.Enabled = true;
            TextEdit textEdit = (TextEdit)sender;
            if (textEdit.ErrorText != string.Empty)
            {
                textEdit.ErrorText = string.Empty;
                Err.SetError(textEdit, null);
            }

            if (e.KeyCode == Keys.Return)
            {
                TRANS_REF _Retail = new TRANS_REF();
                if (m_Status == Perfect.Common.Actions.Add)
                {
                    if (_Retail.ExistByID(textEdit.Text))
                    {
                        Err.SetError(textEdit, "Số hợp đồng này đã tồn tại!");
                        textEdit.Focus();
                    }
                    return;
                }
                SetData(txtAgreementNo.Text);
            }
        }

        /// <summary>
        /// Fills the focused grid row from the product record. An empty id or a failed Get leaves
        /// the row untouched. Quantity, amount and VAT start at zero, price comes from the
        /// product's sale price, and discount from the current customer.
        /// </summary>
        private void GetPrice(string product)
        {
            PRODUCT cProduct = new PRODUCT();
            if (product == string.Empty)
                return;
            if (cProduct.Get(product) == "OK")
            {
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["PRODUCT_NAME"], cProduct.Product_Name);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["PARTNUMBER"], cProduct.Product_ID);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["PRODUCT_ID"], cProduct.Product_ID);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["ITEM_TYPE"], cProduct.Product_Type_ID);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["VAT_ID"], cProduct.VAT_ID);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["VAT"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["UNIT"], cProduct.Unit);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["QUANTITY"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["PRICE"], cProduct.Sale_Price);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["AMOUNT"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["VAT_ID"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["VAT"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["DISCOUNT"], _customerDiscount);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["VATAMOUNT"], 0);
                this.gbList.SetFocusedRowCellValue(this.gbList.Columns["AGREEMENT_ID"], string.Empty);
				// The expiry start is today plus the product's ExpiryValue days; for example, an
				// ExpiryValue of 30 on the 1st gives the 31st.
				this.gbList.SetFocusedRowCellValue(this.gbList.Columns["EXPIRIEDFROM"], DateTime.Today.AddDays(cProduct.ExpiryValue));
				this.gbList.SetFocusedRowCellValue(this.gbList.Columns["EXPIRIEDTIME"], 1);
				// PARTNUMBER is read from the dsProduct1 row at the product lookup view's focused
				// index, not from cProduct, so it is only right while that view's focus is on the
				// same product.
				this.gbList.SetFocusedRowCellValue(this.gbList.Columns["SelectMember"], dsProduct1.PRODUCT[rpeProjectGrid.View.GetFocusedDataSourceRowIndex()]["PARTNUMBER"]);
             
                // A new row is appended when the focused handle equals RowCount.
                if (this.gbList.FocusedRowHandle == this.gbList.RowCount)
                    this.gbList.AddNewRow();
                LoadPictures();
            }
        }

        private static void LoadPictures()
        {
        }

        private static void BeforAddDetail()
        {
        }

        private void dsEmployee()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The designer adapter is pointed at SqlHelper.ConnectString before every fill, so it
            // uses the application's connection and not its design-time one.
            employeeTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            employeeTableAdapter.ClearBeforeFill = true;
            employeeTableAdapter.Fill(dsEmployee1.EMPLOYEE);
            if (dsEmployee1.EMPLOYEE.Rows.Count > 0)
            {
                // Both glkEmployee and glkCus_METHOD default to the first employee's id, but only
                // while they are still empty.
                if (glkEmployee.Text == string.Empty)
                    glkEmployee.EditValue = dsEmployee1.EMPLOYEE.Rows[0]["EmployeeID"];
                if (glkCus_METHOD.Text == string.Empty)
                    glkCus_METHOD.EditValue = dsEmployee1.EMPLOYEE.Rows[0]["EmployeeID"];

            }
            Cursor.Current = Cursors.Default;
        }

        private void Stock_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Each call builds a new adapter. ClearBeforeFill empties the table first, so repeated
            // calls replace the rows rather than appending to them.
            Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter sTOCKTableAdapter =
                new Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter();
            sTOCKTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            sTOCKTableAdapter.ClearBeforeFill = true;
            sTOCKTableAdapter.Fill(dsStock1.STOCK);
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Public, like Customer_Init, so the product lookup can be refilled on its own. The
        /// product pick handlers call it before adding a row.
        /// </summary>
        public void Product_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter =
                new Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter();
            pRODUCTTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            pRODUCTTableAdapter.ClearBeforeFill = true;
                pRODUCTTableAdapter.Fill(dsProduct1.PRODUCT);
                
            Cursor.Current = Cursors.Default;
        }

        public void Customer_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter cUSTOMERTableAdapter =
                new Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter();
            cUSTOMERTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            cUSTOMERTableAdapter.Fill(dsCustomer1.CUSTOMER);
          
            
            Cursor.Current = Cursors.Default;
        }

        private void Unit_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter uNITTableAdapter =
                new Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter();
            uNITTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
                uNITTableAdapter.ClearBeforeFill = true;
                uNITTableAdapter.Fill(dsUnit1.UNIT);
                
            Cursor.Current = Cursors.Default;
        }

        private void dsCashMethod()
        {
            Cursor.Current = Cursors.WaitCursor;
            cashMethodTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
                cashMethodTableAdapter.Fill(dsCashMethod1.CASH_METHOD);
                // The first cash method becomes the default only when nothing is selected yet and
                // at least one row was loaded.
                if (glkCus_METHOD_CARD.Text == string.Empty && dsCashMethod1.CASH_METHOD.Rows.Count > 0)
                    glkCus_METHOD_CARD.EditValue = dsCashMethod1.CASH_METHOD.Rows[0]["CASH_METHOD_ID"];
            Cursor.Current = Cursors.Default;
        }

        private void dsCashTerm()
        {
            Cursor.Current = Cursors.WaitCursor;
            cashTermTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
                cashTermTableAdapter.Fill(dsCashTerm1.CASH_TERM);
                // The first cash term becomes the default under the same conditions. Setting it
                // here changes the editor whose handler SetCredit invokes.
                if (glkCASH_TERMCD.Text == string.Empty && dsCashTerm1.CASH_TERM.Rows.Count > 0)
                    glkCASH_TERMCD.EditValue = dsCashTerm1.CASH_TERM.Rows[0]["CASH_TERM_ID"];
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #endregion

	}
}
