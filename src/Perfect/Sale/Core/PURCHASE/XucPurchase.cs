/*
 * Builds a purchase-entry screen: a provider header with contact, debt and cash fields above a
 * grid of purchase detail lines, which are filled from a barcode picker. The constructor creates
 * the controls and sets their defaults. OnLoad then calls LoadData, which fills every lookup table
 * through Updated, creates the barcode control and fills the in-memory VAT list. Detail rows live
 * in dsPurchase1.PURCHASE_DETAIL, and both the barcode handler and the provider change handler
 * edit that table. Choosing a different provider clears all detail lines, reloads the header
 * fields and turns on the save-M toolbar button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Perfect.Common;
using Perfect.Dictionary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using QuadeVex;
using Perfect.Data.Helper;
using DevExpress.XtraPrinting;
using Perfect.Dictionary.UI;
using Perfect.Sale.Core.Common.DS.dsProviderTableAdapters;
using Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters;
using Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using Perfect.Sale.Core.Common.DS.dsUnitTableAdapters;
using Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters;
namespace Perfect.Sale.Core.PURCHASE
{
    public partial class XucPurchase : xucBaseB
    {
        #region Variable
        #region private
        /// <summary>
        /// Holds a string value that no member shown here reads or writes.
        /// </summary>
        private string m_Row;

        /// <summary>
        /// Set to TableType.DTH both in the constructor and again in LoadData.
        /// </summary>
        private TableType m_Table;
        private EnumRefType _ReferenceType;
        /// <summary>
        /// Starts as an empty string, and no shown member changes it.
        /// </summary>
        private string filter = string.Empty;

        private System.ComponentModel.IContainer components;
        private GridLookUpEdit gcoProvider;
        private GridView gcoProviderView;
        private GridColumn colProviderID;
        private GridColumn colProviderName;
        private TextEdit txtMobile;
        private TextEdit txtCustomerName;
        private TextEdit txtTax;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private DateEdit date_Bill;
        private TextEdit textEdit1;
        protected GridControl gcList;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView repositoryItemGridLookUpEdit1View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private GridView repositoryItemGridLookUpEdit2View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private GridView repositoryItemGridLookUpEdit3View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private GridView repositoryItemGridLookUpEdit4View;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private xucBaseBarcode baseBarcode;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutBarcode;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup2;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private SplitterItem splitterItem3;
        private ComboBoxEdit cboType;
        private LayoutControlItem layoutControlItem12;
        private CalcEdit calcEdit1;
        private LayoutControlItem layoutControlItem13;
        private GridLookUpEdit glpCustomer;
        private GridView glpCustomerView;
        private GridColumn colCustomerID;
        private GridColumn colCustomerName;
        private CalcEdit tPercent;
        private LayoutControlItem layoutControlItem14;
        private CalcEdit tValue;
        private LayoutControlItem layoutControlItem15;
        private GridLookUpEdit gcoCashTerm;
        private GridView gcoCashTermView;
        private GridColumn colCashTermID;
        private GridColumn colCashTermName;
        private GridLookUpEdit gcoCashMethod;
        private GridView gcoCashMethodView;
        private GridColumn colCashMethodID;
        private GridColumn colCashMethodName;
        private CalcEdit calcEdit2;
        private DateEdit date_Expire;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem16;
        private CheckEdit checkEdit4;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem1;
        private BindingSource purchaseDetailBindingSource;
        /// <summary>
        /// Typed dataset that holds the PURCHASE_DETAIL rows behind gvDetail; the barcode handler
        /// adds rows to it and edits them.
        /// </summary>
        private DS.dsPURCHASE dsPurchase1;
        private GridView gvDetail;
        private GridColumn colProductCode;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn pWShowAmount;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private RepositoryItemGridLookUpEdit outRepository;
        private BindingSource vatBindingSource;
        /// <summary>
        /// Filled in code by LoadData with five VAT rows, not loaded from the database.
        /// </summary>
        private Common.DS.dsVAT dsVAT1;
        private GridView gridView1;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private BindingSource providerBindingSource;
        private Common.DS.dsProvider dsProvider;
        private PROVIDERTableAdapter PROVIDERTableAdapter;
        private BindingSource cashTermBindingSource;
        private Common.DS.dsCashTerm dsCashTerm;
        private CASH_TERMTableAdapter CASH_TERMTableAdapter;
        private BindingSource cashMethodBindingSource;
        private Common.DS.dsCashMethod dsCashMethod;
        private CASH_METHODTableAdapter CASH_METHODTableAdapter;
        private BindingSource productBindingSource;
        private Common.DS.dsPRODUCT dsPRODUCT;
        private BindingSource stockBindingSource;
        private Common.DS.dsStock dsStock;
        private STOCKTableAdapter sTOCKTableAdapter;
        private PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource unitBindingSource;
        private Common.DS.dsUnit dsUnit;
        private UNITTableAdapter uNITTableAdapter;
        private TextEdit txtEmail;
        private LayoutControlItem layoutControlItem18;
        private TextEdit txtFax;
        private LayoutControlItem layoutControlItem19;
        private MemoEdit memoEdit1;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private LayoutControlItem layoutControlItem20;
        private GridLookUpEdit glpEmployee;
        private GridView glpEmployeeView;
        private BindingSource employeeBindingSource;
        private Common.DS.dsEmployee dsEmployee1;
        private GridColumn colEmployeeID;
        private GridColumn colEmployeeName;
        private EMPLOYEETableAdapter EMPLOYEETableAdapter;
        private DateEdit edtFromDate;
        private LayoutControlItem layoutControlItem21;
        private CheckEdit checkEdit5;
        private LayoutControlItem layoutControlItem22;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem23;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Runs InitializeComponent before anything touches a designer field, because the fields
        /// are null until it has run. No data is loaded here; loading waits for OnLoad.
        /// </summary>
        public XucPurchase()
        {
            m_Table = TableType.DTH;
            InitializeComponent();
            CreateControls();
            // Index 0 makes the first entry of the type combo the default choice.
            cboType.SelectedIndex = 0;
            ReferenceType = EnumRefType.NORMAL;
            ReferenceType = EnumRefType.TYPE1;
            colProductCode.Fixed = FixedStyle.Left;
            // Points the base class export at the detail grid view.
            _exportView = gvDetail;
            // The bill, expiry and from dates all default to the login date, not to the clock.
            date_Bill.DateTime = MyLogin.LoginDate;
            date_Expire.DateTime = MyLogin.LoginDate;
            edtFromDate.DateTime = MyLogin.LoginDate;
            // Save-M starts disabled and only CustomerID_EditValueChanged turns it back on, so a
            // save needs a provider to have been chosen first.
            Bar.Bar.bbiSaveM.Enabled = false;
            Bar.Bar.bbiSave.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiHelp.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiRefresh.Visibility = BarItemVisibility.Never;
        }


        #endregion
        #region Properties

        private EnumRefType ReferenceType
        {
            get { return _ReferenceType; }
            set { _ReferenceType = value; }
        }
        #endregion
        #region Override
        /// <summary>
        /// Loading data here rather than in the constructor means database work runs only once the
        /// control is actually loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }
        #endregion
        #region Function
        
        /// <summary>
        /// Passes the cash-term editor as the sender to the cash-method button handler with empty
        /// event args; it runs after a provider has loaded so that cash defaults can follow the
        /// provider.
        /// </summary>
        private void SetDefaultCash()
        {

            gcoCashMethod_ButtonClick(gcoCashTerm, EventArgs.Empty);
        }

        /// <summary>
        /// Turns a VAT label into a number by comparing it for equality with the fMain label
        /// constants, tested in order. For example, a value equal to fMain.VAT10 returns 15, and
        /// one equal to fMain.ExemptVAT5 returns 5. Any value that matches none of them, null
        /// included, falls through and returns 0.
        /// </summary>
        static double GetVAT(string value)
        {
            if (value == Dictionary.fMain.VAT0)
            {
                return 0;
            }
            else if (value == Dictionary.fMain.VAT_1)
            {
                return 0;
            }
            else if (value == Dictionary.fMain.VAT_2)
            {
                return 5;
            }
            else if (value == Dictionary.fMain.VAT5)
            {
                return 10;
            }
            else if (value == Dictionary.fMain.VAT10)
            {
                return 15;
            }
            else if (value == Dictionary.fMain.VAT_5 ||
                value == Dictionary.fMain.Exempt ||
                value == Dictionary.fMain.ExemptVAT_4)
            {
                return 0;
            }
            else if (value == Dictionary.fMain.ExemptVAT5 ||
                value == Dictionary.fMain.ExemptVAT_3)
            {
                return 5;
            }
            else if (value == Dictionary.fMain.ExemptVAT10)
            {
                return 10;
            }
            else
                return 0;
        }

        /// <summary>
        /// Sets the adapter's connection string before Fill so the query uses the application's
        /// current connection.
        /// </summary>
        private void LoadCashMethod()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.CASH_METHODTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.CASH_METHODTableAdapter.Fill(this.dsCashMethod.CASH_METHOD);
            // A first row is picked as the default only when the editor is blank, so a reload
            // keeps what the user already chose. An empty table leaves the editor empty.
            if (gcoCashMethod.Text == string.Empty && dsCashMethod.CASH_METHOD.Rows.Count > 0)
                gcoCashMethod.EditValue = dsCashMethod.CASH_METHOD.Rows[0][Data.CASH_METHOD.Cash_Method_ID];
            Cursor.Current = Cursors.Default;
        }

        private void LoadCashTerm()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.CASH_TERMTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.CASH_TERMTableAdapter.Fill(this.dsCashTerm.CASH_TERM);
            // Same rule as the cash method: the first CASH_TERM row becomes the default only when
            // nothing is selected yet.
            if (gcoCashTerm.Text == string.Empty && dsCashTerm.CASH_TERM.Rows.Count > 0)
                gcoCashTerm.EditValue = dsCashTerm.CASH_TERM.Rows[0]["Cash_Term_ID"];
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Has no default selection, because the provider is picked by the user, and that pick
        /// drives CustomerID_EditValueChanged.
        /// </summary>
        private void LoadProvider()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.PROVIDERTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.PROVIDERTableAdapter.Fill(this.dsProvider.PROVIDER);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Uses a new local adapter with ClearBeforeFill on, so each call replaces the STOCK rows
        /// instead of merging with old ones.
        /// </summary>
        private void LoadStock()
        {
            Cursor.Current = Cursors.WaitCursor;
            STOCKTableAdapter adapter = new STOCKTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.ClearBeforeFill = true;
            adapter.Fill(this.dsStock.STOCK);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Public, so code outside this control can refill the product list. Like LoadStock, it
        /// clears the table before filling.
        /// </summary>
        public void Product_Init()
        {
            Cursor.Current = Cursors.WaitCursor;
            PRODUCTTableAdapter adapter = new PRODUCTTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.ClearBeforeFill = true;
            adapter.Fill(dsPRODUCT.PRODUCT);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Refills the UNIT table the same way, with a fresh adapter that clears the table first.
        /// </summary>
        private void LoadUnit()
        {
            Cursor.Current = Cursors.WaitCursor;
            UNITTableAdapter adapter = new UNITTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.ClearBeforeFill = true;
            adapter.Fill(dsUnit.UNIT);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The order matters: Updated fills the provider, stock, product, unit, employee and cash
        /// tables before any grid lookup formatting is applied.
        /// </summary>
        private void LoadData()
        {
            Cursor.Current = Cursors.WaitCursor;
            Updated();
            SetWaitDialogCaption("Loading Provider");
            SetWaitDialogCaption("Loading Stock");
            Tax();
            SetWaitDialogCaption("Loading Unit ");
            LoadBarcode();

            #region Barcode
            // The barcode control is created here in code and placed into the layoutBarcode slot.
            // Its ItemSelected event is the only way detail rows are added in this file.
            this.baseBarcode = new xucBaseBarcode();
            this.layoutBarcode.Control = this.baseBarcode;
            this.layoutBarcode.TextVisible = false;
            this.baseBarcode.ItemSelected +=new xucBaseBarcode.ItemSelectedEventHander(barcode_ItemSelected);
            #endregion
            m_Table = TableType.DTH;
            // The pWShowAmount column is shown only when the system Batch option is on.
            pWShowAmount.Visible = QuadeVex.SYS_OPTION.Batch;
            Bar.Bar.bm.SetPopupContextMenu(gcList, Bar.Bar.pm);
            // Fills the VAT lookup with ids 0 to 4, each paired with its fMain label. Every call
            // to LoadData appends these rows again.
            dsVAT1.VAT.AddVATRow(0, fMain.VAT0);
            dsVAT1.VAT.AddVATRow(1, fMain.VAT_1);
            dsVAT1.VAT.AddVATRow(2, fMain.VAT_2);
            dsVAT1.VAT.AddVATRow(3, fMain.VAT5);
            dsVAT1.VAT.AddVATRow(4, fMain.VAT10);


            // Formats the outRepository lookup: a unit column at index 1 with width 100 and
            // hidden, and a product column at index 0 with width 200.
            FormatColumns(outRepository, fMain.Unit, 1, 100, Dictionary.Unit.Name, false);
            FormatColumns(outRepository, fMain.Product, 0, 200, Dictionary.Product.Name);

            SetWaitDialogCaption("Loading Sales Man");
            DoHide();
        }

        #endregion

        #region Bill
        #region Bill

        /// <summary>
        /// Public refresh of every lookup table. LoadData calls it, and it can also be called from
        /// outside after master data changes.
        /// </summary>
        public void Updated()
        {


            Cursor.Current = Cursors.WaitCursor;
            LoadProvider();
            LoadStock();
            Product_Init();
            LoadUnit();
            LoadEmployee();
            LoadCashMethod();
            LoadCashTerm();
            Cursor.Current = Cursors.Default;
        }


      
        #endregion

        #endregion
        #region Item
        #region Event

        /// <summary>
        /// Clears the employee table before filling it. The first employee becomes the default only
        /// when the editor is blank and at least one row exists.
        /// </summary>
        void LoadEmployee()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.EMPLOYEETableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.EMPLOYEETableAdapter.ClearBeforeFill = true;
            this.EMPLOYEETableAdapter.Fill(this.dsEmployee1.EMPLOYEE);
            if (dsEmployee1.EMPLOYEE.Rows.Count > 0 && glpEmployee.Text == string.Empty)
            {
                glpEmployee.EditValue = dsEmployee1.EMPLOYEE.Rows[0]["Employee_ID"];
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies one barcode pick to the detail table, according to e.Action. Nothing happens
        /// while m_Status is View. Each branch finds an existing line by comparing its Product_Code
        /// text with e.Item.Product_ID.
        /// </summary>
        private void barcode_ItemSelected(object sender, Perfect.Dictionary.UI.Barcode e)
        {
            if (m_Status == Actions.View)
            {
                return;
            }
            // Add always appends a new line, even when the product is already in the grid. Every
            // new row gets fresh Guids and the bill date, and e.Item.Product_ID goes into two of
            // its columns.
            if (e.Action == TypeAdd.Add)
            {
                dsPurchase1.PURCHASE_DETAIL.AddPURCHASE_DETAILRow(Guid.NewGuid(), e.Item.Provider_ID
                    , e.Item.Unit, 1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(e.Quantity), Convert.ToDecimal(e.Price)
                    , Convert.ToDecimal(e.Amount), 0, 0, date_Bill.DateTime, string.Empty, 0, e.Item.Product_ID
                    , e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID, 0, string.Empty
                    , string.Empty, Guid.NewGuid(), 0);
            }
            else if (e.Action == TypeAdd.Plus)
            {
                // Plus adds the picked quantity to a line that already exists. Example: a line
                // with quantity 2 and unit price 0, picked with quantity 3 and price 10, becomes
                // quantity 5, price 10 and amount 50.
                DS.dsPURCHASE.PURCHASE_DETAILDataTable tbl = this.dsPurchase1.PURCHASE_DETAIL;
                bool _check = false;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // Deleted rows are skipped because reading the current values of a deleted
                    // DataRow throws. Rows with no product code are skipped too, since they cannot
                    // match.
                    if (tbl.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)] == DBNull.Value)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)].ToString() == e.Item.Product_ID)
                    {
                        _check = true;
                        double intQty = (tbl.Rows[i][gUtils.Name(tbl.QuantityColumn)] == DBNull.Value ? 0 : Convert.ToDouble(tbl.Rows[i][gUtils.Name(tbl.QuantityColumn)])) + e.Quantity;
                        double intPri = tbl.Rows[i][gUtils.Name(tbl.UnitPriceColumn)] == DBNull.Value ? 0 : Convert.ToDouble(tbl.Rows[i][gUtils.Name(tbl.UnitPriceColumn)]);
                        tbl.Rows[i][gUtils.Name(tbl.QuantityColumn)] = intQty;
                        // An existing price that is not zero is kept, and only a zero price takes
                        // the barcode's price. The amount is then worked out again from whichever
                        // price was used.
                        if (intPri == 0)
                        {
                            tbl.Rows[i][gUtils.Name(tbl.UnitPriceColumn)] = e.Price;
                            intPri = e.Price;
                        }
                        tbl.Rows[i][gUtils.Name(tbl.AmountColumn)] = intPri * intQty;
                        break;
                    }
                }
                // When no line matched, Plus falls back to appending a new line, just as Add does.
                if (_check == false)
                {
                    dsPurchase1.PURCHASE_DETAIL.AddPURCHASE_DETAILRow(Guid.NewGuid(), e.Item.Provider_ID, e.Item.Unit, 1
                      , 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(e.Quantity), Convert.ToDecimal(e.Price), Convert.ToDecimal(e.Amount)
                      , 0, 0, date_Bill.DateTime, string.Empty, 0, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name
                      , e.Item.Product_Type_ID, 0, string.Empty, string.Empty, Guid.NewGuid(), 0);
                }
            }
            else if (e.Action == TypeAdd.Edit)
            {
                // Edit overwrites the matching line's quantity, price and amount with the barcode
                // values, without adding anything to them. When no line matches, it appends a new
                // one.
                DS.dsPURCHASE.PURCHASE_DETAILDataTable tbl = this.dsPurchase1.PURCHASE_DETAIL;
                bool _check = false;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    if (tbl.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)] == DBNull.Value)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)].ToString() == e.Item.Product_ID)
                    {
                        _check = true;
                        tbl.Rows[i][gUtils.Name(tbl.QuantityColumn)] = e.Quantity;
                        tbl.Rows[i][gUtils.Name(tbl.UnitPriceColumn)] = e.Price;
                        tbl.Rows[i][gUtils.Name(tbl.AmountColumn)] = e.Amount;
                        break;
                    }
                }
                if (_check == false)
                {
                    dsPurchase1.PURCHASE_DETAIL.AddPURCHASE_DETAILRow(Guid.NewGuid(), e.Item.Provider_ID, e.Item.Unit, 1
                      , 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(e.Quantity), Convert.ToDecimal(e.Price), Convert.ToDecimal(e.Amount)
                      , 0, 0, date_Bill.DateTime, string.Empty, 0, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID
                      , 0, string.Empty, string.Empty, Guid.NewGuid(), 0);
                }
            }
            else if (e.Action == TypeAdd.Add_QuantityIsExists)
            {
                // Add_QuantityIsExists refuses duplicates: if the product is already present it
                // shows an alert and calls MoveBy on the grid with that table index, without
                // changing any data.
                DS.dsPURCHASE.PURCHASE_DETAILDataTable tbl = this.dsPurchase1.PURCHASE_DETAIL;
                bool _check = false;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    if (tbl.Rows[i].RowState == DataRowState.Deleted)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)] == DBNull.Value)
                        continue;
                    if (tbl.Rows[i][gUtils.Name(tbl.Product_CodeColumn)].ToString() == e.Item.Product_ID)
                    {
                        XtraMessageBox.Show(this.ParentForm, "Item is already.", "Alert");
                        gvDetail.MoveBy(i);
                        _check = true;
                        break;
                    }
                }
                if (_check == false)
                {
                    dsPurchase1.PURCHASE_DETAIL.AddPURCHASE_DETAILRow(Guid.NewGuid(), e.Item.Provider_ID
                        , e.Item.Unit, 1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(e.Quantity), Convert.ToDecimal(e.Price), Convert.ToDecimal(e.Amount)
                        , 0, 0, date_Bill.DateTime, string.Empty, 0, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID
                        , 0, string.Empty, string.Empty, Guid.NewGuid(), 0);
                }
            }
        }

        /// <summary>
        /// The lookup buttons are told apart by their Tag text: Search opens the provider picker,
        /// and Add opens the new-provider form.
        /// </summary>
        private void gcoProviderID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Tìm kiếm
            if (e.Button.Tag.ToString() == "Search")
            {
                xfmProviders f = new xfmProviders(true);
                f.ItemSelected += new xfmProviders.ItemSelectedEventHander(f_ItemSelected);
                f.ShowDialog();
            }
            #endregion
            #region Thêm mới
            else if (e.Button.Tag.ToString() == "Add")
            {
                // Prefills the new provider from what the user has already typed: the glpCustomer
                // and gcoProvider text, plus the address, tax and mobile boxes. The other
                // arguments are empty strings or zeros.
                PROVIDER objCus = new PROVIDER(glpCustomer.Text, 0, gcoProvider.Text, "", "", txtCustomerName.Text, "", "", txtTax.Text, txtMobile.Text, "", "",
                                    "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, "", true);
                xfmProviderAdd f = new xfmProviderAdd(objCus);
                f.Added += new xfmProviderAdd.AddedEventHander(f_Added);
                f.ShowDialog();
            }
            #endregion
        }
        /// <summary>
        /// The provider list is reloaded before the new ID is set, so that the ID exists in the
        /// lookup's data source when it is assigned.
        /// </summary>
        void f_Added(object sender, PROVIDER e)
        {
            LoadProvider();

            gcoProvider.EditValue = e.Customer_ID;
        }
        /// <summary>
        /// Only sets the editor value. The header fields are then filled by
        /// CustomerID_EditValueChanged.
        /// </summary>
        void f_ItemSelected(object sender, PROVIDER e)
        {
            gcoProvider.EditValue = e.Customer_ID;
        }
        /// <summary>
        /// Resets the two discount fields and deletes every detail row by selecting all of them in
        /// the grid.
        /// </summary>
        private void ClearAll()
        {
            tPercent.EditValue = 0;
            tValue.EditValue = 0;
            gvDetail.SelectAll();
            gvDetail.DeleteSelectedRows();

        }
        /// <summary>
        /// Any provider change marks the form unsaved and enables save-M before anything else. A
        /// null value returns early, without clearing the lines.
        /// </summary>
        private void CustomerID_EditValueChanged(object sender, EventArgs e)
        {
            NotSave = true;
            Bar.Bar.bbiSaveM.Enabled = true;
            Cursor.Current = Cursors.WaitCursor;
            if (gcoProvider.EditValue == null)
                return;
            // Clears all detail lines, because lines entered for the previous provider must not
            // carry over to the new one.
            ClearAll();
            PROVIDER objT = new PROVIDER();
            // A return of StoreProcedure.ExecuteNonQuery from Get counts as a successful lookup.
            // Any other result leaves the header fields as they were.
            if (objT.Get(gcoProvider.EditValue.ToString()) == StoreProcedure.ExecuteNonQuery)
            {
                glpCustomer.Text = objT.Customer_ID;
                txtCustomerName.Text = objT.CustomerAddress;
                txtMobile.Text = objT.Tel;
                txtFax.Text = objT.Fax;
                txtEmail.Text = objT.Email;
                txtTax.Text = objT.Tax;


                PAYMENT.DEBT objD = new PAYMENT.DEBT();
                // tPercent is zeroed first and then takes the provider's value from
                // DEBT.GetCrebit, converted to decimal.
                tPercent.EditValue = 0;
                tValue.EditValue = 0;
                tPercent.Value = Convert.ToDecimal(objD.GetCrebit(gcoProvider.EditValue.ToString()));
                // Cash defaults are applied only after a provider has loaded successfully.
                SetDefaultCash();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Pressing Enter in the code box looks the provider up by the typed text. An empty box
        /// does nothing. A match sets gcoProvider and copies the address, tax and phone values. Fax
        /// and email are left unchanged here.
        /// </summary>
        private void glpCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (glpCustomer.Text == string.Empty)
                    return;
                PROVIDER objT = new PROVIDER();

                if (objT.Get(glpCustomer.Text) == StoreProcedure.ExecuteNonQuery)
                {
                    gcoProvider.EditValue = objT.Customer_ID;
                    txtCustomerName.Text = objT.CustomerAddress;
                    txtMobile.Text = objT.Tel;
                    txtTax.Text = objT.Tax;
                }
            }
        }
        #endregion
        #endregion
    }
}
