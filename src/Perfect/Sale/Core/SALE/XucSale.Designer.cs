using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Perfect.Common;
using Perfect.Data.Helper;
using QuadeVex;

namespace Perfect.Sale.Core.SALE
{
    // The designer part of XucSale (missing in the first commit): the header editors, the line grid over
    // dsSALE.SALE_DETAIL, the lookups' data, and the pieces' handlers attached to them. The other pieces
    // read some of these controls under other names; each such name is an alias of the one control (end of this file).
    public partial class XucSale
    {
        // Controls the pieces read that XucSale.cs does not declare.
        private TextEdit txtEMAIL;
        private TextEdit txtREF_ORG_NO;
        private TextEdit txtTRUCK_NO;
        private CalcEdit sedOLD_DEBT;
        private CalcEdit sedNEW_DEBT;
        private CalcEdit sedOTHER_CHARGE;
        private LayoutControlItem ct_VatAmount;
        private LayoutControlItem ct_NewCustomer;
        private BandedGridColumn colDISCOUNT_RATE;
        private BandedGridColumn colDISCOUNT;
        private BandedGridColumn colBASE_QUANTITY;
        private Perfect.Dictionary.UI.xucBaseBarcode xucBarcode;
        private ComboBoxEdit uc_payment;
        private CalcEdit UC_DISCOUNT;
        private CalcEdit UC_TOTAL_FEE;
        private CalcEdit UC_SOREQ;
        private CalcEdit CT_EXPENSE;
        private LayoutControlGroup gp_Cashbook;
        private LayoutControlItem ct_PayMode;
        private LayoutControlItem ct_ReceiveMonney;
        private LayoutControlItem ct_Staff;
        private LayoutControlItem ct_CashName;
        private LayoutControlItem ct_CustomerInfo;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSALE1 = new Perfect.Sale.Core.SALE.DS.dsSALE();
            this.dsCustomers = new Perfect.Sale.Core.Common.DS.dsCustomer();
            this.dsEmployee1 = new Perfect.Sale.Core.Common.DS.dsEmployee();
            this.dsCashMethod1 = new Perfect.Sale.Core.Common.DS.dsCashMethod();
            this.dsCashTerms = new Perfect.Sale.Core.Common.DS.dsCashTerm();
            this.dsVAT1 = new Perfect.Sale.Core.Common.DS.dsVAT();
            this.dsPRODUCT1 = new Perfect.Sale.Core.Common.DS.dsPRODUCT();
            this.dsUnit1 = new Perfect.Sale.Core.Common.DS.dsUnit();
            this.dsSTOCK1 = new Perfect.Sale.Core.Common.DS.dsStock();
            this.dsAgreement1 = new Perfect.Sale.Core.Agreement.DS.dsAgreement();
            this.CUSTOMERTableAdapter = new Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter();
            this.EMPLOYEETableAdapter = new Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter();
            this.CASH_METHODTableAdapter = new Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter();
            this.CASH_TERMTableAdapter = new Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter();
            this.AGREEMENT_GetListbyMonthTableAdapter = new Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters.AGREEMENT_GetListbyMonthTableAdapter();

            // The line grid's field names are those the grid-editing piece (XucSale.LineEdits.cs) reads and writes; the typed table's
            // columns take them (its typed members address the columns themselves, so they keep working). The
            // barcode handler reads the product under PRODUCT_ID.
            Perfect.Sale.Core.SALE.DS.dsSALE.SALE_DETAILDataTable lines = this.dsSALE1.SALE_DETAIL;
            lines.Product_IDColumn.ColumnName = "Code";
            lines.UnitColumn.ColumnName = "UnitName";
            lines.QuantityColumn.ColumnName = "CountOther";
            lines.UnitPriceColumn.ColumnName = "PriceOther";
            lines.DiscountRateColumn.ColumnName = "TaxOther";
            lines.DiscountColumn.ColumnName = "ReturnValue";
            lines.AmountColumn.ColumnName = "ValueOther";
            lines.UnitConvertColumn.ColumnName = "IncludeOther";
            lines.StockIDColumn.ColumnName = "WarehouseName";
            lines.Columns.Add("PRODUCT_ID", typeof(string), "[Code]");

