using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
namespace Perfect.Sale.Core.Agreement.Form {
    public partial class XucAgreementAdd {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XucAgreementAdd));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.calcNetAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ucDataForm = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsDiscountSlip = new DevExpress.XtraEditors.CheckEdit();
            this.txtDiscountBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.dtDateExp = new DevExpress.XtraEditors.DateEdit();
            this.txtRemarkForm = new DevExpress.XtraEditors.TextEdit();
            this.ckbAccept = new DevExpress.XtraEditors.CheckEdit();
            this.ckeConfirmed = new DevExpress.XtraEditors.CheckEdit();
            this.dateConfirmed = new DevExpress.XtraEditors.DateEdit();
            this.txtDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.glkEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dsEmployee = new Perfect.Sale.Core.Common.DS.dsEmployee();
            this.gv_EmployeePS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EMPNAME_THAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkCus_METHOD = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gv_Cus_METHOD_PS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CS_METHDCD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CS_MTHDDSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkCus_METHOD_CARD = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cash_methodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dsCashMethod = new Perfect.Sale.Core.Common.DS.dsCashMethod();
            this.gv_Cus_METHOD_CARD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteSTARTDATE = new DevExpress.XtraEditors.DateEdit();
            this.glkCASH_TERMCD = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cash_termBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dsCashTerm = new Perfect.Sale.Core.Common.DS.dsCashTerm();
            this.gv_Cus_CASH_TERM_PS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CASH_TERMCD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalAmount = new DevExpress.XtraEditors.CalcEdit();
            this.txtVATAmount = new DevExpress.XtraEditors.CalcEdit();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.agreement_detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAgreement_Detail = new Perfect.Sale.Core.Agreement.DS.dsAgreement_Detail();
            this.gbList = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECTCODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpeProjectGrid = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPRODUCT = new Perfect.Sale.Core.Common.DS.dsPRODUCT();
            this.gv_PROJECT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PROJECTCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRODUCTNAME_THAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISCOUNTAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUANTITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRODUCTDESC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RepositoryItemtxtQty = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gv_RepositoryItemtxtQty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PRODUCTCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PiMasPRODUCTNAME_THAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MAX_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALE_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpeUnit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsStock = new Perfect.Sale.Core.Common.DS.dsStock();
            this.gv_Stock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UNITCODE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpeUnitAlt = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsUnit = new Perfect.Sale.Core.Common.DS.dsUnit();
            this.gv_Unit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TOTALAMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AVGHEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riLookupBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.vATBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsVAT = new Perfect.Sale.Core.Common.DS.dsVAT();
            this.riDatetime4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.GLKCUS = new DevExpress.XtraEditors.GridLookUpEdit();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dsCustomer = new Perfect.Sale.Core.Common.DS.dsCustomer();
            this.gvPS_Client = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CUSNAME_THAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMERCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCusAddress = new DevExpress.XtraEditors.MemoEdit();
            this.ckbDiscountVat = new DevExpress.XtraEditors.CheckEdit();
            this.ckbIncludeVat = new DevExpress.XtraEditors.CheckEdit();
            this.datePick = new DevExpress.XtraEditors.DateEdit();
            this.txtAgreementCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCusTaxID = new DevExpress.XtraEditors.TextEdit();
            this.txtCusTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCusFax = new DevExpress.XtraEditors.TextEdit();
            this.PRICELIST_NO = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gv_PriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PRICELIST_NOs1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateDistCashExpired = new DevExpress.XtraEditors.DateEdit();
            this.txtSubTotal = new DevExpress.XtraEditors.CalcEdit();
            this.txtNetAmount = new DevExpress.XtraEditors.CalcEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem7 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.empByAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dsEmpSale = new Perfect.Sale.Core.SALE.DS.dsEmpSale();
            this.priceListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cUSTOMERTableAdapter = new Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter();
            this.cASH_TERMTableAdapter = new Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter();
            this.cASH_METHODTableAdapter = new Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter();
            this.eMPLOYEETableAdapter = new Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter();
            this.pRODUCTTableAdapter = new Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter();
            this.uNITTableAdapter = new Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter();
            this.sTOCKTableAdapter = new Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter();
            this.empByAccountTableAdapter = new Perfect.Sale.Core.SALE.DS.dsEmpSaleTableAdapters.EmpByAccountTableAdapter();
            this.aGREEMENT_DETAILTableAdapter = new Perfect.Sale.Core.Agreement.DS.dsAgreement_DetailTableAdapters.AGREEMENT_DETAILTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataForm)).BeginInit();
            this.ucDataForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountSlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateExp.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateExp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarkForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeConfirmed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConfirmed.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConfirmed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EmployeePS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCus_METHOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_METHOD_PS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCus_METHOD_CARD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cash_methodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCashMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_METHOD_CARD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSTARTDATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSTARTDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCASH_TERMCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cash_termBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCashTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_CASH_TERM_PS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreement_detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreement_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeProjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRODUCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PROJECT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemtxtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RepositoryItemtxtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeUnitAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLookupBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vATBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDatetime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDatetime4.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLKCUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPS_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbDiscountVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbIncludeVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePick.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusTaxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRICELIST_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDistCashExpired.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDistCashExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empByAccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsEmpSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // plBottom
            // 
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBottom.Location = new System.Drawing.Point(0, 0);
            this.plBottom.Size = new System.Drawing.Size(950, 31);
            // 
            // ucBarB
            // 
            this.ucBarB.Size = new System.Drawing.Size(946, 27);
            // 
            // calcEdit1
            // 
            this.calcNetAmount.AutoHeight = false;
            this.calcNetAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcNetAmount.DisplayFormat.FormatString = "#,###,##0.00";
            this.calcNetAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calcNetAmount.EditFormat.FormatString = "#,###,##0.00";
            this.calcNetAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calcNetAmount.Name = "calcEdit1";
            this.calcNetAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpeGridLookUp_KeyDown);
            // 
            // ucDataForm
            // 
            this.ucDataForm.Controls.Add(this.chkIsDiscountSlip);
            this.ucDataForm.Controls.Add(this.txtDiscountBillNumber);
            this.ucDataForm.Controls.Add(this.dtDateExp);
            this.ucDataForm.Controls.Add(this.txtRemarkForm);
            this.ucDataForm.Controls.Add(this.ckbAccept);
            this.ucDataForm.Controls.Add(this.ckeConfirmed);
            this.ucDataForm.Controls.Add(this.dateConfirmed);
            this.ucDataForm.Controls.Add(this.txtDiscount);
            this.ucDataForm.Controls.Add(this.glkEmployee);
            this.ucDataForm.Controls.Add(this.glkCus_METHOD);
            this.ucDataForm.Controls.Add(this.glkCus_METHOD_CARD);
            this.ucDataForm.Controls.Add(this.dteSTARTDATE);
            this.ucDataForm.Controls.Add(this.glkCASH_TERMCD);
            this.ucDataForm.Controls.Add(this.txtTotalAmount);
            this.ucDataForm.Controls.Add(this.txtVATAmount);
            this.ucDataForm.Controls.Add(this.gcList);
            this.ucDataForm.Controls.Add(this.GLKCUS);
            this.ucDataForm.Controls.Add(this.txtCusAddress);
            this.ucDataForm.Controls.Add(this.ckbDiscountVat);
            this.ucDataForm.Controls.Add(this.ckbIncludeVat);
            this.ucDataForm.Controls.Add(this.datePick);
            this.ucDataForm.Controls.Add(this.txtAgreementCode);
            this.ucDataForm.Controls.Add(this.txtCusTaxID);
            this.ucDataForm.Controls.Add(this.txtCusTel);
            this.ucDataForm.Controls.Add(this.txtCusFax);
            this.ucDataForm.Controls.Add(this.PRICELIST_NO);
            this.ucDataForm.Controls.Add(this.dateDistCashExpired);
            this.ucDataForm.Controls.Add(this.txtSubTotal);
            this.ucDataForm.Controls.Add(this.txtNetAmount);
            this.ucDataForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataForm.Location = new System.Drawing.Point(0, 31);
            this.ucDataForm.Name = "ucDataForm";
            this.ucDataForm.Root = this.Root;
            this.ucDataForm.Size = new System.Drawing.Size(950, 602);
            this.ucDataForm.TabIndex = 2;
            this.ucDataForm.Text = "layoutControl1";
            // 
            // chkIsDiscountSlip
            // 
            this.chkIsDiscountSlip.Location = new System.Drawing.Point(526, 571);
            this.chkIsDiscountSlip.Name = "chkIsDiscountSlip";
            this.chkIsDiscountSlip.Properties.Caption = "ใบส่วนลด(ไม่ตัดสต๊อก)";
            this.chkIsDiscountSlip.Size = new System.Drawing.Size(419, 19);
            this.chkIsDiscountSlip.StyleController = this.ucDataForm;
            this.chkIsDiscountSlip.TabIndex = 56;
            this.chkIsDiscountSlip.Visible = false;
            // 
            // txtDiscountBillNumber
            // 
            this.txtDiscountBillNumber.Location = new System.Drawing.Point(544, 82);
            this.txtDiscountBillNumber.Name = "txtDiscountBillNumber";
            this.txtDiscountBillNumber.Size = new System.Drawing.Size(189, 20);
            this.txtDiscountBillNumber.StyleController = this.ucDataForm;
            this.txtDiscountBillNumber.TabIndex = 55;
            this.txtDiscountBillNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // dtDateExp
            // 
            this.dtDateExp.EditValue = new System.DateTime(2008, 2, 8, 14, 22, 49, 437);
            this.dtDateExp.Location = new System.Drawing.Point(473, 274);
            this.dtDateExp.Name = "dtDateExp";
            this.dtDateExp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateExp.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtDateExp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDateExp.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtDateExp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDateExp.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDateExp.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.dtDateExp.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDateExp.Size = new System.Drawing.Size(108, 20);
            this.dtDateExp.StyleController = this.ucDataForm;
            this.dtDateExp.TabIndex = 24;
            // 
            // txtRemarkForm
            // 
            this.txtRemarkForm.Location = new System.Drawing.Point(325, 274);
            this.txtRemarkForm.Name = "txtRemarkForm";
            this.txtRemarkForm.Size = new System.Drawing.Size(144, 20);
            this.txtRemarkForm.StyleController = this.ucDataForm;
            this.txtRemarkForm.TabIndex = 23;
            // 
            // ckbAccept
            // 
            this.ckbAccept.Location = new System.Drawing.Point(856, 201);
            this.ckbAccept.Name = "ckbAccept";
            this.ckbAccept.Properties.Caption = "";
            this.ckbAccept.Size = new System.Drawing.Size(89, 19);
            this.ckbAccept.StyleController = this.ucDataForm;
            this.ckbAccept.TabIndex = 54;
            this.ckbAccept.CheckedChanged += new System.EventHandler(this.ckbAccept_CheckedChanged);
            // 
            // ckeConfirmed
            // 
            this.ckeConfirmed.Location = new System.Drawing.Point(585, 276);
            this.ckeConfirmed.Name = "ckeConfirmed";
            this.ckeConfirmed.Properties.Caption = "";
            this.ckeConfirmed.Size = new System.Drawing.Size(65, 19);
            this.ckeConfirmed.StyleController = this.ucDataForm;
            this.ckeConfirmed.TabIndex = 53;
            this.ckeConfirmed.CheckedChanged += new System.EventHandler(this.ckbConfirmed_CheckedChanged);
            // 
            // dateConfirmed
            // 
            this.dateConfirmed.EditValue = new System.DateTime(2008, 2, 8, 14, 22, 49, 437);
            this.dateConfirmed.Location = new System.Drawing.Point(158, 274);
            this.dateConfirmed.Name = "dateConfirmed";
            this.dateConfirmed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateConfirmed.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateConfirmed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateConfirmed.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateConfirmed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateConfirmed.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateConfirmed.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.dateConfirmed.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateConfirmed.Size = new System.Drawing.Size(108, 20);
            this.dateConfirmed.StyleController = this.ucDataForm;
            this.dateConfirmed.TabIndex = 50;
            // 
            // CalcCheq
            // 
            this.txtDiscount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDiscount.Location = new System.Drawing.Point(413, 199);
            this.txtDiscount.Name = "CalcCheq";
            this.txtDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscount.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.txtDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDiscount.Properties.EditFormat.FormatString = "#,###,##0.00";
            this.txtDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDiscount.Size = new System.Drawing.Size(115, 20);
            this.txtDiscount.StyleController = this.ucDataForm;
            this.txtDiscount.TabIndex = 28;
            this.txtDiscount.Visible = false;
            this.txtDiscount.EditValueChanged += new System.EventHandler(this.txtDiscAmount_EditValueChanged);
            // 
            // glkEmployee
            // 
            this.Err.SetIconAlignment(this.glkEmployee, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.glkEmployee.Location = new System.Drawing.Point(8, 274);
            this.glkEmployee.Name = "glkEmployee";
            this.glkEmployee.Properties.AutoComplete = false;
            this.glkEmployee.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            toolTipItem1.Text = "เพิ่มรายการใหม่";
            superToolTip1.Items.Add(toolTipItem1);
            this.glkEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip1, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEmployee.Properties.DataSource = this.employeeBindingSource;
            this.glkEmployee.Properties.DisplayMember = "EMPNAME_THAI";
            this.glkEmployee.Properties.NullText = "";
            this.glkEmployee.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glkEmployee.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.glkEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkEmployee.Properties.UseParentBackground = true;
            this.glkEmployee.Properties.ValidateOnEnterKey = true;
            this.glkEmployee.Properties.ValueMember = "EMPID";
            this.glkEmployee.Properties.View = this.gv_EmployeePS;
            this.glkEmployee.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.check_ButtonClick);
            this.glkEmployee.Size = new System.Drawing.Size(146, 20);
            this.glkEmployee.StyleController = this.ucDataForm;
            this.glkEmployee.TabIndex = 44;
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataMember = "EMPLOYEE";
            this.employeeBindingSource.DataSource = this._dsEmployee;
            // 
            // _dsEmployee
            // 
            this._dsEmployee.DataSetName = "dsEmployee";
            this._dsEmployee.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_EmployeePS
            // 
            this.gv_EmployeePS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EMPNAME_THAI,
            this.EMPID});
            this.gv_EmployeePS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_EmployeePS.Name = "gv_EmployeePS";
            this.gv_EmployeePS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_EmployeePS.OptionsView.ShowAutoFilterRow = true;
            this.gv_EmployeePS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gv_EmployeePS.OptionsView.ShowGroupPanel = false;
            // 
            // EMPNAME_THAI
            // 
            this.EMPNAME_THAI.Caption = "ชื่อ-สกุล";
            this.EMPNAME_THAI.FieldName = "EMPNAME_THAI";
            this.EMPNAME_THAI.Name = "EMPNAME_THAI";
            this.EMPNAME_THAI.OptionsColumn.FixedWidth = true;
            this.EMPNAME_THAI.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.EMPNAME_THAI.Visible = true;
            this.EMPNAME_THAI.VisibleIndex = 0;
            this.EMPNAME_THAI.Width = 230;
            // 
            // EMPID
            // 
            this.EMPID.Caption = "รหัส";
            this.EMPID.FieldName = "EMPID";
            this.EMPID.Name = "EMPID";
            this.EMPID.OptionsColumn.FixedWidth = true;
            this.EMPID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.EMPID.Visible = true;
            this.EMPID.VisibleIndex = 1;
            this.EMPID.Width = 80;
            // 
            // glkCus_METHOD
            // 
            this.Err.SetIconAlignment(this.glkCus_METHOD, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.glkCus_METHOD.Location = new System.Drawing.Point(818, 104);
            this.glkCus_METHOD.Name = "glkCus_METHOD";
            this.glkCus_METHOD.Properties.ActionButtonIndex = 2;
            this.glkCus_METHOD.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            toolTipItem2.Text = "เพิ่มรายการใหม่";
            superToolTip2.Items.Add(toolTipItem2);
            this.glkCus_METHOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, superToolTip2, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCus_METHOD.Properties.DataSource = this.employeeBindingSource;
            this.glkCus_METHOD.Properties.DisplayMember = "EMPNAME_THAI";
            this.glkCus_METHOD.Properties.NullText = "";
            this.glkCus_METHOD.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glkCus_METHOD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkCus_METHOD.Properties.ValueMember = "EMPID";
            this.glkCus_METHOD.Properties.View = this.gv_Cus_METHOD_PS;
            this.glkCus_METHOD.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.glkCus_METHOD_ButtonClick);
            this.glkCus_METHOD.Size = new System.Drawing.Size(120, 20);
            this.glkCus_METHOD.StyleController = this.ucDataForm;
            this.glkCus_METHOD.TabIndex = 43;
            this.glkCus_METHOD.EditValueChanged += new System.EventHandler(this.check_EditValueChanged);
            this.glkCus_METHOD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // gv_Cus_METHOD_PS
            // 
            this.gv_Cus_METHOD_PS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CS_METHDCD,
            this.CS_MTHDDSC});
            this.gv_Cus_METHOD_PS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Cus_METHOD_PS.Name = "gv_Cus_METHOD_PS";
            this.gv_Cus_METHOD_PS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_Cus_METHOD_PS.OptionsView.ShowAutoFilterRow = true;
            this.gv_Cus_METHOD_PS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gv_Cus_METHOD_PS.OptionsView.ShowGroupPanel = false;
            // 
            // CS_METHDCD
            // 
            this.CS_METHDCD.Caption = "พนักงานขาย";
            this.CS_METHDCD.FieldName = "EMPNAME_THAI";
            this.CS_METHDCD.Name = "CS_METHDCD";
            this.CS_METHDCD.OptionsColumn.FixedWidth = true;
            this.CS_METHDCD.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.CS_METHDCD.Visible = true;
            this.CS_METHDCD.VisibleIndex = 0;
            this.CS_METHDCD.Width = 230;
            // 
            // CS_MTHDDSC
            // 
            this.CS_MTHDDSC.Caption = "รหัส";
            this.CS_MTHDDSC.FieldName = "EMPID";
            this.CS_MTHDDSC.Name = "CS_MTHDDSC";
            this.CS_MTHDDSC.OptionsColumn.FixedWidth = true;
            this.CS_MTHDDSC.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.CS_MTHDDSC.Visible = true;
            this.CS_MTHDDSC.VisibleIndex = 1;
            this.CS_MTHDDSC.Width = 80;
            // 
            // glkCus_METHOD_CARD
            // 
            this.glkCus_METHOD_CARD.EditValue = "เงินสด";
            this.Err.SetIconAlignment(this.glkCus_METHOD_CARD, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.glkCus_METHOD_CARD.Location = new System.Drawing.Point(267, 199);
            this.glkCus_METHOD_CARD.Name = "glkCus_METHOD_CARD";
            this.glkCus_METHOD_CARD.Properties.ActionButtonIndex = 1;
            this.glkCus_METHOD_CARD.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.glkCus_METHOD_CARD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCus_METHOD_CARD.Properties.DataSource = this.cash_methodBindingSource;
            this.glkCus_METHOD_CARD.Properties.DisplayMember = "CS_METHDCD";
            this.glkCus_METHOD_CARD.Properties.NullText = "";
            this.glkCus_METHOD_CARD.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glkCus_METHOD_CARD.Properties.ValueMember = "CS_MTHDDSC";
            this.glkCus_METHOD_CARD.Properties.View = this.gv_Cus_METHOD_CARD;
            this.glkCus_METHOD_CARD.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.glkCash_ButtonClick);
            this.glkCus_METHOD_CARD.Size = new System.Drawing.Size(142, 20);
            this.glkCus_METHOD_CARD.StyleController = this.ucDataForm;
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            superToolTip3.FixedTooltipWidth = true;
            toolTipItem3.Text = "จำนวนวันเครดิต เป็นค่าวันถัดไปของวันที่ออกใบเสนอราคา";
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.MaxWidth = 210;
            this.glkCus_METHOD_CARD.SuperTip = superToolTip3;
            this.glkCus_METHOD_CARD.TabIndex = 47;
            this.glkCus_METHOD_CARD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // cash_methodBindingSource
            // 
            this.cash_methodBindingSource.DataMember = "CASH_METHOD";
            this.cash_methodBindingSource.DataSource = this._dsCashMethod;
            // 
            // _dsCashMethod
            // 
            this._dsCashMethod.DataSetName = "dsCashMethod";
            this._dsCashMethod.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_Cus_METHOD_CARD
            // 
            this.gv_Cus_METHOD_CARD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gv_Cus_METHOD_CARD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Cus_METHOD_CARD.Name = "gv_Cus_METHOD_CARD";
            this.gv_Cus_METHOD_CARD.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_Cus_METHOD_CARD.OptionsView.ShowAutoFilterRow = true;
            this.gv_Cus_METHOD_CARD.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gv_Cus_METHOD_CARD.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ประเภท";
            this.gridColumn1.FieldName = "CS_METHDCD";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "รหัส";
            this.gridColumn2.FieldName = "CS_MTHDDSC";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // dteSTARTDATE
            // 
            this.dteSTARTDATE.EditValue = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dteSTARTDATE.Location = new System.Drawing.Point(155, 199);
            this.dteSTARTDATE.Name = "dteSTARTDATE";
            this.dteSTARTDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSTARTDATE.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteSTARTDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteSTARTDATE.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteSTARTDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteSTARTDATE.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteSTARTDATE.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.dteSTARTDATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteSTARTDATE.Size = new System.Drawing.Size(108, 20);
            this.dteSTARTDATE.StyleController = this.ucDataForm;
            this.dteSTARTDATE.TabIndex = 48;
            this.dteSTARTDATE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // glkCASH_TERMCD
            // 
            this.Err.SetIconAlignment(this.glkCASH_TERMCD, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.glkCASH_TERMCD.Location = new System.Drawing.Point(5, 199);
            this.glkCASH_TERMCD.Name = "glkCASH_TERMCD";
            this.glkCASH_TERMCD.Properties.ActionButtonIndex = 1;
            this.glkCASH_TERMCD.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.glkCASH_TERMCD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCASH_TERMCD.Properties.DataSource = this.cash_termBindingSource;
            this.glkCASH_TERMCD.Properties.DisplayMember = "CASH_TERMCD";
            this.glkCASH_TERMCD.Properties.NullText = "";
            this.glkCASH_TERMCD.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glkCASH_TERMCD.Properties.ValueMember = "CASH_TERMCD";
            this.glkCASH_TERMCD.Properties.View = this.gv_Cus_CASH_TERM_PS;
            this.glkCASH_TERMCD.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.glkCash_ButtonClick);
            this.glkCASH_TERMCD.Size = new System.Drawing.Size(146, 20);
            this.glkCASH_TERMCD.StyleController = this.ucDataForm;
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            superToolTip4.FixedTooltipWidth = true;
            toolTipItem4.Text = "จำนวนวันเครดิต เป็นค่าวันถัดไปของวันที่ออกใบเสนอราคา";
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.MaxWidth = 210;
            this.glkCASH_TERMCD.SuperTip = superToolTip4;
            this.glkCASH_TERMCD.TabIndex = 46;
            this.glkCASH_TERMCD.EditValueChanged += new System.EventHandler(this.glkCASH_TERMCD_EditValueChanged);
            this.glkCASH_TERMCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // cash_termBindingSource
            // 
            this.cash_termBindingSource.DataMember = "CASH_TERM";
            this.cash_termBindingSource.DataSource = this._dsCashTerm;
            // 
            // _dsCashTerm
            // 
            this._dsCashTerm.DataSetName = "dsCashTerm";
            this._dsCashTerm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_Cus_CASH_TERM_PS
            // 
            this.gv_Cus_CASH_TERM_PS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CASH_TERMCD,
            this.DESCRIPTION});
            this.gv_Cus_CASH_TERM_PS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Cus_CASH_TERM_PS.Name = "gv_Cus_CASH_TERM_PS";
            this.gv_Cus_CASH_TERM_PS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_Cus_CASH_TERM_PS.OptionsView.ShowAutoFilterRow = true;
            this.gv_Cus_CASH_TERM_PS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gv_Cus_CASH_TERM_PS.OptionsView.ShowGroupPanel = false;
            // 
            // CASH_TERMCD
            // 
            this.CASH_TERMCD.Caption = "เครดิต";
            this.CASH_TERMCD.FieldName = "CASH_TERMCD";
            this.CASH_TERMCD.Name = "CASH_TERMCD";
            this.CASH_TERMCD.OptionsColumn.FixedWidth = true;
            this.CASH_TERMCD.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.CASH_TERMCD.Visible = true;
            this.CASH_TERMCD.VisibleIndex = 0;
            this.CASH_TERMCD.Width = 200;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Caption = "รหัส";
            this.DESCRIPTION.FieldName = "DESCRIPTION";
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.OptionsColumn.FixedWidth = true;
            this.DESCRIPTION.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.DESCRIPTION.Visible = true;
            this.DESCRIPTION.VisibleIndex = 1;
            this.DESCRIPTION.Width = 100;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalAmount.Location = new System.Drawing.Point(587, 183);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Properties.Appearance.Options.UseFont = true;
            this.txtTotalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTotalAmount.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.txtTotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTotalAmount.Properties.EditFormat.FormatString = "#,###,##0.00";
            this.txtTotalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTotalAmount.Properties.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(149, 22);
            this.txtTotalAmount.StyleController = this.ucDataForm;
            this.txtTotalAmount.TabIndex = 52;
            this.txtTotalAmount.Visible = false;
            // 
            // txtVATAmount
            // 
            this.txtVATAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVATAmount.Location = new System.Drawing.Point(587, 209);
            this.txtVATAmount.Name = "txtVATAmount";
            this.txtVATAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVATAmount.Properties.Appearance.Options.UseFont = true;
            this.txtVATAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVATAmount.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.txtVATAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtVATAmount.Properties.EditFormat.FormatString = "#,###,##0.00";
            this.txtVATAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtVATAmount.Properties.ReadOnly = true;
            this.txtVATAmount.Size = new System.Drawing.Size(149, 22);
            this.txtVATAmount.StyleController = this.ucDataForm;
            this.txtVATAmount.TabIndex = 51;
            this.txtVATAmount.Visible = false;
            this.txtVATAmount.EditValueChanged += new System.EventHandler(this.txtVATAmount_EditValueChanged);
            // 
            // gcList
            // 
            this.gcList.DataSource = this.agreement_detailBindingSource;
            this.gcList.Location = new System.Drawing.Point(123, 300);
            this.gcList.LookAndFeel.SkinName = "Blue";
            this.gcList.MainView = this.gbList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpeProjectGrid,
            this.rpeUnit,
            this.RepositoryItemtxtQty,
            this.rpeUnitAlt,
            this.calcNetAmount,
            this.riLookupBarcode,
            this.riDatetime4});
            this.gcList.Size = new System.Drawing.Size(824, 269);
            this.gcList.TabIndex = 38;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gbList});
            // 
            // agreement_detailBindingSource
            // 
            this.agreement_detailBindingSource.DataMember = "AGREEMENT_DETAIL";
            this.agreement_detailBindingSource.DataSource = this.dsAgreement_Detail;
            // 
            // dsAgreement_Detail
            // 
            this.dsAgreement_Detail.DataSetName = "dsAgreement_Detail";
            this.dsAgreement_Detail.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gbList
            // 
            this.gbList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbList.Appearance.Row.Options.UseFont = true;
            this.gbList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.gbList.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PROJECTCODE,
            this.QUANTITY,
            this.UNIT,
            this.UNITCODE1,
            this.TOTALAMT,
            this.AVGHEIGHT,
            this.PRODUCTDESC});
            this.gbList.CustomizationFormBounds = new System.Drawing.Rectangle(784, 405, 223, 236);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            this.gbList.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gbList.GridControl = this.gcList;
            this.gbList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SALE_AMT", null, "#,###,##0.00"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SALE_AMT", this.TOTALAMT, "#,###,##0.00"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AVG_HEIGHT", null, "#,###,##0.00")});
            this.gbList.IndicatorWidth = 45;
            this.gbList.Name = "gbList";
            this.gbList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gbList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gbList.OptionsSelection.MultiSelect = true;
            this.gbList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gbList.OptionsView.ShowBands = false;
            this.gbList.OptionsView.ShowFooter = true;
            this.gbList.OptionsView.ShowGroupPanel = false;
            this.gbList.VertScrollTipFieldName = "PRODUCTCODE";
            this.gbList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.check_CustomDrawRowIndicator);
            this.gbList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.check_CellValueChanged);
            this.gbList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_KeyDown);
            this.gbList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gbList_CellValueChanging);
            this.gbList.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gbList_CustomRowCellEditForEditing);
            this.gbList.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.check_CustomRowCellEdit);
            this.gbList.Layout += new System.EventHandler(this.gbList_Layout);
            this.gbList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.check_MouseDown);
            this.gbList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.PROJECTCODE);
            this.gridBand1.Columns.Add(this.QUANTITY);
            this.gridBand1.Columns.Add(this.PRODUCTDESC);
            this.gridBand1.Columns.Add(this.UNIT);
            this.gridBand1.Columns.Add(this.UNITCODE1);
            this.gridBand1.Columns.Add(this.TOTALAMT);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand1.Width = 899;
            // 
            // PROJECTCODE
            // 
            this.PROJECTCODE.Caption = "รหัส";
            this.PROJECTCODE.ColumnEdit = this.rpeProjectGrid;
            this.PROJECTCODE.FieldName = "PRODUCTCODE";
            this.PROJECTCODE.Name = "PROJECTCODE";
            this.PROJECTCODE.Visible = true;
            this.PROJECTCODE.Width = 126;
            // 
            // rpeProjectGrid
            // 
            this.rpeProjectGrid.ActionButtonIndex = 2;
            this.rpeProjectGrid.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            serializableAppearanceObject8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.rpeProjectGrid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", "เพิ่มรายการ", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A), serializableAppearanceObject8, "", "เพิ่มรายการ(รวดเร็ว)", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", "ลบรายการ", null, true)});
            this.rpeProjectGrid.DataSource = this.pRODUCTBindingSource;
            this.rpeProjectGrid.DisplayMember = "PRODUCTCODE";
            this.rpeProjectGrid.ImmediatePopup = true;
            this.rpeProjectGrid.Name = "rpeProjectGrid";
            this.rpeProjectGrid.NullText = "";
            this.rpeProjectGrid.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.rpeProjectGrid.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rpeProjectGrid.ValueMember = "PRODUCTCODE";
            this.rpeProjectGrid.View = this.gv_PROJECT;
            this.rpeProjectGrid.DoubleClick += new System.EventHandler(this.rpeGridLookUp_DoubleClick);
            this.rpeProjectGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpeGridLookUp_KeyDown);
            this.rpeProjectGrid.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.rpeProjectGrid_CloseUp);
            this.rpeProjectGrid.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpeGridLookUp_ButtonClick);
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.dsPRODUCT;
            // 
            // dsPRODUCT
            // 
            this.dsPRODUCT.DataSetName = "dsPRODUCT";
            this.dsPRODUCT.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_PROJECT
            // 
            this.gv_PROJECT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PROJECTCODE1,
            this.PRODUCTNAME_THAI,
            this.PRICE,
            this.DISCOUNTAMT,
            this.PURCHASE_PRICE});
            this.gv_PROJECT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_PROJECT.Name = "gv_PROJECT";
            this.gv_PROJECT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_PROJECT.OptionsView.ShowAutoFilterRow = true;
            this.gv_PROJECT.OptionsView.ShowGroupPanel = false;
            // 
            // PROJECTCODE1
            // 
            this.PROJECTCODE1.Caption = "รหัส";
            this.PROJECTCODE1.FieldName = "PRODUCTCODE";
            this.PROJECTCODE1.Name = "PROJECTCODE1";
            this.PROJECTCODE1.Visible = true;
            this.PROJECTCODE1.VisibleIndex = 0;
            // 
            // PRODUCTNAME_THAI
            // 
            this.PRODUCTNAME_THAI.Caption = "ชื่อ";
            this.PRODUCTNAME_THAI.FieldName = "PRODUCTNAME_THAI";
            this.PRODUCTNAME_THAI.Name = "PRODUCTNAME_THAI";
            this.PRODUCTNAME_THAI.Visible = true;
            this.PRODUCTNAME_THAI.VisibleIndex = 1;
            // 
            // PRICE
            // 
            this.PRICE.Caption = "ราคาขาย";
            this.PRICE.FieldName = "SALE_PRICE";
            this.PRICE.Name = "PRICE";
            this.PRICE.Visible = true;
            this.PRICE.VisibleIndex = 2;
            // 
            // DISCOUNTAMT
            // 
            this.DISCOUNTAMT.Caption = "ส่วนลด";
            this.DISCOUNTAMT.DisplayFormat.FormatString = "#,###,##0.00";
            this.DISCOUNTAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DISCOUNTAMT.FieldName = "DISCOUNT_AMT";
            this.DISCOUNTAMT.Name = "DISCOUNTAMT";
            this.DISCOUNTAMT.OptionsColumn.ReadOnly = true;
            this.DISCOUNTAMT.Visible = true;
            this.DISCOUNTAMT.VisibleIndex = 3;
            // 
            // PURCHASE_PRICE
            // 
            this.PURCHASE_PRICE.Caption = "ราคาทุน";
            this.PURCHASE_PRICE.DisplayFormat.FormatString = "#,###,##0.00";
            this.PURCHASE_PRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PURCHASE_PRICE.FieldName = "PURCHASE_PRICE";
            this.PURCHASE_PRICE.Name = "PURCHASE_PRICE";
            this.PURCHASE_PRICE.Visible = true;
            this.PURCHASE_PRICE.VisibleIndex = 4;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Caption = "รหัสรายการ";
            this.QUANTITY.FieldName = "PRODUCTNAME_THAI";
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Width = 271;
            // 
            // PRODUCTDESC
            // 
            this.PRODUCTDESC.Caption = "รหัสรายการ";
            this.PRODUCTDESC.ColumnEdit = this.RepositoryItemtxtQty;
            this.PRODUCTDESC.FieldName = "PRODUCTDESC";
            this.PRODUCTDESC.Name = "PRODUCTDESC";
            this.PRODUCTDESC.Visible = true;
            this.PRODUCTDESC.Width = 404;
            // 
            // RepositoryItemtxtQty
            // 
            this.RepositoryItemtxtQty.ActionButtonIndex = 2;
            this.RepositoryItemtxtQty.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.RepositoryItemtxtQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", "เพิ่มรายการ", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", "เพิ่มรายการ(รวดเร็ว)", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", "ลบรายการ", null, true)});
            this.RepositoryItemtxtQty.DataSource = this.pRODUCTBindingSource;
            this.RepositoryItemtxtQty.DisplayMember = "PRODUCTNAME_THAI";
            this.RepositoryItemtxtQty.ImmediatePopup = true;
            this.RepositoryItemtxtQty.Name = "RepositoryItemtxtQty";
            this.RepositoryItemtxtQty.NullText = "";
            this.RepositoryItemtxtQty.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.RepositoryItemtxtQty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.RepositoryItemtxtQty.ValueMember = "PRODUCTCODE";
            this.RepositoryItemtxtQty.View = this.gv_RepositoryItemtxtQty;
            this.RepositoryItemtxtQty.DoubleClick += new System.EventHandler(this.rpeGridLookUp_DoubleClick);
            this.RepositoryItemtxtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpeGridLookUp_KeyDown);
            this.RepositoryItemtxtQty.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.check_CloseUp);
            this.RepositoryItemtxtQty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpeGridLookUp_ButtonClick);
            // 
            // gv_RepositoryItemtxtQty
            // 
            this.gv_RepositoryItemtxtQty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PRODUCTCODE1,
            this.PiMasPRODUCTNAME_THAI,
            this.MAX_QTY,
            this.RATE,
            this.SALE_AMT});
            this.gv_RepositoryItemtxtQty.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_RepositoryItemtxtQty.Name = "gv_RepositoryItemtxtQty";
            this.gv_RepositoryItemtxtQty.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_RepositoryItemtxtQty.OptionsView.ShowAutoFilterRow = true;
            this.gv_RepositoryItemtxtQty.OptionsView.ShowGroupPanel = false;
            // 
            // PRODUCTCODE1
            // 
            this.PRODUCTCODE1.Caption = "รหัส";
            this.PRODUCTCODE1.FieldName = "PRODUCTCODE";
            this.PRODUCTCODE1.Name = "PRODUCTCODE1";
            this.PRODUCTCODE1.Visible = true;
            this.PRODUCTCODE1.VisibleIndex = 0;
            // 
            // PiMasPRODUCTNAME_THAI
            // 
            this.PiMasPRODUCTNAME_THAI.Caption = "ชื่อ";
            this.PiMasPRODUCTNAME_THAI.FieldName = "PRODUCTNAME_THAI";
            this.PiMasPRODUCTNAME_THAI.Name = "PiMasPRODUCTNAME_THAI";
            this.PiMasPRODUCTNAME_THAI.Visible = true;
            this.PiMasPRODUCTNAME_THAI.VisibleIndex = 1;
            // 
            // MAX_QTY
            // 
            this.MAX_QTY.Caption = "จำนวนคงเหลือ";
            this.MAX_QTY.FieldName = "MAX_QTY";
            this.MAX_QTY.Name = "MAX_QTY";
            this.MAX_QTY.Visible = true;
            this.MAX_QTY.VisibleIndex = 2;
            // 
            // RATE
            // 
            this.RATE.Caption = "ราคาต่อหน่วย";
            this.RATE.DisplayFormat.FormatString = "#,###,##0.00";
            this.RATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.RATE.FieldName = "RATE";
            this.RATE.Name = "RATE";
            this.RATE.OptionsColumn.ReadOnly = true;
            this.RATE.Visible = true;
            this.RATE.VisibleIndex = 3;
            // 
            // SALE_AMT
            // 
            this.SALE_AMT.Caption = "ราคารวม";
            this.SALE_AMT.DisplayFormat.FormatString = "#,###,##0.00";
            this.SALE_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.SALE_AMT.FieldName = "SALE_AMT";
            this.SALE_AMT.Name = "SALE_AMT";
            this.SALE_AMT.OptionsColumn.ReadOnly = true;
            this.SALE_AMT.Visible = true;
            this.SALE_AMT.VisibleIndex = 4;
            // 
            // UNIT
            // 
            this.UNIT.Caption = "หน่วยนับ";
            this.UNIT.ColumnEdit = this.rpeUnit;
            this.UNIT.FieldName = "UNITCODE2";
            this.UNIT.Name = "UNIT";
            this.UNIT.Visible = true;
            this.UNIT.Width = 120;
            // 
            // rpeUnit
            // 
            this.rpeUnit.AutoHeight = false;
            this.rpeUnit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rpeUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpeUnit.DataSource = this.stockBindingSource;
            this.rpeUnit.DisplayMember = "UNITCODE2";
            this.rpeUnit.ImmediatePopup = true;
            this.rpeUnit.Name = "rpeUnit";
            this.rpeUnit.NullText = "";
            this.rpeUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rpeUnit.ValueMember = "UNITCODE2";
            this.rpeUnit.View = this.gv_Stock;
            this.rpeUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpeGridLookUp_KeyDown);
            this.rpeUnit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.rpeUnit_CloseUp);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "STOCK";
            this.stockBindingSource.DataSource = this.dsStock;
            // 
            // dsStock
            // 
            this.dsStock.DataSetName = "dsStock";
            this.dsStock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_Stock
            // 
            this.gv_Stock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Stock.Name = "gv_Stock";
            this.gv_Stock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_Stock.OptionsView.ShowGroupPanel = false;
            // 
            // UNITCODE1
            // 
            this.UNITCODE1.Caption = "อัตราหน่วย";
            this.UNITCODE1.ColumnEdit = this.rpeUnitAlt;
            this.UNITCODE1.FieldName = "UNITCODE1";
            this.UNITCODE1.Name = "UNITCODE1";
            this.UNITCODE1.Visible = true;
            this.UNITCODE1.Width = 112;
            // 
            // rpeUnitAlt
            // 
            this.rpeUnitAlt.AutoHeight = false;
            this.rpeUnitAlt.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rpeUnitAlt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpeUnitAlt.DataSource = this.unitBindingSource;
            this.rpeUnitAlt.DisplayMember = "UNITCODE1";
            this.rpeUnitAlt.ImmediatePopup = true;
            this.rpeUnitAlt.Name = "rpeUnitAlt";
            this.rpeUnitAlt.NullText = "";
            this.rpeUnitAlt.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.rpeUnitAlt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rpeUnitAlt.ValueMember = "UNITCODE1";
            this.rpeUnitAlt.View = this.gv_Unit;
            this.rpeUnitAlt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpeGridLookUp_KeyDown);
            this.rpeUnitAlt.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEditUnitAlt_CloseUp);
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "UNIT";
            this.unitBindingSource.DataSource = this.dsUnit;
            // 
            // dsUnit
            // 
            this.dsUnit.DataSetName = "dsUnit";
            this.dsUnit.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gv_Unit
            // 
            this.gv_Unit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Unit.Name = "gv_Unit";
            this.gv_Unit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_Unit.OptionsView.ShowGroupPanel = false;
            // 
            // TOTALAMT
            // 
            this.TOTALAMT.Caption = "รวม";
            this.TOTALAMT.DisplayFormat.FormatString = "#,###,##0.00";
            this.TOTALAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TOTALAMT.FieldName = "NET_AMT";
            this.TOTALAMT.Name = "TOTALAMT";
            this.TOTALAMT.Visible = true;
            this.TOTALAMT.Width = 137;
            // 
            // AVGHEIGHT
            // 
            this.AVGHEIGHT.FieldName = "PRODUCTCODE";
            this.AVGHEIGHT.Name = "AVGHEIGHT";
            // 
            // riLookupBarcode
            // 
            this.riLookupBarcode.AutoHeight = false;
            this.riLookupBarcode.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.riLookupBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riLookupBarcode.CaseSensitiveSearch = true;
            this.riLookupBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.riLookupBarcode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VAT_CODE", "VAT_CODE", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VAT_NAME", "VAT_NAME", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.riLookupBarcode.DataSource = this.vATBindingSource;
            this.riLookupBarcode.DisplayMember = "VAT_NAME";
            this.riLookupBarcode.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.riLookupBarcode.ImmediatePopup = true;
            this.riLookupBarcode.Name = "riLookupBarcode";
            this.riLookupBarcode.NullText = "เลือก";
            this.riLookupBarcode.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.riLookupBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.riLookupBarcode.ValueMember = "VAT_CODE";
            // 
            // vATBindingSource
            // 
            this.vATBindingSource.DataMember = "VAT";
            this.vATBindingSource.DataSource = this.dsVAT;
            // 
            // dsVAT
            // 
            this.dsVAT.DataSetName = "dsVAT";
            this.dsVAT.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // riDatetime4
            // 
            this.riDatetime4.AutoHeight = false;
            this.riDatetime4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDatetime4.Name = "riDatetime4";
            this.riDatetime4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // GLKCUS
            // 
            this.Err.SetIconAlignment(this.GLKCUS, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.GLKCUS.Location = new System.Drawing.Point(75, 32);
            this.GLKCUS.Name = "GLKCUS";
            this.GLKCUS.Properties.ActionButtonIndex = 2;
            this.GLKCUS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GLKCUS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.GLKCUS.Properties.Appearance.Options.UseFont = true;
            this.GLKCUS.Properties.Appearance.Options.UseForeColor = true;
            this.GLKCUS.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            toolTipItem5.Text = "เพิ่มรายการใหม่";
            superToolTip5.Items.Add(toolTipItem5);
            this.GLKCUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "เพิ่ม", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", "เพิ่มรายการ", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("GLKCUS.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "ค้นหา", "เพิ่มรายการ(รวดเร็ว)", superToolTip5, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", "ลบรายการ", null, true)});
            this.GLKCUS.Properties.DataSource = this.customerBindingSource;
            this.GLKCUS.Properties.DisplayMember = "CUSNAME_THAI";
            this.GLKCUS.Properties.ImmediatePopup = true;
            this.GLKCUS.Properties.NullText = "";
            this.GLKCUS.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.GLKCUS.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.GLKCUS.Properties.UseParentBackground = true;
            this.GLKCUS.Properties.ValidateOnEnterKey = true;
            this.GLKCUS.Properties.ValueMember = "CUSTOMERCODE";
            this.GLKCUS.Properties.View = this.gvPS_Client;
            this.GLKCUS.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.check_ButtonClick);
            this.GLKCUS.Size = new System.Drawing.Size(413, 22);
            this.GLKCUS.StyleController = this.ucDataForm;
            this.GLKCUS.TabIndex = 25;
            this.GLKCUS.EditValueChanged += new System.EventHandler(this.GLKCustomer_EditValueChanged);
            this.GLKCUS.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.GLKCUS_CloseUp);
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataMember = "CUSTOMER";
            this.customerBindingSource.DataSource = this._dsCustomer;
            // 
            // _dsCustomer
            // 
            this._dsCustomer.DataSetName = "dsCustomer";
            this._dsCustomer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvPS_Client
            // 
            this.gvPS_Client.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CUSNAME_THAI,
            this.CUSTOMERCODE1});
            this.gvPS_Client.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPS_Client.Name = "gvPS_Client";
            this.gvPS_Client.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPS_Client.OptionsView.ShowAutoFilterRow = true;
            this.gvPS_Client.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvPS_Client.OptionsView.ShowGroupPanel = false;
            // 
            // CUSNAME_THAI
            // 
            this.CUSNAME_THAI.Caption = "ชื่ลูกค้า";
            this.CUSNAME_THAI.FieldName = "CUSNAME_THAI";
            this.CUSNAME_THAI.Name = "CUSNAME_THAI";
            this.CUSNAME_THAI.OptionsColumn.FixedWidth = true;
            this.CUSNAME_THAI.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.CUSNAME_THAI.Visible = true;
            this.CUSNAME_THAI.VisibleIndex = 0;
            this.CUSNAME_THAI.Width = 230;
            // 
            // CUSTOMERCODE1
            // 
            this.CUSTOMERCODE1.Caption = "รหัสลูกค้า";
            this.CUSTOMERCODE1.FieldName = "CUSTOMERCODE";
            this.CUSTOMERCODE1.Name = "CUSTOMERCODE1";
            this.CUSTOMERCODE1.OptionsColumn.FixedWidth = true;
            this.CUSTOMERCODE1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.CUSTOMERCODE1.Visible = true;
            this.CUSTOMERCODE1.VisibleIndex = 1;
            this.CUSTOMERCODE1.Width = 80;
            // 
            // txtCusAddress
            // 
            this.txtCusAddress.Location = new System.Drawing.Point(75, 106);
            this.txtCusAddress.Name = "txtCusAddress";
            this.txtCusAddress.Size = new System.Drawing.Size(658, 66);
            this.txtCusAddress.StyleController = this.ucDataForm;
            this.txtCusAddress.TabIndex = 22;
            this.txtCusAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // ckbDiscountVat
            // 
            this.ckbDiscountVat.Location = new System.Drawing.Point(5, 571);
            this.ckbDiscountVat.Name = "ckbDiscountVat";
            this.ckbDiscountVat.Properties.Caption = "คิดภาษีมูลค่าเพิ่ม";
            this.ckbDiscountVat.Size = new System.Drawing.Size(94, 19);
            this.ckbDiscountVat.StyleController = this.ucDataForm;
            this.ckbDiscountVat.TabIndex = 30;
            // 
            // ckbIncludeVat
            // 
            this.ckbIncludeVat.Location = new System.Drawing.Point(103, 571);
            this.ckbIncludeVat.Name = "ckbIncludeVat";
            this.ckbIncludeVat.Properties.Caption = "ราคาสินค้าเป็นแบบรวม ภาษีมูลค่าเพิ่ม";
            this.ckbIncludeVat.Size = new System.Drawing.Size(419, 19);
            this.ckbIncludeVat.StyleController = this.ucDataForm;
            this.ckbIncludeVat.TabIndex = 31;
            this.ckbIncludeVat.CheckedChanged += new System.EventHandler(this.ckbIncludeVat_CheckedChanged);
            // 
            // datePick
            // 
            this.datePick.EditValue = new System.DateTime(2008, 2, 8, 14, 22, 49, 437);
            this.datePick.Location = new System.Drawing.Point(818, 56);
            this.datePick.Name = "datePick";
            this.datePick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePick.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.datePick.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.datePick.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePick.Size = new System.Drawing.Size(120, 20);
            this.datePick.StyleController = this.ucDataForm;
            this.datePick.TabIndex = 23;
            this.datePick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // txtAgreementCode
            // 
            this.txtAgreementCode.Location = new System.Drawing.Point(818, 32);
            this.txtAgreementCode.Name = "txtAgreementCode";
            this.txtAgreementCode.Size = new System.Drawing.Size(120, 20);
            this.txtAgreementCode.StyleController = this.ucDataForm;
            this.txtAgreementCode.TabIndex = 22;
            this.txtAgreementCode.EditValueChanged += new System.EventHandler(this.txtSaleOrderNo_EditValueChanged);
            this.txtAgreementCode.Leave += new System.EventHandler(this.txtSaleOrderNo_Leave);
            this.txtAgreementCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaleOrderNo_KeyDown);
            // 
            // txtCusTaxID
            // 
            this.txtCusTaxID.Location = new System.Drawing.Point(313, 82);
            this.txtCusTaxID.Name = "txtCusTaxID";
            this.txtCusTaxID.Size = new System.Drawing.Size(174, 20);
            this.txtCusTaxID.StyleController = this.ucDataForm;
            this.txtCusTaxID.TabIndex = 24;
            this.txtCusTaxID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // txtCusTel
            // 
            this.txtCusTel.Location = new System.Drawing.Point(75, 58);
            this.txtCusTel.Name = "txtCusTel";
            this.txtCusTel.Size = new System.Drawing.Size(658, 20);
            this.txtCusTel.StyleController = this.ucDataForm;
            this.txtCusTel.TabIndex = 4;
            this.txtCusTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // txtCusFax
            // 
            this.txtCusFax.Location = new System.Drawing.Point(75, 82);
            this.txtCusFax.Name = "txtCusFax";
            this.txtCusFax.Size = new System.Drawing.Size(168, 20);
            this.txtCusFax.StyleController = this.ucDataForm;
            this.txtCusFax.TabIndex = 23;
            this.txtCusFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_KeyPress);
            // 
            // PRICELIST_NO
            // 
            this.PRICELIST_NO.EditValue = "";
            this.PRICELIST_NO.Location = new System.Drawing.Point(545, 32);
            this.PRICELIST_NO.Name = "PRICELIST_NO";
            this.PRICELIST_NO.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.PRICELIST_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PRICELIST_NO.Properties.DataSource = this.customerBindingSource;
            this.PRICELIST_NO.Properties.DisplayMember = "CUSTOMERCODE";
            this.PRICELIST_NO.Properties.ImmediatePopup = true;
            this.PRICELIST_NO.Properties.NullText = "";
            this.PRICELIST_NO.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.PRICELIST_NO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PRICELIST_NO.Properties.ValidateOnEnterKey = true;
            this.PRICELIST_NO.Properties.ValueMember = "CUSTOMERCODE";
            this.PRICELIST_NO.Properties.View = this.gv_PriceList;
            this.PRICELIST_NO.Size = new System.Drawing.Size(188, 20);
            this.PRICELIST_NO.StyleController = this.ucDataForm;
            this.PRICELIST_NO.TabIndex = 8;
            this.PRICELIST_NO.TabStop = false;
            this.PRICELIST_NO.EditValueChanged += new System.EventHandler(this.txtPRICELIST_NO_EditValueChanged);
            this.PRICELIST_NO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.check_KeyDown);
            // 
            // gv_PriceList
            // 
            this.gv_PriceList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PRICELIST_NOs1,
            this.NAME});
            this.gv_PriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_PriceList.Name = "gv_PriceList";
            this.gv_PriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_PriceList.OptionsSelection.InvertSelection = true;
            this.gv_PriceList.OptionsView.ShowGroupPanel = false;
            this.gv_PriceList.VertScrollTipFieldName = "CUSTOMERCODE";
            // 
            // PRICELIST_NOs1
            // 
            this.PRICELIST_NOs1.Caption = "ชื่อรายการ";
            this.PRICELIST_NOs1.FieldName = "CUSNAME_THAI";
            this.PRICELIST_NOs1.Name = "PRICELIST_NOs1";
            this.PRICELIST_NOs1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.PRICELIST_NOs1.Visible = true;
            this.PRICELIST_NOs1.VisibleIndex = 1;
            this.PRICELIST_NOs1.Width = 723;
            // 
            // NAME
            // 
            this.NAME.Caption = "รหัสรายการ";
            this.NAME.FieldName = "CUSTOMERCODE";
            this.NAME.Name = "NAME";
            this.NAME.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.NAME.Visible = true;
            this.NAME.VisibleIndex = 0;
            this.NAME.Width = 239;
            // 
            // dateDistCashExpired
            // 
            this.dateDistCashExpired.EditValue = new System.DateTime(2011, 8, 26, 9, 31, 27, 0);
            this.dateDistCashExpired.Location = new System.Drawing.Point(818, 80);
            this.dateDistCashExpired.Name = "dateDistCashExpired";
            this.dateDistCashExpired.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDistCashExpired.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateDistCashExpired.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateDistCashExpired.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDistCashExpired.Size = new System.Drawing.Size(120, 20);
            this.dateDistCashExpired.StyleController = this.ucDataForm;
            this.dateDistCashExpired.TabIndex = 57;
            this.dateDistCashExpired.TabStop = false;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubTotal.Location = new System.Drawing.Point(818, 128);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubTotal.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSubTotal.Properties.EditFormat.FormatString = "#,###,##0.00";
            this.txtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSubTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSubTotal.Size = new System.Drawing.Size(120, 20);
            this.txtSubTotal.StyleController = this.ucDataForm;
            this.txtSubTotal.TabIndex = 26;
            this.txtSubTotal.TabStop = false;
            this.txtSubTotal.EditValueChanged += new System.EventHandler(this.txtSubTotal_EditValueChanged);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNetAmount.Location = new System.Drawing.Point(818, 152);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNetAmount.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.txtNetAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtNetAmount.Properties.EditFormat.FormatString = "#,###,##0.00";
            this.txtNetAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtNetAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtNetAmount.Size = new System.Drawing.Size(120, 20);
            this.txtNetAmount.StyleController = this.ucDataForm;
            this.txtNetAmount.TabIndex = 58;
            this.txtNetAmount.TabStop = false;
            this.txtNetAmount.EditValueChanged += new System.EventHandler(this.txtNetAmount_EditValueChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.splitterItem7,
            this.layoutControlGroup1,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.layoutControlItem31,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.emptySpaceItem2,
            this.layoutControlItem34});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(950, 602);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gcList;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(120, 297);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem9.Size = new System.Drawing.Size(824, 269);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem7
            // 
            this.splitterItem7.AllowHotTrack = true;
            this.splitterItem7.CustomizationFormText = "splitterItem7";
            this.splitterItem7.Location = new System.Drawing.Point(114, 297);
            this.splitterItem7.Name = "splitterItem7";
            this.splitterItem7.Size = new System.Drawing.Size(6, 269);
            this.splitterItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "ข้อมูลทั่วไป";
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.splitterItem2,
            this.layoutControlItem6,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem4,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(944, 178);
            this.layoutControlGroup1.Text = "ข้อมูลเอกสาร";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAgreementCode;
            this.layoutControlItem5.CustomizationFormText = "เลขที่ :";
            this.layoutControlItem5.Location = new System.Drawing.Point(731, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "วันที่ :";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.GLKCUS;
            this.layoutControlItem2.CustomizationFormText = "ชื่อ :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(480, 26);
            this.layoutControlItem2.Text = "รหัส :";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.datePick;
            this.layoutControlItem10.CustomizationFormText = "วันที่ :";
            this.layoutControlItem10.Location = new System.Drawing.Point(731, 24);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "วันที่ :";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCusTel;
            this.layoutControlItem11.CustomizationFormText = "ที่อยู่ลูกค้า";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(725, 24);
            this.layoutControlItem11.Text = "ที่อยู่ลูกค้า";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCusFax;
            this.layoutControlItem14.CustomizationFormText = "ที่อยู่ลูกค้า";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(235, 24);
            this.layoutControlItem14.Text = "ที่อยู่ลูกค้า";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtCusAddress;
            this.layoutControlItem17.CustomizationFormText = "ที่อยู่ลูกค้า :";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(725, 70);
            this.layoutControlItem17.Text = "ที่อยู่ :";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(58, 25);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(725, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(6, 144);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCusTaxID;
            this.layoutControlItem6.CustomizationFormText = "เลขที่ลูกค้า :";
            this.layoutControlItem6.Location = new System.Drawing.Point(235, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem6.Text = "ลูกค้า :";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtDiscountBillNumber;
            this.layoutControlItem24.CustomizationFormText = "ที่อยู่ลูกค้า";
            this.layoutControlItem24.Location = new System.Drawing.Point(479, 50);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem24.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem24.Text = "ที่อยู่ลูกค้า";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.PRICELIST_NO;
            this.layoutControlItem25.CustomizationFormText = "รหัสรายการ :";
            this.layoutControlItem25.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(245, 26);
            this.layoutControlItem25.Text = "ชื่อ";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.glkCus_METHOD;
            this.layoutControlItem4.CustomizationFormText = "รหัส :";
            this.layoutControlItem4.Location = new System.Drawing.Point(731, 72);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "พนักงานขาย :";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dateDistCashExpired;
            this.layoutControlItem27.CustomizationFormText = "ถึง :";
            this.layoutControlItem27.Location = new System.Drawing.Point(731, 48);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(199, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "แก้ไขล่าสุด :";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtSubTotal;
            this.layoutControlItem28.CustomizationFormText = "รหัสผู้สั่งซื้อ :";
            this.layoutControlItem28.Location = new System.Drawing.Point(731, 96);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem28.Text = "เครดิต :";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtNetAmount;
            this.layoutControlItem29.CustomizationFormText = "เงื่อนไขการชำระเงิน :";
            this.layoutControlItem29.Location = new System.Drawing.Point(731, 120);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem29.Text = "จำนวนเงิน :";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 297);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(114, 269);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ckbIncludeVat;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(98, 566);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(423, 30);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ckbDiscountVat;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 566);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(98, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(98, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(98, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem13.Control = this.glkCASH_TERMCD;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(150, 42);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(150, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 52);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "เครดิต";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(108, 13);
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem16.Control = this.dteSTARTDATE;
            this.layoutControlItem16.CustomizationFormText = "ถึง :";
            this.layoutControlItem16.Location = new System.Drawing.Point(150, 178);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(112, 42);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(112, 42);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(112, 52);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "วันที่";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(108, 13);
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem7.Control = this.glkCus_METHOD_CARD;
            this.layoutControlItem7.CustomizationFormText = "ประเภท";
            this.layoutControlItem7.Location = new System.Drawing.Point(262, 178);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(146, 52);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "ประเภท";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(108, 13);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem22.Control = this.txtDiscount;
            this.layoutControlItem22.CustomizationFormText = "รหัส :";
            this.layoutControlItem22.Location = new System.Drawing.Point(408, 178);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(119, 42);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(119, 42);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(119, 52);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "ส่วนลด";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(108, 13);
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem31.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem31.Control = this.ckbAccept;
            this.layoutControlItem31.CustomizationFormText = "ยืนยัน :";
            this.layoutControlItem31.Location = new System.Drawing.Point(851, 178);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(93, 52);
            this.layoutControlItem31.Text = "ยืนยัน :";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(59, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            this.layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "ระบบการเงิน";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem12,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 230);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(317, 67);
            this.layoutControlGroup2.Text = "ชำระเงิน";
            this.layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem20.Control = this.glkEmployee;
            this.layoutControlItem20.CustomizationFormText = "รหัส :";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(150, 40);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(150, 40);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(150, 41);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "รายละเอียด";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem12.Control = this.dateConfirmed;
            this.layoutControlItem12.CustomizationFormText = "ถึง :";
            this.layoutControlItem12.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(112, 40);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(112, 40);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(112, 41);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "ถึง :";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(108, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(262, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(49, 41);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "มูลค่าสินค้า";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem21,
            this.emptySpaceItem6,
            this.layoutControlItem26});
            this.layoutControlGroup3.Location = new System.Drawing.Point(317, 230);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(627, 67);
            this.layoutControlGroup3.Text = "มูลค่าสินค้า";
            this.layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem23.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem23.Control = this.txtRemarkForm;
            this.layoutControlItem23.CustomizationFormText = "หมายเหตุ :";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(148, 40);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(148, 40);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(148, 41);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "หมายเหตุ :";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dtDateExp;
            this.layoutControlItem21.CustomizationFormText = "ถึง :";
            this.layoutControlItem21.Location = new System.Drawing.Point(148, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(112, 40);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(112, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(112, 41);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "หมายเหตุ :";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(108, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(329, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(292, 41);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem26.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem26.Control = this.ckeConfirmed;
            this.layoutControlItem26.CustomizationFormText = "ยืนยัน :";
            this.layoutControlItem26.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(69, 41);
            this.layoutControlItem26.Text = "ยืนยัน :";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTotalAmount;
            this.layoutControlItem15.CustomizationFormText = "รวมทั้งหมด";
            this.layoutControlItem15.Location = new System.Drawing.Point(527, 178);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(208, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(208, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(208, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "รวมทั้งสิ้น :";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtVATAmount;
            this.layoutControlItem18.CustomizationFormText = "ภาษีมูลค่าเพิ่ม :";
            this.layoutControlItem18.Location = new System.Drawing.Point(527, 204);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(208, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(208, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(208, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "ภาษีมูลค่าเพิ่ม :";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(735, 178);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(116, 52);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.chkIsDiscountSlip;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(521, 566);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(423, 30);
            this.layoutControlItem34.Text = "layoutControlItem34";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // empByAccountBindingSource
            // 
            this.empByAccountBindingSource.DataMember = "EmpByAccount";
            this.empByAccountBindingSource.DataSource = this._dsEmpSale;
            // 
            // _dsEmpSale
            // 
            this._dsEmpSale.DataSetName = "dsEmpSale";
            this._dsEmpSale.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // priceListBindingSource
            // 
            this.priceListBindingSource.DataMember = "EMPLOYEE";
            this.priceListBindingSource.DataSource = this._dsEmployee;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // cUSTOMERTableAdapter
            // 
            this.cUSTOMERTableAdapter.ClearBeforeFill = true;
            // 
            // cASH_TERMTableAdapter
            // 
            this.cASH_TERMTableAdapter.ClearBeforeFill = true;
            // 
            // cASH_METHODTableAdapter
            // 
            this.cASH_METHODTableAdapter.ClearBeforeFill = true;
            // 
            // eMPLOYEETableAdapter
            // 
            this.eMPLOYEETableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // uNITTableAdapter
            // 
            this.uNITTableAdapter.ClearBeforeFill = true;
            // 
            // sTOCKTableAdapter
            // 
            this.sTOCKTableAdapter.ClearBeforeFill = true;
            // 
            // empByAccountTableAdapter
            // 
            this.empByAccountTableAdapter.ClearBeforeFill = true;
            // 
            // aGREEMENT_DETAILTableAdapter
            // 
            this.aGREEMENT_DETAILTableAdapter.ClearBeforeFill = true;
            // 
            // xucAgreementAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucDataForm);
            this.Name = "xucAgreementAdd";
            this.NotSave = true;
            this.Size = new System.Drawing.Size(950, 633);
            this.Controls.SetChildIndex(this.plBottom, 0);
            this.Controls.SetChildIndex(this.ucDataForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDataForm)).EndInit();
            this.ucDataForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountSlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateExp.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateExp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarkForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeConfirmed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConfirmed.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConfirmed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EmployeePS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCus_METHOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_METHOD_PS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCus_METHOD_CARD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cash_methodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCashMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_METHOD_CARD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSTARTDATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSTARTDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCASH_TERMCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cash_termBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCashTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Cus_CASH_TERM_PS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agreement_detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAgreement_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeProjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRODUCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PROJECT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemtxtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RepositoryItemtxtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeUnitAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLookupBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vATBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDatetime4.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDatetime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GLKCUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPS_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbDiscountVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbIncludeVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePick.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusTaxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRICELIST_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDistCashExpired.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDistCashExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empByAccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dsEmpSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRODUCTDESC;
    }
}
