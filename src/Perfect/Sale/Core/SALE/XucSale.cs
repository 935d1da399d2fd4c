/*
 * Drives a sale entry screen: the constructor stores the voucher kind in REF_TYPE, seeds the
 * business, due and payment dates from the login date, and hides or disables several toolbar
 * buttons. OnLoad runs LoadResource, which calls Updated to fill every lookup dataset from the
 * database through table adapters pointed at SqlHelper.ConnectString, seeds the VAT labels, calls
 * Add and then DoHide. Barcode selections are merged into dsSALE1.SALE_DETAIL by product id
 * according to the chosen add mode. The payment receiver lookup opens a customer picker or an add
 * form and writes the resulting customer id back into lkbPAYMENT_RECEIVE_ID.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Perfect.Common;
using Perfect.Dictionary;
using Perfect.Sale.Core;
using System.Windows.Forms;
using Perfect.Dictionary.UI;
using Perfect.Sale.Invoice;
using System.Data;
using Perfect.Sale.Core.Common.DS;
using QuadeVex;
using Perfect.Data.Helper;

namespace Perfect.Sale.Core.SALE
{
    public partial class XucSale : xucBaseB
    {

        #region Constants
        string Close = string.Empty;
        #endregion

        #region Componení Designer
        private DevExpress.XtraEditors.DateEdit dtpBUSSINESS_DATE;
        private DevExpress.XtraEditors.TextEdit txtSALE_NO;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCUSTOMER_NAME;
        private TextEdit txtTELEPHONE;
        private TextEdit txtADDRESS;
        private DevExpress.XtraEditors.MemoEdit txtDESCRIPTION;
        private GridLookUpEdit lkbPAYMENT_RECEIVE_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colPAYMENT_RECEIVE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPAYMENT_RECEIVE_NAME;
        protected GridControl gcList;
        protected AdvBandedGridView gbList;
        private BandedGridColumn colCUSTOMER_ID;
        private RepositoryItemGridLookUpEdit rpiPRODUCT_NAME;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BandedGridColumn colWAREHOUSE_ID;
        private RepositoryItemGridLookUpEdit rpiWAREHOUSE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private BandedGridColumn colQUANTITY;
        private RepositoryItemGridLookUpEdit rpiPRODUCT_CODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private BandedGridColumn colUNIT_PRICE;
        private BandedGridColumn colPRODUCT_NAME;
        private BandedGridColumn colNET_AMOUNT;
        private BandedGridColumn colTAX;
        private RepositoryItemSpinEdit rpiQUANTIY;
        private BandedGridColumn colSERIAL_NO;
        private BandedGridColumn colBATCH_NO;
        private BandedGridColumn colEXP_DATE;
        private BandedGridColumn colTOTAL_PAYMENT;
        private BandedGridColumn colMANU_DATE;
        private BandedGridColumn colAMOUNT;
        private RepositoryItemGridLookUpEdit rpiUNIT_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit ckbVAT_INCLUDE;
        private DevExpress.XtraEditors.CheckEdit ckbBILL;
        private RepositoryItemCalcEdit rpiQUANTIY_CONVERT;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private SplitterItem splitterItem1;
        private LayoutControlGroup headerLayoutControlGroup;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private RepositoryItemDateEdit rpiEXP_DATE;
        private SplitterItem dockPanelGroup1Splitter1;
        private BandedGridColumn colPROVIDER_ID;
        private GridLookUpEdit lkbCUSTOMER_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private GridColumn colCUSTOMER_CODE;
        private GridColumn colCUSTOMER_NAME;
        private CalcEdit sedVAT_AMOUNT;
        private CalcEdit sedTOTAL_AMOUNT;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private GridLookUpEdit lkbCASH_TERM_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private GridColumn colCASH_TERM_ID;
        private GridColumn colCASH_TERM_NAME;
        private LayoutControlItem layoutControlItem9;
        private DateEdit dtpDUE_DATE;
        private LayoutControlItem layoutControlItem6;
        private GridLookUpEdit lkbEMPLOYEE3_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private GridColumn colEMPLOYEE_ID;
        private GridColumn colFIRST_NAME;
        private GridLookUpEdit lkbCASH_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private GridColumn colCASH_ID;
        private GridColumn colCASH_NAME;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem31;
        private GridLookUpEdit lkbEMPLOYEE_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private GridColumn colEMPLOYEE_ID1;
        private GridColumn colFIRST_NAME1;
        private LayoutControlItem layoutControlItem14;
        private CalcEdit sedTOTAL_COST;
        private LayoutControlItem layoutControlItem35;
        private DateEdit dtpSHIPMENT_DATE;
        private LayoutControlItem layoutControlItem18;
        private CheckEdit ckbIS_CASH;
        private LayoutControlItem layoutControlItem21;
        private CheckEdit ckbVAT_BILL;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit SHIPPING_METHOD;
        private LayoutControlItem layoutControlItem23;
        private DateEdit dtpCONTRACT_DATE;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem2;
        #endregion
        private System.Windows.Forms.BindingSource SALE_CLIENTBindingSource;
        /// <summary>
        /// Typed dataset whose SALE_DETAIL table holds the sale lines; xucBarcode_ItemSelected
        /// appends rows to it or edits them in place.
        /// </summary>
        private Perfect.Sale.Core.SALE.DS.dsSALE dsSALE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRODUCT_TYPE_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRODUCT_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUNIT_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bMatHang;
        private BindingSource EmployeeBindingSource1;
        private Perfect.Sale.Core.Common.DS.dsEmployee dsEmployee1;
        private BindingSource CashMethodBindingSource;
        private BindingSource EmployeeBindingSource2;
        private Perfect.Sale.Core.Common.DS.dsCashMethod dsCashMethod1;
        private BindingSource CashTermBindingSource;
        private Perfect.Sale.Core.Common.DS.dsCashTerm dsCashTerms;
        /// <summary>
        /// These adapter fields are used by FillLoadTerm, FillCashMethod and FillEmployee, which
        /// reset each adapter's connection string before every fill.
        /// </summary>
        private Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter CASH_TERMTableAdapter;
        private Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter CASH_METHODTableAdapter;
        private Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter EMPLOYEETableAdapter;
        private RepositoryItemLookUpEdit TAX_AMOUNT;
        private BindingSource CurrencyBindingSource1;
        private Perfect.Sale.Core.Common.DS.dsVAT dsVAT1;
        private BindingSource PRODUCTBindingSource1;
        private Perfect.Sale.Core.Common.DS.dsPRODUCT dsPRODUCT1;
        /// <summary>
        /// Product_Init fills dsPRODUCT1 through a local adapter it creates on each call, not
        /// through this field.
        /// </summary>
        private Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter PRODUCTTableAdapter;
        private BindingSource UnitBindingSource;
        private Perfect.Sale.Core.Common.DS.dsUnit dsUnit1;
        private Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter UNITTableAdapter;
        private BindingSource STOCKBindingSource;
        /// <summary>
        /// FillSTOCK fills this table through a fresh local adapter, so only the table's rows carry
        /// over between calls.
        /// </summary>
        private Perfect.Sale.Core.Common.DS.dsStock dsSTOCK1;
        private Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter STOCKTableAdapter;
        private TextEdit txtCURRENCY_RATE;
        private LayoutControlItem layoutControlItem15;
        private RepositoryItemDateEdit rpiMANU_DATE;
        private ComboBoxEdit cboPRICE_TYPE;
        private CalcEdit sedTOTAL_PAYMENT;
        private BindingSource EMP_SALEBindingSource;
        private Perfect.Sale.Core.SALE.DS.dsEmpSale dsEmpSale1;
        private Perfect.Sale.Core.SALE.DS.dsEmpSaleTableAdapters.EmpByAccountTableAdapter EmpByAccountTableAdapter;
        private GridColumn colEMPLOYEE_ID2;
        private GridColumn colFIRST_NAME2;
        private GridColumn colAddress;
        private GridColumn colTELEPHONE;
        private GridColumn colFAX;
        private GridColumn colEMAIL;
        private GridColumn colBIRTHDAY;
        private GridColumn colBIRTHPLACE;
        private GridColumn colIDENTIFICATION;
        private GridColumn colIDENTIFICATION_DATE;
        private CheckEdit ckbIS_BALANCE;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem25;
        private BandedGridColumn colCONTENT;
        private LayoutControlItem layoutControlItem19;
        private CalcEdit sedIN_WORDS;
        private EmptySpaceItem emptySpaceItem3;
        private DateEdit dtpPAYMENT_DATE;
        private LayoutControlItem layoutControlItem30;
        private GridLookUpEdit lkbAGREEMENT_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private BindingSource AgreementBindingSource;
        private Perfect.Sale.Core.Agreement.DS.dsAgreement dsAgreement1;
        private Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters.AGREEMENT_GetListbyMonthTableAdapter AGREEMENT_GetListbyMonthTableAdapter;
        private GridColumn GridColumn1;
        private GridColumn GridColumn2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private BindingSource CUSTOMERBindingSource;
        private Perfect.Sale.Core.Common.DS.dsCustomer dsCustomers;
        private Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter CUSTOMERTableAdapter;
        private TextEdit txtTAX_CODE;
        private TextEdit txtCONTACT_NAME;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem29;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        #region Variable
        /// <summary>
        /// Reset to its default value in the constructor, again in LoadResource, and once more in
        /// OnLoad after LoadResource returns, so whatever LoadResource sets is overwritten by the
        /// default.
        /// </summary>
        private PriceType PRICE_TYPE;
        private double PAY_AMOUNT = 0;
        private double TOTAL_TAX = 0;
        private int _rowIndex = 0;
        private bool _editing = false;
        private string Child_value;
  
        #endregion

        private System.ComponentModel.IContainer components;

        #region Constructors and Destructors
        /// <summary>
        /// The part argument becomes REF_TYPE before any control work is done. The control and
        /// toolbar settings come after InitializeComponent, because the designer fields they touch
        /// are assigned there.
        /// </summary>
        public XucSale(EnumRefType part) : base()
        {
            REF_TYPE = part;
            PRICE_TYPE = default(PriceType);
            InitializeComponent();
            colWAREHOUSE_ID.Fixed = FixedStyle.Left;
            // The business date, due date and payment date all start at MyLogin.LoginDate and not
            // at the machine clock, so a session logged in for another day records that day.
            dtpBUSSINESS_DATE.DateTime = MyLogin.LoginDate;

            // Points the base class's export at the banded sale-lines grid; LoadResource assigns
            // the same view again.
            _exportView = gbList;
            // Save is disabled and the refresh, help and save-new items are hidden for the life of
            // this control; nothing shown here turns them back on.
            Bar.Bar.bbiSaveM.Enabled = false;
            dtpDUE_DATE.DateTime = MyLogin.LoginDate;
            dtpPAYMENT_DATE.DateTime = MyLogin.LoginDate;
            Bar.Bar.bbiRefresh.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiHelp.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiSaveNew.Visibility = BarItemVisibility.Never;
        }
        #endregion

        #region Get and set

        /// <summary>
        /// Dung để hiểu loại phiếu xuất cho khách hàng hay chính là loại phiếu thanh toán cho nhà cung cấp
        /// </summary>
        private EnumRefType _enum;
        /// <summary>
        /// Private wrapper over _enum; the only assignment shown is the constructor's, so the value
        /// is fixed once the control is built.
        /// </summary>
        private EnumRefType REF_TYPE {
            get { return _enum; }
           set { _enum = value; }
        }

   #endregion

        #region FUNCTION

        /// <summary>
        /// Base OnLoad runs first, then LoadResource fills the data and creates the new record.
        /// After that the price type is reset, the expiry column is shown only when batch tracking
        /// is on, and the expiry editor is given the application's date format for both display and
        /// edit.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadResource();
            PRICE_TYPE = default(PriceType);

            colEXP_DATE.Visible = SYS_OPTION.Batch;

            this.rpiEXP_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rpiEXP_DATE.DisplayFormat.FormatString = Options.DateTime.FormatString;
            this.rpiEXP_DATE.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rpiEXP_DATE.EditFormat.FormatString = Options.DateTime.FormatString;

            // DoHide is called a second time here, after the format changes, even though
            // LoadResource already ends with it.
            DoHide();
        }
        /// <summary>
        /// Calls the cash term change handler directly, with the lookup as sender and empty
        /// arguments, so anything derived from the current term is recomputed without changing the
        /// selected value.
        /// </summary>
        private void RefreshCashTerm()
        {
            lkbCASH_TERM_ID_EditValueChanged(lkbCASH_TERM_ID, EventArgs.Empty);
        }

        /// <summary>
        /// Turns a VAT label into a percentage by exact string match, so case and spacing must
        /// agree. For example, "10%" gives 10 and "GTGT 0%" gives 0. Each of the five labels seeded
        /// in LoadResource has a case here: 0, 0, 5, 10 and 4.
        /// </summary>
        private static double ConvertVatId(string vat)
        {
            switch (vat)
            {
                case "0%":
                    return 0d;

                case "GTGT 0%":
                    return 0d;

                case "5%":
                    return 5d;

                case "10%":
                    return 10d;

                case "GTGT 15%":
                    return 15d;

                case "VAT 17%":
                case "17%":
                    return 0d;

                case "4%":
                    return 4d;

                case "VAT 20%":
                case "20%":
                    return 5d;

                case "VAT 27.5%":
                    return 10d;
            }
            // Any label with no case, including null, which matches no case in a string switch,
            // falls through to 0.
            return 0d;
        }

        /// <summary>
        /// Reloads the cash methods. If the lookup is still blank and at least one row came back,
        /// it selects column 0 of the first row. With an empty result the lookup stays blank, and a
        /// value the user already chose is never replaced.
        /// </summary>
        private void FillCashMethod()
        {
            Cursor.Current = Cursors.WaitCursor;
            CASH_METHODTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.CASH_METHODTableAdapter.Fill(this.dsCashMethod1.CASH_METHOD);
            // The check uses the displayed Text rather than EditValue, so the first row is picked
            // only when nothing is shown.
            if (this.lkbCASH_ID.Text == string.Empty && this.dsCashMethod1.CASH_METHOD.Rows.Count > 0)
            {
                this.lkbCASH_ID.EditValue = this.dsCashMethod1.CASH_METHOD.Rows[0][0];
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Works the same way as FillCashMethod but for cash terms: it refills dsCashTerms and
        /// picks the first row's first column when the lookup shows nothing.
        /// </summary>
        private void FillLoadTerm()
        {
            Cursor.Current = Cursors.WaitCursor;
            CASH_TERMTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.CASH_TERMTableAdapter.Fill(this.dsCashTerms.CASH_TERM);
            if (this.lkbCASH_TERM_ID.Text == string.Empty && this.dsCashTerms.CASH_TERM.Rows.Count > 0)
            {
                this.lkbCASH_TERM_ID.EditValue = this.dsCashTerms.CASH_TERM.Rows[0][0];
             }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears and refills the customer table with no wait cursor. PAYMENT_RECEIVE_Added calls
        /// it again so that a customer created in the add form is in the table before its id is
        /// selected.
        /// </summary>
        private void FillCustomer()
        {

            this.CUSTOMERTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.CUSTOMERTableAdapter.ClearBeforeFill = true;
            this.CUSTOMERTableAdapter.Fill(this.dsCustomers.CUSTOMER);
          
           
        }
        /// <summary>
        /// Each call builds a new adapter and replaces the stock rows, because ClearBeforeFill is
        /// true, so repeated calls do not pile up duplicate rows.
        /// </summary>
        private void FillSTOCK()
        {
            Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter sTOCKTableAdapter = new Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter();

            Cursor.Current = Cursors.WaitCursor;
            sTOCKTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            sTOCKTableAdapter.ClearBeforeFill = true;
            sTOCKTableAdapter.Fill(this.dsSTOCK1.STOCK);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Agreements are appended with whatever ClearBeforeFill the adapter already has, since
        /// this method does not set it.
        /// </summary>
        private void FillAgreement()
        {

            this.AGREEMENT_GetListbyMonthTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            this.AGREEMENT_GetListbyMonthTableAdapter.Fill(this.dsAgreement1.AGREEMENT_GetListbyMonth);
        }


        /// <summary>
        /// Public so that it can reload products on its own. Like FillSTOCK, it uses a throwaway
        /// adapter and replaces the product rows.
        /// </summary>
        public void Product_Init()
        {
            Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter = new Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter();
            Cursor.Current = Cursors.WaitCursor;
            pRODUCTTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString ;
            pRODUCTTableAdapter.ClearBeforeFill = true;
            pRODUCTTableAdapter.Fill(this.dsPRODUCT1.PRODUCT);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Replaces the unit rows through a new local adapter. The wait cursor is shown only while
        /// the query runs.
        /// </summary>
        private void FillUnit()
        {
            Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter dsunitTableAdapter = new Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter();
            Cursor.Current = Cursors.WaitCursor;
            dsunitTableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            dsunitTableAdapter.ClearBeforeFill = true;
            dsunitTableAdapter.Fill(this.dsUnit1.UNIT);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Refills employees, clearing old rows first. When at least one employee exists, the first
        /// row's EMPLOYEE_ID becomes the default for both employee lookups, each only if that
        /// lookup shows no text yet. If no employees come back, both lookups stay as they were.
        /// </summary>
        private void FillEmployee()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.EMPLOYEETableAdapter.Connection.ConnectionString = SqlHelper.ConnectString;
            EMPLOYEETableAdapter.ClearBeforeFill = true;           
            this.EMPLOYEETableAdapter.Fill(this.dsEmployee1.EMPLOYEE);
            if (this.dsEmployee1.EMPLOYEE.Rows.Count > 0)
            {
                if (lkbEMPLOYEE3_ID.Text == string.Empty)
                {
                    lkbEMPLOYEE3_ID.EditValue = this.dsEmployee1.EMPLOYEE.Rows[0]["EMPLOYEE_ID"];
                }
                if (lkbEMPLOYEE_ID.Text == string.Empty)
                {
                    lkbEMPLOYEE_ID.EditValue = this.dsEmployee1.EMPLOYEE.Rows[0]["EMPLOYEE_ID"];
                }
             
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets up the control in a fixed order. Lookup data comes first through Updated, then the
        /// warehouse column format, the employee lookups, the grid's context menu and the VAT
        /// labels. Add runs after these, so the new record starts with the lookups already filled.
        /// DoHide comes last.
        /// </summary>
        private void LoadResource()
        {
            Cursor.Current = Cursors.WaitCursor;
            SetWaitDialogCaption("Form Loading Soft");

            Updated();

            // Formats the warehouse lookup with WAREHOUSE_ID and WAREHOUSE_NAME. The 5 and 200
            // passed here are forwarded as given.
            FormatColumns(rpiWAREHOUSE, "WAREHOUSE_ID", 5, 200, "WAREHOUSE_NAME");

            SetWaitDialogCaption("Employee");
            InitEmployee();
            SetWaitDialogCaption("Employee");
            InitEmployeeSale();
            rpiUNIT_ID.ReadOnly = false;
            colPRODUCT_NAME.OptionsColumn.ReadOnly = false;
            // A barcode control is created here and its ItemSelected event is wired to
            // xucBarcode_ItemSelected, which is where scanned or chosen items enter the sale
            // lines.
            Perfect.Dictionary.UI.xucBaseBarcode barcode = new Perfect.Dictionary.UI.xucBaseBarcode();
            barcode.ItemSelected += new Perfect.Dictionary.UI.xucBaseBarcode.ItemSelectedEventHander(xucBarcode_ItemSelected);
            PRICE_TYPE = default(PriceType);
            colEXP_DATE.Visible = SYS_OPTION.Batch;
            // Attaches the shared toolbar popup menu to the sale-lines grid, so right-clicking the
            // grid opens the bar manager's menu.
            Bar.Bar.bm.SetPopupContextMenu(gcList, Bar.Bar.pm);

            _exportView = gbList;

            // These rows are appended without clearing dsVAT1.VAT first, so every call to
            // LoadResource adds five more rows. The labels match the cases in ConvertVatId.
            dsVAT1.VAT.AddVATRow(0, "0%");
            dsVAT1.VAT.AddVATRow(1, "GTGT 0%");
            dsVAT1.VAT.AddVATRow(2, "5%");
            dsVAT1.VAT.AddVATRow(3, "10%");
            dsVAT1.VAT.AddVATRow(4, "4%");

            SetWaitDialogCaption("Add new information");
            Add();

            DoHide();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Public entry point that reloads every lookup source in sequence: customers, agreements,
        /// stock, products, units, cash methods, cash terms and employees. Each fill is
        /// independent. Default selections happen only inside FillCashMethod, FillLoadTerm and
        /// FillEmployee.
        /// </summary>
        public void Updated()
        {
            Cursor.Current = Cursors.WaitCursor;
            FillCustomer();
            FillAgreement();
            FillSTOCK();
            Product_Init();
            FillUnit();
            FillCashMethod();
            FillLoadTerm();
            FillEmployee();
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Actions

        /// <summary>
        /// Merges one barcode selection into SALE_DETAIL according to e.Action. Nothing happens
        /// while the form is in Delete status. Addnew always appends. Top_up, Replace and Highlight
        /// first look for an existing row with the same PRODUCT_ID and append only if none is
        /// found. Each search stops at the first match, so if Addnew has created duplicates, only
        /// the earliest one is changed or highlighted.
        /// </summary>
        private void xucBarcode_ItemSelected(object sender, Barcode e)
        {
	    if(m_Status == Perfect.Common.Actions.Delete){return;}
            switch (e.Action)
            {
                case Perfect.Common.xucBase.TypeAdd.Addnew:
                        // The new line gets two fresh Guids plus the item's provider, product id,
                        // name, type, unit and VAT id, and the item's sale price is passed twice.
                        // Every other argument is a fixed zero, one, empty string or the current
                        // time.
                        dsSALE1.SALE_DETAIL.AddSALE_DETAILRow(0, string.Empty, Guid.NewGuid(), Guid.NewGuid(), e.Item.Provider_ID, 2, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID, e.Item.Unit, 1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(1), Convert.ToDecimal(e.Item.Sale_Price), Convert.ToDecimal(e.Item.Sale_Price), 0, 0, DateTime.Now, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0);
                    break;
                case Perfect.Common.xucBase.TypeAdd.Top_up:
                    Perfect.Sale.Core.SALE.DS.dsSALE.SALE_DETAILDataTable tblSALE_CLIENT_DETAIL;
                    tblSALE_CLIENT_DETAIL = dsSALE1.SALE_DETAIL;
                    bool valid = false;
                    for (int i = 0; i < tblSALE_CLIENT_DETAIL.Rows.Count; i++)
                    {
                        // Rows marked Deleted are skipped, because reading a column of a deleted
                        // DataRow throws in ADO.NET.
                        if (tblSALE_CLIENT_DETAIL.Rows[i].RowState != DataRowState.Deleted)
                        {
                            // Product ids are compared as strings, so a null PRODUCT_ID is skipped
                            // before ToString is called.
                            if (tblSALE_CLIENT_DETAIL.Rows[i]["PRODUCT_ID"] != DBNull.Value)
                                if (tblSALE_CLIENT_DETAIL.Rows[i]["PRODUCT_ID"].ToString() == e.Item.Product_ID)
                                {
                                    valid = true;
                                    // A null CountOther counts as 0, so the added quantity becomes
                                    // the row's total. For example, an existing 3 plus e.Quantity
                                    // 2 gives 5.
                                    double qty = Convert.ToDouble(tblSALE_CLIENT_DETAIL.Rows[i]["CountOther"] == DBNull.Value ? 0 : tblSALE_CLIENT_DETAIL.Rows[i]["CountOther"]);
                                    qty += e.Quantity;
                                    double price = Convert.ToDouble(tblSALE_CLIENT_DETAIL.Rows[i]["PriceOther"] == DBNull.Value ? 0 : tblSALE_CLIENT_DETAIL.Rows[i]["PriceOther"]);
                                    tblSALE_CLIENT_DETAIL.Rows[i]["CountOther"] = qty;
                                    // The incoming price is used only when the row has no price
                                    // yet, whether 0 or null, and an existing nonzero price is
                                    // kept. For example, a null price with e.Price 7 and a total
                                    // quantity of 2 sets PriceOther to 7 and ValueOther to 14.
                                    if (price == 0)
                                    {
                                        tblSALE_CLIENT_DETAIL.Rows[i]["PriceOther"] = e.Price;
                                        price = e.Price;
                                    }
                                    // ValueOther is recomputed from the final price and the new total
                                    // quantity. For example, a price of 12.5 and a quantity of 5
                                    // give 62.5.
                                    tblSALE_CLIENT_DETAIL.Rows[i]["ValueOther"] = (price * qty);
                                    break;
                                }
                        }
                    }
                    if (!valid)
                    {
                        dsSALE1.SALE_DETAIL.AddSALE_DETAILRow(0, string.Empty, Guid.NewGuid(), Guid.NewGuid(), e.Item.Provider_ID, 2, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID, e.Item.Unit, 1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(1), Convert.ToDecimal(e.Item.Sale_Price), Convert.ToDecimal(e.Item.Sale_Price), 0, 0, DateTime.Now, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0);
                    }
                    break;

                // Replace overwrites the matching row's quantity, price and value with the values
                // in e. ValueOther is copied from e.Amount and not recomputed, so it agrees with
                // price times quantity only if e's own figures do.
                case Perfect.Common.xucBase.TypeAdd.Replace:
                    Perfect.Sale.Core.SALE.DS.dsSALE.SALE_DETAILDataTable tblcli;
                    tblcli = dsSALE1.SALE_DETAIL;
                    bool valid2 = false;
                    for (int i = 0; i < tblcli.Rows.Count; i++)
                    {
                        if (tblcli.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (tblcli.Rows[i]["PRODUCT_ID"] != DBNull.Value)
                                if (tblcli.Rows[i]["PRODUCT_ID"].ToString() == e.Item.Product_ID)
                                {
                                    valid2 = true;
                                    tblcli.Rows[i]["CountOther"] = e.Quantity;
                                    tblcli.Rows[i]["PriceOther"] = e.Price;
                                    tblcli.Rows[i]["ValueOther"] = e.Amount;
                                    break;
                                }
                        }
                    }
                    if (!valid2)
                    {
                        dsSALE1.SALE_DETAIL.AddSALE_DETAILRow(0, string.Empty, Guid.NewGuid(), Guid.NewGuid(), e.Item.Provider_ID, 2, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID, e.Item.Unit,1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(1), Convert.ToDecimal(e.Item.Sale_Price), Convert.ToDecimal(e.Item.Sale_Price), 0, 0, DateTime.Now, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0);
                    }
                    break;
                // Highlight leaves the data unchanged when the product is already present. It
                // shows an alert and moves the grid focus with MoveBy(i), where i is the matching
                // row's index in the table.
                case Perfect.Common.xucBase.TypeAdd.Highlight:
                        Perfect.Sale.Core.SALE.DS.dsSALE.SALE_DETAILDataTable tblSALE_CLIENT_DETAIL3;
                        tblSALE_CLIENT_DETAIL3 = dsSALE1.SALE_DETAIL;
                        bool valid3 = false;
                        for (int i = 0; i < tblSALE_CLIENT_DETAIL3.Rows.Count; i++)
                        {
                            if (tblSALE_CLIENT_DETAIL3.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if (tblSALE_CLIENT_DETAIL3.Rows[i]["PRODUCT_ID"] != DBNull.Value)
                                    if (tblSALE_CLIENT_DETAIL3.Rows[i]["PRODUCT_ID"].ToString() == e.Item.Product_ID)
                                    {
                                        Alerter.Show(this.ParentForm, "The item already exists so it will be highlighted", "Waring");
                                        this.gbList.MoveBy(i);
                                        valid3 = true;
                                        break;
                                    }
                            }
                        }
                        if (!valid3)
                        {
                            dsSALE1.SALE_DETAIL.AddSALE_DETAILRow(0, string.Empty, Guid.NewGuid(), Guid.NewGuid(), e.Item.Provider_ID, 2, e.Item.Product_ID, e.Item.Product_ID, e.Item.Product_Name, e.Item.Product_Type_ID, e.Item.Unit,1, 0, 0, 0, e.Item.VAT_ID, 0, Convert.ToDecimal(1), Convert.ToDecimal(e.Item.Sale_Price), Convert.ToDecimal(e.Item.Sale_Price), 0, 0, DateTime.Now, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0);
                        }
                        break;
            }
        }

        /// <summary>
        /// Handles the payment receiver lookup's buttons by their Tag text. "LOAD" opens the
        /// customer picker, and "ADD" opens the customer add form. Other tags do nothing, and a
        /// button with no Tag would make ToString throw. ShowDialog blocks until the opened form
        /// closes.
        /// </summary>
        private void lkbPAYMENT_RECEIVE_ID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "LOAD")
            {
                Perfect.Dictionary.xfmCustomers openFrm = new Perfect.Dictionary.xfmCustomers(true);
                openFrm.ItemSelected += new xfmCustomers.ItemSelectedEventHander(openFrm_ItemSelected);
                openFrm.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == "ADD")
            {
                // The customer passed to the add form is prefilled from the text now shown in the
                // customer lookup, the payment receiver lookup, and the name, address and
                // telephone boxes. Every other field starts empty, zero or true.
                QuadeVex.CUSTOMER nhaCungCap = new QuadeVex.CUSTOMER(lkbCUSTOMER_ID.Text, 0, lkbPAYMENT_RECEIVE_ID.Text,
                        string.Empty, string.Empty, txtCUSTOMER_NAME.Text, string.Empty, string.Empty,
                        txtADDRESS.Text, txtTELEPHONE.Text, string.Empty, string.Empty, string.Empty, string.Empty,
                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                        string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, true);
                Perfect.Dictionary.xfmCustomerAdd openFrm1;
                openFrm1 = new xfmCustomerAdd(nhaCungCap);
                openFrm1.Added += new xfmCustomerAdd.AddedEventHander(PAYMENT_RECEIVE_Added);
                openFrm1.ShowDialog();
            }
        }

        /// <summary>
        /// Refills customers before selecting the new id, because the customer was just created and
        /// is not yet in the table loaded earlier.
        /// </summary>
        private void PAYMENT_RECEIVE_Added(object sender, QuadeVex.CUSTOMER e)
        {
            FillCustomer();
            this.lkbPAYMENT_RECEIVE_ID.EditValue = e.Customer_ID;
        }

        /// <summary>
        /// Selects the picked customer's id directly, without refilling, because the picker chooses
        /// from customers that already exist.
        /// </summary>
        private void openFrm_ItemSelected(object sender, QuadeVex.CUSTOMER e)
        {
            this.lkbPAYMENT_RECEIVE_ID.EditValue = e.Customer_ID;
        }
        #endregion
    }
}