            // Header editors
            this.txtSALE_NO = new TextEdit();
            this.dtpBUSSINESS_DATE = new DateEdit();
            this.txtREF_ORG_NO = new TextEdit();
            this.lkbCUSTOMER_ID = new GridLookUpEdit();
            this.lkbPAYMENT_RECEIVE_ID = new GridLookUpEdit();
            this.lkbAGREEMENT_ID = new GridLookUpEdit();
            this.txtADDRESS = new TextEdit();
            this.txtTELEPHONE = new TextEdit();
            this.txtTAX_CODE = new TextEdit();
            this.txtEMAIL = new TextEdit();
            this.txtCONTACT_NAME = new TextEdit();
            this.txtCUSTOMER_NAME = new TextEdit();
            this.lkbEMPLOYEE_ID = new GridLookUpEdit();
            this.lkbEMPLOYEE3_ID = new GridLookUpEdit();
            this.lkbCASH_ID = new GridLookUpEdit();
            this.lkbCASH_TERM_ID = new GridLookUpEdit();
            this.dtpDUE_DATE = new DateEdit();
            this.dtpPAYMENT_DATE = new DateEdit();
            this.cboPRICE_TYPE = new ComboBoxEdit();
            this.txtCURRENCY_RATE = new CalcEdit();
            this.dtpSHIPMENT_DATE = new DateEdit();
            this.SHIPPING_METHOD = new TextEdit();
            this.txtTRUCK_NO = new TextEdit();
            this.dtpCONTRACT_DATE = new DateEdit();
            this.sedOLD_DEBT = new CalcEdit();
            this.sedOTHER_CHARGE = new CalcEdit();
            this.sedTOTAL_PAYMENT = new CalcEdit();
            this.sedNEW_DEBT = new CalcEdit();
            this.sedTOTAL_AMOUNT = new CalcEdit();
            this.sedVAT_AMOUNT = new CalcEdit();
            this.txtDESCRIPTION = new MemoEdit();
            this.ckbBILL = new CheckEdit();
            this.ckbVAT_BILL = new CheckEdit();
            this.ckbIS_CASH = new CheckEdit();
            this.ckbIS_BALANCE = new CheckEdit();
            this.uc_payment = new ComboBoxEdit();
            this.UC_DISCOUNT = new CalcEdit();
            this.UC_TOTAL_FEE = new CalcEdit();
            this.UC_SOREQ = new CalcEdit();
            this.CT_EXPENSE = new CalcEdit();

            Lookup(this.lkbCUSTOMER_ID.Properties, this.dsCustomers.CUSTOMER, "Customer_ID", "Customer_ID");
            Lookup(this.lkbPAYMENT_RECEIVE_ID.Properties, this.dsCustomers.CUSTOMER, "Customer_ID", "CustomerName");
            this.lkbPAYMENT_RECEIVE_ID.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Ellipsis) { Tag = "LOAD" },
                new EditorButton(ButtonPredefines.Glyph) { Tag = "ADD" } });
            Lookup(this.lkbAGREEMENT_ID.Properties, this.dsAgreement1.AGREEMENT_GetListbyMonth, "Code", "Code");
            Lookup(this.lkbEMPLOYEE_ID.Properties, this.dsEmployee1.EMPLOYEE, "Employee_ID", "EmployeeName");
            Lookup(this.lkbEMPLOYEE3_ID.Properties, this.dsEmployee1.EMPLOYEE, "Employee_ID", "EmployeeName");
            Lookup(this.lkbCASH_ID.Properties, this.dsCashMethod1.CASH_METHOD, "Cash_Method_ID", "Cash_Method_Name");
            Lookup(this.lkbCASH_TERM_ID.Properties, this.dsCashTerms.CASH_TERM, "Cash_Term_ID", "Cash_Term_Name");
            // The currencies, the program's own first (the second choice is refused by comboStatus_SelectedIndexChanged).
            this.cboPRICE_TYPE.Properties.Items.Add(SYS_OPTION.Currency);
            DataTable currencies = new SqlHelper().ExecuteDataTable("SELECT C.CurrencyID FROM CURRENCY C ORDER BY C.CurrencyID");
            if (currencies != null)
                foreach (DataRow row in currencies.Rows)
                    if (!this.cboPRICE_TYPE.Properties.Items.Contains(row[0])) this.cboPRICE_TYPE.Properties.Items.Add(row[0]);
            this.uc_payment.Properties.Items.AddRange(new object[] { "Cash", "Visa", "Both" });
            this.ckbBILL.Text = "Bill";
            this.ckbVAT_BILL.Text = "VAT";
            this.ckbIS_CASH.Text = "Payment";
            this.ckbIS_BALANCE.Text = "Customer";
            this.ckbIS_BALANCE.Checked = true;
            foreach (CalcEdit amount in new CalcEdit[] { this.sedOLD_DEBT, this.sedOTHER_CHARGE, this.sedTOTAL_PAYMENT, this.sedNEW_DEBT, this.sedTOTAL_AMOUNT, this.sedVAT_AMOUNT,
                this.UC_DISCOUNT, this.UC_TOTAL_FEE, this.UC_SOREQ, this.CT_EXPENSE })
            {
                amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                amount.Properties.DisplayFormat.FormatString = "N2";
            }
            this.sedOLD_DEBT.Properties.ReadOnly = true;
            this.sedNEW_DEBT.Properties.ReadOnly = true;
            this.sedTOTAL_AMOUNT.Properties.ReadOnly = true;

            // Header layout: caption on the left of each editor, three columns.
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.gp_Cashbook = new LayoutControlGroup();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Height = 310;
            this.layoutControlGroup1.Items.Add(this.gp_Cashbook);
            this.gp_Cashbook.Location = new Point(0, 296);
            this.gp_Cashbook.Visibility = LayoutVisibility.Never;
            Place(this.layoutControlGroup1, this.layoutControlItem1 = new LayoutControlItem(), this.txtSALE_NO, "Invoice No", 0, 0);
            Place(this.layoutControlGroup1, this.layoutControlItem3 = new LayoutControlItem(), this.dtpBUSSINESS_DATE, "Date", 1, 0);
            Place(this.layoutControlGroup1, new LayoutControlItem(), this.txtREF_ORG_NO, "Ref. org. no", 2, 0);
            Place(this.layoutControlGroup1, this.layoutControlItem4 = new LayoutControlItem(), this.lkbCUSTOMER_ID, "Customer code", 0, 1);
            Place(this.layoutControlGroup1, this.layoutControlItem5 = new LayoutControlItem(), this.lkbPAYMENT_RECEIVE_ID, "Customer", 1, 1);
            Place(this.layoutControlGroup1, this.layoutControlItem30 = new LayoutControlItem(), this.lkbAGREEMENT_ID, "Agreement", 2, 1);
            Place(this.layoutControlGroup1, this.layoutControlItem7 = new LayoutControlItem(), this.txtADDRESS, "Address", 0, 2);
            Place(this.layoutControlGroup1, this.layoutControlItem8 = new LayoutControlItem(), this.txtTELEPHONE, "Tel", 1, 2);
            Place(this.layoutControlGroup1, this.layoutControlItem20 = new LayoutControlItem(), this.txtTAX_CODE, "Tax code", 2, 2);
            Place(this.layoutControlGroup1, this.ct_CustomerInfo = new LayoutControlItem(), this.txtEMAIL, "Email", 0, 3);
            Place(this.layoutControlGroup1, this.layoutControlItem29 = new LayoutControlItem(), this.txtCONTACT_NAME, "Contact", 1, 3);
            Place(this.layoutControlGroup1, this.ct_NewCustomer = new LayoutControlItem(), this.txtCUSTOMER_NAME, "New customer", 2, 3);
            Place(this.layoutControlGroup1, this.layoutControlItem14 = new LayoutControlItem(), this.lkbEMPLOYEE_ID, "Seller", 0, 4);
            Place(this.layoutControlGroup1, this.ct_Staff = new LayoutControlItem(), this.lkbEMPLOYEE3_ID, "Staff", 1, 4);
            Place(this.layoutControlGroup1, this.layoutControlItem28 = new LayoutControlItem(), this.lkbCASH_ID, "Payment method", 2, 4);
            Place(this.layoutControlGroup1, this.layoutControlItem9 = new LayoutControlItem(), this.lkbCASH_TERM_ID, "Term", 0, 5);
            Place(this.layoutControlGroup1, this.layoutControlItem6 = new LayoutControlItem(), this.dtpDUE_DATE, "Due date", 1, 5);
            Place(this.layoutControlGroup1, this.layoutControlItem31 = new LayoutControlItem(), this.dtpPAYMENT_DATE, "Payment date", 2, 5);
            Place(this.layoutControlGroup1, this.layoutControlItem13 = new LayoutControlItem(), this.cboPRICE_TYPE, "Currency", 0, 6);
            Place(this.layoutControlGroup1, this.ct_CashName = new LayoutControlItem(), this.txtCURRENCY_RATE, "Rate", 1, 6);
            Place(this.layoutControlGroup1, this.layoutControlItem18 = new LayoutControlItem(), this.dtpSHIPMENT_DATE, "Delivery date", 2, 6);
            Place(this.layoutControlGroup1, this.layoutControlItem23 = new LayoutControlItem(), this.SHIPPING_METHOD, "Carrying means", 0, 7);
            Place(this.layoutControlGroup1, new LayoutControlItem(), this.txtTRUCK_NO, "Truck no", 1, 7);
            Place(this.layoutControlGroup1, this.layoutControlItem24 = new LayoutControlItem(), this.dtpCONTRACT_DATE, "Contract date", 2, 7);
            Place(this.layoutControlGroup1, new LayoutControlItem(), this.sedOLD_DEBT, "Old debt", 0, 8);
            Place(this.layoutControlGroup1, this.layoutControlItem35 = new LayoutControlItem(), this.sedOTHER_CHARGE, "Other charge", 1, 8);
            Place(this.layoutControlGroup1, this.layoutControlItem19 = new LayoutControlItem(), this.sedTOTAL_PAYMENT, "Paid", 2, 8);
            Place(this.layoutControlGroup1, new LayoutControlItem(), this.sedNEW_DEBT, "New debt", 0, 9);
            Place(this.layoutControlGroup1, this.layoutControlItem12 = new LayoutControlItem(), this.sedTOTAL_AMOUNT, "Total", 1, 9);
            Place(this.layoutControlGroup1, this.ct_VatAmount = new LayoutControlItem(), this.sedVAT_AMOUNT, "VAT amount", 2, 9);
            Place(this.layoutControlGroup1, this.layoutControlItem10 = new LayoutControlItem(), this.txtDESCRIPTION, "Description", 0, 10);
            Place(this.layoutControlGroup1, this.layoutControlItem21 = new LayoutControlItem(), this.ckbBILL, "", 1, 10);
            Place(this.layoutControlGroup1, this.layoutControlItem22 = new LayoutControlItem(), this.ckbVAT_BILL, "", 1.5, 10);
            Place(this.layoutControlGroup1, this.layoutControlItem26 = new LayoutControlItem(), this.ckbIS_CASH, "", 2, 10);
            Place(this.layoutControlGroup1, this.layoutControlItem25 = new LayoutControlItem(), this.ckbIS_BALANCE, "", 2.5, 10);
            Place(this.gp_Cashbook, this.ct_PayMode = new LayoutControlItem(), this.uc_payment, "Pay by", 0, 0);
            Place(this.gp_Cashbook, this.ct_ReceiveMonney = new LayoutControlItem(), this.UC_DISCOUNT, "Received", 1, 0);
            Place(this.gp_Cashbook, this.layoutControlItem11 = new LayoutControlItem(), this.UC_TOTAL_FEE, "Fee", 2, 0);
            Place(this.gp_Cashbook, this.layoutControlItem33 = new LayoutControlItem(), this.UC_SOREQ, "To pay", 0, 1);
            Place(this.gp_Cashbook, this.layoutControlItem2 = new LayoutControlItem(), this.CT_EXPENSE, "Change", 1, 1);
            this.ct_VatAmount.Visibility = LayoutVisibility.Never;
            this.layoutControlItem2.Visibility = LayoutVisibility.Never;

            // Line grid over dsSALE.SALE_DETAIL
            this.gcList = new GridControl();
            this.gbList = new AdvBandedGridView();
            this.bMatHang = new GridBand();
            this.rpiPRODUCT_CODE = new RepositoryItemGridLookUpEdit();
            this.rpiUNIT_ID = new RepositoryItemGridLookUpEdit();
            this.rpiWAREHOUSE = new RepositoryItemGridLookUpEdit();
            this.rpiQUANTIY = new RepositoryItemSpinEdit();
            this.rpiEXP_DATE = new RepositoryItemDateEdit();
            this.TAX_AMOUNT = new RepositoryItemLookUpEdit();
            Lookup(this.rpiPRODUCT_CODE, this.dsPRODUCT1.PRODUCT, "Product_ID", "Product_ID");
            this.rpiPRODUCT_CODE.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Ellipsis) { Tag = HelpType.Serch },
                new EditorButton(ButtonPredefines.Glyph) { Tag = HelpType.Add } });
            Lookup(this.rpiUNIT_ID, this.dsUnit1.UNIT, "Unit_ID", "Unit_Name");
            Lookup(this.rpiWAREHOUSE, this.dsSTOCK1.STOCK, "Stock_ID", "Stock_Name");
            Lookup(this.TAX_AMOUNT, this.dsVAT1.VAT, "VAT_CODE", "VAT_NAME");
            this.colPRODUCT_ID = Column("Code", "Code", this.rpiPRODUCT_CODE, 90);
            this.colPRODUCT_NAME = Column("Product_Name", "Product", null, 180);
            this.colUNIT_ID = Column("UnitName", "Unit", this.rpiUNIT_ID, 70);
            this.colWAREHOUSE_ID = Column("WarehouseName", "Stock", this.rpiWAREHOUSE, 90);
            this.colQUANTITY = Column("CountOther", "Quantity", this.rpiQUANTIY, 70);
            this.colUNIT_PRICE = Column("PriceOther", "Price", null, 90);
            this.colDISCOUNT_RATE = Column("TaxOther", "Discount %", null, 70);
            this.colDISCOUNT = Column("ReturnValue", "Discount", null, 80);
            this.colAMOUNT = Column("ValueOther", "Amount", null, 100);
            this.colNET_AMOUNT = Column("NetAmount", "Total", null, 100);
            this.colNET_AMOUNT.UnboundType = UnboundColumnType.Decimal;
            this.colNET_AMOUNT.UnboundExpression = "IsNull([ValueOther], 0) - IsNull([ReturnValue], 0)";
            this.colNET_AMOUNT.OptionsColumn.AllowEdit = false;
            this.colBASE_QUANTITY = Column("BaseQuantity", "Qty (base unit)", null, 80);
            this.colBASE_QUANTITY.UnboundType = UnboundColumnType.Decimal;
            this.colBASE_QUANTITY.UnboundExpression = "IsNull([CountOther], 0) * IsNull([IncludeOther], 1)";
            this.colBASE_QUANTITY.OptionsColumn.AllowEdit = false;
            this.colTAX = Column("Vat", "VAT", this.TAX_AMOUNT, 70);
            this.colEXP_DATE = Column("Limit", "Expiry", this.rpiEXP_DATE, 90);
            foreach (BandedGridColumn column in new BandedGridColumn[] { this.colQUANTITY, this.colAMOUNT, this.colNET_AMOUNT, this.colBASE_QUANTITY })
            {
                column.SummaryItem.SummaryType = SummaryItemType.Sum;
                column.SummaryItem.DisplayFormat = "{0:N2}";
            }
            foreach (BandedGridColumn column in new BandedGridColumn[] { this.colQUANTITY, this.colUNIT_PRICE, this.colDISCOUNT_RATE, this.colDISCOUNT, this.colAMOUNT, this.colNET_AMOUNT, this.colBASE_QUANTITY })
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "N2";
            }
            this.bMatHang.Caption = "Lines";
            this.gbList.Bands.Add(this.bMatHang);
            this.gbList.OptionsView.ShowFooter = true;
            this.gbList.OptionsView.ShowGroupPanel = false;
            this.gbList.OptionsSelection.MultiSelect = true;
            this.gcList.MainView = this.gbList;
            this.gcList.Dock = DockStyle.Fill;
            this.gcList.DataSource = this.dsSALE1;
            this.gcList.DataMember = "SALE_DETAIL";

            this.xucBarcode = new Perfect.Dictionary.UI.xucBaseBarcode();
            this.xucBarcode.Dock = DockStyle.Top;

            // The pieces' handlers
            this.txtSALE_NO.Validated += new System.EventHandler(this.txtTransRef_Validated);
            this.txtSALE_NO.Validating += new System.ComponentModel.CancelEventHandler(this.TransRef_Validating);
            this.txtSALE_NO.KeyUp += new KeyEventHandler(this.Control_Changed);
            this.lkbPAYMENT_RECEIVE_ID.EditValueChanged += new System.EventHandler(this.glCustomerName_EditValueChanged);
            this.lkbPAYMENT_RECEIVE_ID.Properties.ButtonClick += new ButtonPressedEventHandler(this.lkbPAYMENT_RECEIVE_ID_ButtonClick);
            this.lkbPAYMENT_RECEIVE_ID.Properties.ButtonClick += new ButtonPressedEventHandler(this.UC_CUSTOMER_ButtonClick);
            this.lkbPAYMENT_RECEIVE_ID.CloseUp += new CloseUpEventHandler(this.UC_CUSTOMER_CloseUp);
            this.lkbCUSTOMER_ID.KeyUp += new KeyEventHandler(this.glCustomerName_KeyUp);
            this.lkbCUSTOMER_ID.EditValueChanged += new System.EventHandler(this.UC_CUSTOMER_EditValueChanged);
            this.lkbAGREEMENT_ID.KeyUp += new KeyEventHandler(this.gridLookUpEdit1_KeyUp);
            this.lkbAGREEMENT_ID.CloseUp += new CloseUpEventHandler(this.GridLookUpEdit_CloseUp_Product);
            this.lkbEMPLOYEE_ID.CloseUp += new CloseUpEventHandler(this.GridLookUpEdit_CloseUp_Staff);
            this.lkbEMPLOYEE3_ID.CloseUp += new CloseUpEventHandler(this.GridLookUpEdit_CloseUp_Staff);
            this.lkbEMPLOYEE3_ID.Properties.ButtonClick += new ButtonPressedEventHandler(this.UC_EMPL_ButtonClick);
            this.lkbCASH_TERM_ID.EditValueChanged += new System.EventHandler(this.lkbCASH_TERM_ID_EditValueChanged);
            this.cboPRICE_TYPE.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
            this.cboPRICE_TYPE.EditValueChanged += new System.EventHandler(this.comboStatus_EditValueChanged);
            this.sedOLD_DEBT.EditValueChanged += new System.EventHandler(this.Editor_EditValueChanged);
            this.sedOTHER_CHARGE.EditValueChanged += new System.EventHandler(this.Editor_EditValueChanged);
            this.sedTOTAL_PAYMENT.EditValueChanged += new System.EventHandler(this.Editor_EditValueChanged);
            this.ckbVAT_BILL.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.ckbIS_CASH.CheckedChanged += new System.EventHandler(this.UC_CHECK_INFO_CheckedChanged);
            this.ckbIS_BALANCE.CheckedChanged += new System.EventHandler(this.UC_CHECK_CUSTOMER_CheckedChanged);
            this.uc_payment.EditValueChanged += new System.EventHandler(this.UC_PAY_Popup);
            this.UC_DISCOUNT.EditValueChanged += new System.EventHandler(this.UC_DISCOUNT_EditValueChanged);
            this.UC_TOTAL_FEE.EditValueChanged += new System.EventHandler(this.UC_TOTAL_FEE_EditValueChanged);
            this.UC_SOREQ.EditValueChanged += new System.EventHandler(this.UC_SOREQ_EditValueChanged);
            this.rpiPRODUCT_CODE.ButtonPressed += new ButtonPressedEventHandler(this.Product_ButtonPressed);
            this.rpiPRODUCT_CODE.CloseUp += new CloseUpEventHandler(this.gclCode_CloseUp);
            this.rpiUNIT_ID.CloseUp += new CloseUpEventHandler(this.gclUnitName_CloseUp);
            this.gbList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gbList_CellValueChanged);
            this.gbList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gbList_CellEndEdit);
            this.gbList.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gbList_CustomRowCellEdit);
            this.gbList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gbList_CustomDrawRowIndicator);
            this.gbList.KeyDown += new KeyEventHandler(this.gbList_KeyDown);
            this.gbList.MouseDown += new MouseEventHandler(this.gbList_MouseDown);
            this.dsSALE1.SALE_DETAIL.RowChanged += new DataRowChangeEventHandler(this.Editor_EditValueChanged);
            this.dsSALE1.SALE_DETAIL.RowDeleted += new DataRowChangeEventHandler(this.Editor_EditValueChanged);
            this.dsSALE1.SALE_DETAIL.TableCleared += new DataTableClearEventHandler(this.Editor_EditValueChanged);
            this.xucBarcode.ItemSelected += new Perfect.Dictionary.UI.xucBaseBarcode.ItemSelectedEventHander(this.xucBarcode_ItemSelected);
            this.KeyDown += new KeyEventHandler(this.XucSale_ProcessDialogKey);
            this.KeyPress += new KeyPressEventHandler(this.UCBase_KeyPress);

            // The toolbar (the base's plBottom) on top, then the header, the barcode box and the lines.
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.xucBarcode);
            this.Controls.Add(this.gcList);
            this.Controls.SetChildIndex(this.gcList, 0);
            this.Controls.SetChildIndex(this.xucBarcode, 1);
            this.Controls.SetChildIndex(this.layoutControl1, 2);
            this.Name = "XucSale";
            this.Size = new Size(1000, 700);
            this.cboPRICE_TYPE.EditValue = SYS_OPTION.Currency;
        }

        private static void Lookup(RepositoryItemLookUpEditBase properties, object dataSource, string valueMember, string displayMember)
        {
            properties.DataSource = dataSource;
            properties.ValueMember = valueMember;
            properties.DisplayMember = displayMember;
        }

        /// <summary>Puts control in group at column col, row row of the header (its caption on its left).</summary>
        private static void Place(LayoutControlGroup group, LayoutControlItem item, Control control, string text, double col, double row)
        {
            item.Text = text;
            item.TextVisible = text != "";
            item.TextSize = new Size(95, 20);
            item.Location = new Point(100 + (int)(col * 290), 5 + (int)(row * 2 * 13));
            item.Size = new Size(col % 1 == 0 && text != "" ? 180 : 140, control is MemoEdit ? 24 : 22);
            group.Items.Add(item);
            item.Control = control;
        }

        private BandedGridColumn Column(string field, string caption, RepositoryItem edit, int width)
        {
            BandedGridColumn column = new BandedGridColumn();
            column.FieldName = field;
            column.Caption = caption;
            column.ColumnEdit = edit;
            column.Width = width;
            column.Visible = true;
            this.gbList.Columns.Add(column);
            this.bMatHang.Columns.Add(column);
            return column;
        }

        // The pieces' names for the controls above.
        private GridLookUpEdit UC_CUSTOMER { get { return lkbPAYMENT_RECEIVE_ID; } }
        private GridLookUpEdit UC_REF { get { return lkbAGREEMENT_ID; } }
        // The agreement choice writes its customer into UC_EMPL; UC_CUSTOMER_EditValueChanged copies it into the customer.
        private GridLookUpEdit UC_EMPL { get { return lkbCUSTOMER_ID; } }
        private ComboBoxEdit ct_cbPriceType { get { return cboPRICE_TYPE; } }
        private CalcEdit uc_Exchange { get { return (CalcEdit)txtCURRENCY_RATE; } }
        private CheckEdit UC_CHECK_INFO { get { return ckbIS_CASH; } }
        private CheckEdit UC_CHECK_CUSTOMER { get { return ckbIS_BALANCE; } }
        private ComboBoxEdit UC_PAY { get { return uc_payment; } }
        private BandedGridColumn UC_COL_CUTOMER_SHOW { get { return colNET_AMOUNT; } }
        private BandedGridColumn UC_COL_STYLE_SHOW { get { return colNET_AMOUNT; } }
        private Perfect.Sale.Core.SALE.DS.dsSALE m_SALE_DS { get { return dsSALE1; } }
    }
}
