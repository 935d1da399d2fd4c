using System;
using Perfect.Common;

namespace Perfect.Sale.Core.PURCHASE
{
    public partial class XucPurchase : xucBaseB
    {
        #region Controls Designer
        /// <summary>
        /// Every BeginInit here needs a matching EndInit before ResumeLayout.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XucPurchase));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.costDocCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rePriceUnit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.txtRef = new DevExpress.XtraEditors.TextEdit();
            this.chkTax = new DevExpress.XtraEditors.CheckEdit();
            this.txtAppNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPdsRev = new DevExpress.XtraEditors.TextEdit();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.chkPDS = new DevExpress.XtraEditors.CheckEdit();
            this.dtMFG = new DevExpress.XtraEditors.DateEdit();
            this.txtPDS = new DevExpress.XtraEditors.CalcEdit();
            this.gdLookUpMethod = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cashMethodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsCashMethod1 = new Perfect.Sale.Core.Common.DS.dsCashMethod();
            this.gvCashMethod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCASH_METHOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRECORD_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdLookUpTerm = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cashTermBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsCashTerm1 = new Perfect.Sale.Core.Common.DS.dsCashTerm();
            this.gvCashTerm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTERM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDealAdd = new DevExpress.XtraEditors.CalcEdit();
            this.txtDisAdd = new DevExpress.XtraEditors.CalcEdit();
            this.txtDealMulti = new DevExpress.XtraEditors.CalcEdit();
            this.cboDiscAdd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gdLookUpCompany = new DevExpress.XtraEditors.GridLookUpEdit();
            this.providerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsProvider1 = new Perfect.Sale.Core.Common.DS.dsProvider();
            this.gvProvider = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPROVIDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInVat = new DevExpress.XtraEditors.CheckEdit();
            this.chkVatReg = new DevExpress.XtraEditors.CheckEdit();
            this.txtTaxRef = new DevExpress.XtraEditors.TextEdit();
            this.txtBranch = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxID = new DevExpress.XtraEditors.TextEdit();
            this.txtPre = new DevExpress.XtraEditors.TextEdit();
            this.dtTaxDate = new DevExpress.XtraEditors.DateEdit();
            this.lupDocType = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvDocType1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDOC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOC_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.autoCostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPurchase_detail1 = new Perfect.Sale.Core.PURCHASE.DS.dsPURCHASE();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPRODUCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reProduct = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.productBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct = new Perfect.Sale.Core.Common.DS.dsPRODUCT();
            this.gvProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPRODUCT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGROUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGROUP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.barView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarPRODUCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarGROUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productFocusIn = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.productFocusInBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsStock1 = new Perfect.Sale.Core.Common.DS.dsStock();
            this.productView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpvat = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.vat1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsVAT1 = new Perfect.Sale.Core.Common.DS.dsVAT();
            this.vatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOST2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reUnit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsUnit1 = new Perfect.Sale.Core.Common.DS.dsUnit();
            this.unitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPIRE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDELETE_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.meRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lupEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dsEmployeeSaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsEmployee1 = new Perfect.Sale.Core.Common.DS.dsEmployee();
            this.gvEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCUR_EMP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTITLE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtProdate = new DevExpress.XtraEditors.DateEdit();
            this.lcgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liHead = new DevExpress.XtraLayout.LayoutControlItem();
            this.liGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgHead = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgFoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcCenper = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCusName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcInVcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcInVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTax2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcRight = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciTaxCus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciTaxDT = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRightCR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProduceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ctlProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.lcSpaceIn = new DevExpress.XtraLayout.SplitterItem();
            this.lcSpcPre = new DevExpress.XtraLayout.SplitterItem();
            this.lciAppv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAPPV = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyspaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciProdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPds = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTransType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDealMulti = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.liVatIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblGrdDt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPrintLnRcd = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPds = new DevExpress.XtraLayout.LayoutControlItem();
            this.dsProviderTableAdapters1 = new Perfect.Sale.Core.Common.DS.dsProviderTableAdapters.PROVIDERTableAdapter();
            this.dsCashTerm1TableAdapters1 = new Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter();
            this.dsCashMethodTableAdapters1 = new Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter();
            this.dsStock1TableAdapters1 = new Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter();
            this.dsPRODUCTTableAdapters1 = new Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter();
            this.dsUnitTableAdapters1 = new Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter();
            this.dsEmployee1TableAdapters1 = new Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rePriceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdsRev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashMethodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCashMethod1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashTermBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCashTerm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealMulti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVatReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaxDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaxDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCostBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPurchase_detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFocusIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFocusInBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStock1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVAT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEmployeeSaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEmployee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCenper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCusName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInVcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTax2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciTaxCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciTaxDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRightCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProduceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpaceIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpcPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAppv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAPPV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyspaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDealMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liVatIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrdDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrintLnRcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPds)).BeginInit();
            this.SuspendLayout();
            // 
            // plBottom
            // 
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBottom.Location = new System.Drawing.Point(0, 0);
            this.plBottom.Size = new System.Drawing.Size(887, 31);
            // 
            // ucBarB
            // 
            this.ucBarB.Size = new System.Drawing.Size(883, 27);
            this.ucBarB.Load += new System.EventHandler(this.ucBarB_Load);
            // 
            // costDocCol
            // 
            this.costDocCol.AppearanceHeader.Options.UseTextOptions = true;
            this.costDocCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.costDocCol.Caption = "ค่าใช้จ่าย";
            this.costDocCol.ColumnEdit = this.rePriceUnit;
            this.costDocCol.CustomizationCaption = "ค่าใช้จ่าย";
            this.costDocCol.DisplayFormat.FormatString = "n2";
            this.costDocCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.costDocCol.FieldName = "AUTO_COST_PER_SET";
            this.costDocCol.GroupFormat.FormatString = "n2";
            this.costDocCol.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.costDocCol.Name = "costDocCol";
            this.costDocCol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.costDocCol.OptionsColumn.AllowMove = false;
            this.costDocCol.OptionsColumn.AllowSize = false;
            this.costDocCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.costDocCol.SummaryItem.DisplayFormat = "n2";
            this.costDocCol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.costDocCol.Visible = true;
            this.costDocCol.VisibleIndex = 6;
            this.costDocCol.Width = 139;
            // 
            // rePriceUnit
            // 
            this.rePriceUnit.AutoHeight = false;
            this.rePriceUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rePriceUnit.DisplayFormat.FormatString = "n2";
            this.rePriceUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rePriceUnit.EditFormat.FormatString = "n2";
            this.rePriceUnit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rePriceUnit.Name = "rePriceUnit";
            this.rePriceUnit.ShowCloseButton = true;
            // 
            // lcMain
            // 
            this.lcMain.AllowDrop = true;
            this.lcMain.Controls.Add(this.txtRef);
            this.lcMain.Controls.Add(this.chkTax);
            this.lcMain.Controls.Add(this.txtAppNo);
            this.lcMain.Controls.Add(this.txtPdsRev);
            this.lcMain.Controls.Add(this.chkConfirm);
            this.lcMain.Controls.Add(this.chkPDS);
            this.lcMain.Controls.Add(this.dtMFG);
            this.lcMain.Controls.Add(this.txtPDS);
            this.lcMain.Controls.Add(this.gdLookUpMethod);
            this.lcMain.Controls.Add(this.gdLookUpTerm);
            this.lcMain.Controls.Add(this.txtDealAdd);
            this.lcMain.Controls.Add(this.txtDisAdd);
            this.lcMain.Controls.Add(this.txtDealMulti);
            this.lcMain.Controls.Add(this.cboDiscAdd);
            this.lcMain.Controls.Add(this.gdLookUpCompany);
            this.lcMain.Controls.Add(this.chkInVat);
            this.lcMain.Controls.Add(this.chkVatReg);
            this.lcMain.Controls.Add(this.txtTaxRef);
            this.lcMain.Controls.Add(this.txtBranch);
            this.lcMain.Controls.Add(this.txtTaxID);
            this.lcMain.Controls.Add(this.txtPre);
            this.lcMain.Controls.Add(this.dtTaxDate);
            this.lcMain.Controls.Add(this.lupDocType);
            this.lcMain.Controls.Add(this.gcList);
            this.lcMain.Controls.Add(this.meRemark);
            this.lcMain.Controls.Add(this.lupEmployee);
            this.lcMain.Controls.Add(this.dtProdate);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 31);
            this.lcMain.Name = "lcMain";
            this.lcMain.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.lcMain.OptionsView.AllowHotTrack = true;
            this.lcMain.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.lcMain.OptionsView.HighlightDisabledItem = true;
            this.lcMain.OptionsView.HighlightFocusedItem = true;
            this.lcMain.Root = this.lcgMain;
            this.lcMain.Size = new System.Drawing.Size(887, 599);
            this.lcMain.TabIndex = 1;
            this.lcMain.Text = "layoutControl1";
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(768, 131);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(104, 20);
            this.txtRef.StyleController = this.lcMain;
            this.txtRef.TabIndex = 29;
            // 
            // chkTax
            // 
            this.chkTax.Location = new System.Drawing.Point(219, 570);
            this.chkTax.Name = "chkTax";
            this.chkTax.Properties.Caption = "ใบหักภาษี ณ ที่จ่าย ถูกต้อง (จะไม่ทำรายการซ้ำอีก)";
            this.chkTax.Size = new System.Drawing.Size(663, 19);
            this.chkTax.StyleController = this.lcMain;
            this.chkTax.TabIndex = 28;
            // 
            // txtAppNo
            // 
            this.txtAppNo.Location = new System.Drawing.Point(270, 85);
            this.txtAppNo.Name = "txtAppNo";
            this.txtAppNo.Size = new System.Drawing.Size(126, 20);
            this.txtAppNo.StyleController = this.lcMain;
            this.txtAppNo.TabIndex = 25;
            this.txtAppNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtPdsRev
            // 
            this.txtPdsRev.Location = new System.Drawing.Point(453, 85);
            this.txtPdsRev.Name = "txtPdsRev";
            this.txtPdsRev.Size = new System.Drawing.Size(220, 20);
            this.txtPdsRev.StyleController = this.lcMain;
            this.txtPdsRev.TabIndex = 24;
            this.txtPdsRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(553, 183);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "";
            this.chkConfirm.Size = new System.Drawing.Size(62, 19);
            this.chkConfirm.StyleController = this.lcMain;
            this.chkConfirm.TabIndex = 23;
            // 
            // chkPDS
            // 
            this.chkPDS.Location = new System.Drawing.Point(503, 183);
            this.chkPDS.Name = "chkPDS";
            this.chkPDS.Properties.Caption = "";
            this.chkPDS.Size = new System.Drawing.Size(46, 19);
            this.chkPDS.StyleController = this.lcMain;
            this.chkPDS.TabIndex = 22;
            this.chkPDS.CheckedChanged += new System.EventHandler(this.chkPDS_CheckedChanged);
            this.chkPDS.MouseHover += new System.EventHandler(this.chkPDS_MouseHover);
            // 
            // dtMFG
            // 
            this.dtMFG.EditValue = new System.DateTime(2010, 11, 22, 7, 59, 32, 119);
            this.dtMFG.Location = new System.Drawing.Point(131, 181);
            this.dtMFG.Name = "dtMFG";
            this.dtMFG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMFG.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtMFG.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtMFG.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtMFG.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtMFG.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.dtMFG.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtMFG.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.dtMFG.Properties.UseParentBackground = true;
            this.dtMFG.Properties.ValidateOnEnterKey = true;
            this.dtMFG.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtMFG.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMFG.Size = new System.Drawing.Size(115, 20);
            this.dtMFG.StyleController = this.lcMain;
            this.dtMFG.TabIndex = 18;
            this.dtMFG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtPDS
            // 
            this.txtPDS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPDS.Location = new System.Drawing.Point(379, 181);
            this.txtPDS.Name = "txtPDS";
            this.txtPDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPDS.Properties.DisplayFormat.FormatString = "n2";
            this.txtPDS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPDS.Properties.EditFormat.FormatString = "n2";
            this.txtPDS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPDS.Properties.NullText = "วัน";
            this.txtPDS.Size = new System.Drawing.Size(120, 20);
            this.txtPDS.StyleController = this.lcMain;
            this.txtPDS.TabIndex = 19;
            this.txtPDS.Visible = false;
            this.txtPDS.EditValueChanged += new System.EventHandler(this.txtPDS_EditValueChanged);
            // 
            // gdLookUpMethod
            // 
            this.gdLookUpMethod.EditValue = "เลือก";
            this.Err.SetIconAlignment(this.gdLookUpMethod, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.gdLookUpMethod.Location = new System.Drawing.Point(250, 181);
            this.gdLookUpMethod.Name = "gdLookUpMethod";
            this.gdLookUpMethod.Properties.AutoComplete = false;
            this.gdLookUpMethod.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gdLookUpMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("gdLookUpMethod.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.gdLookUpMethod.Properties.DataSource = this.cashMethodBindingSource;
            this.gdLookUpMethod.Properties.DisplayMember = "CASH_METHOD";
            this.gdLookUpMethod.Properties.NullText = "";
            this.gdLookUpMethod.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gdLookUpMethod.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.gdLookUpMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gdLookUpMethod.Properties.UseParentBackground = true;
            this.gdLookUpMethod.Properties.ValidateOnEnterKey = true;
            this.gdLookUpMethod.Properties.ValueMember = "CASH_METHOD";
            this.gdLookUpMethod.Properties.View = this.gvCashMethod;
            this.gdLookUpMethod.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonClick);
            this.gdLookUpMethod.Size = new System.Drawing.Size(125, 20);
            this.gdLookUpMethod.StyleController = this.lcMain;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            superToolTip1.FixedTooltipWidth = true;
            toolTipItem1.Text = "F7:<b>เพิ่มวิธีการชำระเงิน</b>";
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.MaxWidth = 210;
            this.gdLookUpMethod.SuperTip = superToolTip1;
            this.gdLookUpMethod.TabIndex = 17;
            this.gdLookUpMethod.EditValueChanged += new System.EventHandler(this.gdLookUpMethod_EditValueChanged);
            this.gdLookUpMethod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // cashMethodBindingSource
            // 
            this.cashMethodBindingSource.DataMember = "CASH_METHOD";
            this.cashMethodBindingSource.DataSource = this.dsCashMethod1;
            // 
            // dsCashMethod1
            // 
            this.dsCashMethod1.DataSetName = "dsCashMethod";
            this.dsCashMethod1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvCashMethod
            // 
            this.gvCashMethod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCASH_METHOD,
            this.colRECORD_STATUS});
            this.gvCashMethod.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCashMethod.Name = "gvCashMethod";
            this.gvCashMethod.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCashMethod.OptionsView.ShowAutoFilterRow = true;
            this.gvCashMethod.OptionsView.ShowColumnHeaders = false;
            this.gvCashMethod.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvCashMethod.OptionsView.ShowGroupPanel = false;
            // 
            // colCASH_METHOD
            // 
            this.colCASH_METHOD.Caption = "COLCASH_METHOD";
            this.colCASH_METHOD.FieldName = "CASH_METHOD";
            this.colCASH_METHOD.Name = "colCASH_METHOD";
            this.colCASH_METHOD.OptionsColumn.FixedWidth = true;
            this.colCASH_METHOD.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCASH_METHOD.Visible = true;
            this.colCASH_METHOD.VisibleIndex = 0;
            this.colCASH_METHOD.Width = 200;
            // 
            // colRECORD_STATUS
            // 
            this.colRECORD_STATUS.Caption = "colRECORD_STATUS";
            this.colRECORD_STATUS.FieldName = "RECORD_STATUS";
            this.colRECORD_STATUS.Name = "colRECORD_STATUS";
            this.colRECORD_STATUS.OptionsColumn.FixedWidth = true;
            this.colRECORD_STATUS.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colRECORD_STATUS.Width = 100;
            // 
            // gdLookUpTerm
            // 
            this.gdLookUpTerm.EditValue = "เลือก";
            this.Err.SetIconAlignment(this.gdLookUpTerm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.gdLookUpTerm.Location = new System.Drawing.Point(5, 181);
            this.gdLookUpTerm.Name = "gdLookUpTerm";
            this.gdLookUpTerm.Properties.AutoComplete = false;
            this.gdLookUpTerm.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gdLookUpTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("gdLookUpTerm.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.gdLookUpTerm.Properties.DataSource = this.cashTermBindingSource;
            this.gdLookUpTerm.Properties.DisplayMember = "TERM_NAME";
            this.gdLookUpTerm.Properties.NullText = "";
            this.gdLookUpTerm.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gdLookUpTerm.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.gdLookUpTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gdLookUpTerm.Properties.UseParentBackground = true;
            this.gdLookUpTerm.Properties.ValidateOnEnterKey = true;
            this.gdLookUpTerm.Properties.ValueMember = "TERM_NAME";
            this.gdLookUpTerm.Properties.View = this.gvCashTerm;
            this.gdLookUpTerm.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonClick);
            this.gdLookUpTerm.Size = new System.Drawing.Size(122, 20);
            this.gdLookUpTerm.StyleController = this.lcMain;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            superToolTip2.FixedTooltipWidth = true;
            toolTipItem2.Text = "F7:<b>เพิ่มเงื่อนไขการชำระ</b>";
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.MaxWidth = 210;
            this.gdLookUpTerm.SuperTip = superToolTip2;
            this.gdLookUpTerm.TabIndex = 12;
            this.gdLookUpTerm.EditValueChanged += new System.EventHandler(this.gdLookUpTerm_EditValueChanged);
            this.gdLookUpTerm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // cashTermBindingSource
            // 
            this.cashTermBindingSource.DataMember = "CASH_TERM";
            this.cashTermBindingSource.DataSource = this.dsCashTerm1;
            // 
            // dsCashTerm1
            // 
            this.dsCashTerm1.DataSetName = "dsCashTerm";
            this.dsCashTerm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvCashTerm
            // 
            this.gvCashTerm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTERM_NAME,
            this.colRecordStatus});
            this.gvCashTerm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCashTerm.Name = "gvCashTerm";
            this.gvCashTerm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCashTerm.OptionsView.ShowAutoFilterRow = true;
            this.gvCashTerm.OptionsView.ShowColumnHeaders = false;
            this.gvCashTerm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvCashTerm.OptionsView.ShowGroupPanel = false;
            // 
            // colTERM_NAME
            // 
            this.colTERM_NAME.Caption = "COLTERM_NAME";
            this.colTERM_NAME.FieldName = "TERM_NAME";
            this.colTERM_NAME.Name = "colTERM_NAME";
            this.colTERM_NAME.OptionsColumn.FixedWidth = true;
            this.colTERM_NAME.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colTERM_NAME.Visible = true;
            this.colTERM_NAME.VisibleIndex = 0;
            this.colTERM_NAME.Width = 200;
            // 
            // colRecordStatus
            // 
            this.colRecordStatus.Caption = "colRECORD_STATUS";
            this.colRecordStatus.FieldName = "RECORD_STATUS";
            this.colRecordStatus.Name = "colRecordStatus";
            this.colRecordStatus.OptionsColumn.FixedWidth = true;
            this.colRecordStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colRecordStatus.Width = 100;
            // 
            // txtDealAdd
            // 
            this.txtDealAdd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDealAdd.Location = new System.Drawing.Point(669, 165);
            this.txtDealAdd.Name = "txtDealAdd";
            this.txtDealAdd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDealAdd.Properties.Appearance.Options.UseFont = true;
            this.txtDealAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDealAdd.Properties.DisplayFormat.FormatString = "n2";
            this.txtDealAdd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDealAdd.Properties.EditFormat.FormatString = "n2";
            this.txtDealAdd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDealAdd.Properties.NullText = "วัน";
            this.txtDealAdd.Properties.ReadOnly = true;
            this.txtDealAdd.Size = new System.Drawing.Size(50, 22);
            this.txtDealAdd.StyleController = this.lcMain;
            this.txtDealAdd.TabIndex = 21;
            this.txtDealAdd.Visible = false;
            // 
            // txtDisAdd
            // 
            this.txtDisAdd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDisAdd.Location = new System.Drawing.Point(669, 191);
            this.txtDisAdd.Name = "txtDisAdd";
            this.txtDisAdd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisAdd.Properties.Appearance.Options.UseFont = true;
            this.txtDisAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDisAdd.Properties.DisplayFormat.FormatString = "n2";
            this.txtDisAdd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDisAdd.Properties.EditFormat.FormatString = "n2";
            this.txtDisAdd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDisAdd.Properties.NullText = "วัน";
            this.txtDisAdd.Properties.ReadOnly = true;
            this.txtDisAdd.Size = new System.Drawing.Size(50, 22);
            this.txtDisAdd.StyleController = this.lcMain;
            this.txtDisAdd.TabIndex = 20;
            this.txtDisAdd.Visible = false;
            this.txtDisAdd.EditValueChanged += new System.EventHandler(this.txtDisAdd_EditValueChanged);
            // 
            // txtDealMulti
            // 
            this.txtDealMulti.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDealMulti.Location = new System.Drawing.Point(723, 165);
            this.txtDealMulti.Name = "txtDealMulti";
            this.txtDealMulti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDealMulti.Properties.Mask.BeepOnError = true;
            this.txtDealMulti.Properties.Mask.EditMask = "f2";
            this.txtDealMulti.Properties.ReadOnly = true;
            this.txtDealMulti.Size = new System.Drawing.Size(50, 20);
            this.txtDealMulti.StyleController = this.lcMain;
            this.txtDealMulti.TabIndex = 14;
            // 
            // cboDiscAdd
            // 
            this.cboDiscAdd.EditValue = "ลด";
            this.cboDiscAdd.Location = new System.Drawing.Point(832, 165);
            this.cboDiscAdd.Name = "cboDiscAdd";
            this.cboDiscAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiscAdd.Properties.Items.AddRange(new object[] {
            "ลด",
            "เพิ่ม"});
            this.cboDiscAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDiscAdd.Size = new System.Drawing.Size(50, 20);
            this.cboDiscAdd.StyleController = this.lcMain;
            this.cboDiscAdd.TabIndex = 13;
            this.cboDiscAdd.SelectedIndexChanged += new System.EventHandler(this.cboDiscAdd_SelectedIndexChanged);
            this.cboDiscAdd.SelectedValueChanged += new System.EventHandler(this.cboDiscAdd_SelectedValueChanged);
            // 
            // gdLookUpCompany
            // 
            this.Err.SetIconAlignment(this.gdLookUpCompany, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.gdLookUpCompany.Location = new System.Drawing.Point(71, 35);
            this.gdLookUpCompany.Name = "gdLookUpCompany";
            this.gdLookUpCompany.Properties.ActionButtonIndex = 2;
            this.gdLookUpCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gdLookUpCompany.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gdLookUpCompany.Properties.Appearance.Options.UseFont = true;
            this.gdLookUpCompany.Properties.Appearance.Options.UseForeColor = true;
            this.gdLookUpCompany.Properties.AutoComplete = false;
            this.gdLookUpCompany.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            toolTipItem3.Text = "Press F5 For Add Provider";
            superToolTip3.Items.Add(toolTipItem3);
            this.gdLookUpCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Add New Provider", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("gdLookUpCompany.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "addNewBarItem", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("gdLookUpCompany.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Remove", "removeBarItem", superToolTip3, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", "closeBarItem", null, true)});
            this.gdLookUpCompany.Properties.DataSource = this.providerBindingSource;
            this.gdLookUpCompany.Properties.DisplayMember = "NAME";
            this.gdLookUpCompany.Properties.NullText = "";
            this.gdLookUpCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gdLookUpCompany.Properties.UseParentBackground = true;
            this.gdLookUpCompany.Properties.ValidateOnEnterKey = true;
            this.gdLookUpCompany.Properties.ValueMember = "PROVIDER";
            this.gdLookUpCompany.Properties.View = this.gvProvider;
            this.gdLookUpCompany.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Control_KeyPress);
            this.gdLookUpCompany.Size = new System.Drawing.Size(325, 22);
            this.gdLookUpCompany.StyleController = this.lcMain;
            toolTipItem4.Text = "Press F9 For Provider";
            superToolTip4.Items.Add(toolTipItem4);
            this.gdLookUpCompany.SuperTip = superToolTip4;
            this.gdLookUpCompany.TabIndex = 0;
            this.gdLookUpCompany.EditValueChanged += new System.EventHandler(this.Control_KeyPress);
            // 
            // providerBindingSource
            // 
            this.providerBindingSource.DataMember = "PROVIDER";
            this.providerBindingSource.DataSource = this.dsProvider1;
            // 
            // dsProvider1
            // 
            this.dsProvider1.DataSetName = "dsProvider";
            this.dsProvider1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvProvider
            // 
            this.gvProvider.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colPROVIDER});
            this.gvProvider.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProvider.Name = "gvProvider";
            this.gvProvider.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProvider.OptionsView.ShowAutoFilterRow = true;
            this.gvProvider.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvProvider.OptionsView.ShowGroupPanel = false;
            this.gvProvider.VertScrollTipFieldName = "NAME";
            // 
            // colNAME
            // 
            this.colNAME.Caption = "ชื่อบริษัท";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            this.colNAME.Width = 230;
            // 
            // colPROVIDER
            // 
            this.colPROVIDER.Caption = "รหัส";
            this.colPROVIDER.FieldName = "PROVIDER";
            this.colPROVIDER.Name = "colPROVIDER";
            this.colPROVIDER.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colPROVIDER.Visible = true;
            this.colPROVIDER.VisibleIndex = 1;
            this.colPROVIDER.Width = 80;
            // 
            // chkInVat
            // 
            this.chkInVat.Location = new System.Drawing.Point(103, 568);
            this.chkInVat.Name = "chkInVat";
            this.chkInVat.Properties.Caption = "VAT รวมในราคา";
            this.chkInVat.Size = new System.Drawing.Size(112, 19);
            this.chkInVat.StyleController = this.lcMain;
            this.chkInVat.TabIndex = 1;
            this.chkInVat.Visible = false;
            this.chkInVat.CheckedChanged += new System.EventHandler(this.chkInVat_CheckedChanged);
            // 
            // chkVatReg
            // 
            this.chkVatReg.Location = new System.Drawing.Point(5, 568);
            this.chkVatReg.Name = "chkVatReg";
            this.chkVatReg.Properties.Caption = "จดเป็น VAT";
            this.chkVatReg.Size = new System.Drawing.Size(94, 19);
            this.chkVatReg.StyleController = this.lcMain;
            this.chkVatReg.TabIndex = 0;
            this.chkVatReg.Visible = false;
            // 
            // txtTaxRef
            // 
            this.txtTaxRef.Location = new System.Drawing.Point(768, 35);
            this.txtTaxRef.Name = "txtTaxRef";
            this.txtTaxRef.Size = new System.Drawing.Size(104, 20);
            this.txtTaxRef.StyleController = this.lcMain;
            this.txtTaxRef.TabIndex = 6;
            this.txtTaxRef.EditValueChanged += new System.EventHandler(this.Control_Enter_KeyDown);
            this.txtTaxRef.Leave += new System.EventHandler(this.ButtonClick);
            this.txtTaxRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonClick);
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(71, 61);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(602, 20);
            this.txtBranch.StyleController = this.lcMain;
            this.txtBranch.TabIndex = 2;
            this.txtBranch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtTaxID
            // 
            this.txtTaxID.Location = new System.Drawing.Point(779, 191);
            this.txtTaxID.Name = "txtTaxID";
            this.txtTaxID.Size = new System.Drawing.Size(50, 20);
            this.txtTaxID.StyleController = this.lcMain;
            this.txtTaxID.TabIndex = 3;
            // 
            // txtPre
            // 
            this.txtPre.Location = new System.Drawing.Point(71, 85);
            this.txtPre.Name = "txtPre";
            this.txtPre.Size = new System.Drawing.Size(137, 20);
            this.txtPre.StyleController = this.lcMain;
            this.txtPre.TabIndex = 4;
            this.txtPre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // dtTaxDate
            // 
            this.dtTaxDate.EditValue = new System.DateTime(2008, 2, 8, 14, 22, 49, 437);
            this.dtTaxDate.Location = new System.Drawing.Point(768, 59);
            this.dtTaxDate.Name = "dtTaxDate";
            this.dtTaxDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTaxDate.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.dtTaxDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtTaxDate.Properties.NullDate = new System.DateTime(2008, 2, 8, 14, 23, 58, 359);
            this.dtTaxDate.Properties.UseParentBackground = true;
            this.dtTaxDate.Properties.ValidateOnEnterKey = true;
            this.dtTaxDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTaxDate.Size = new System.Drawing.Size(104, 20);
            this.dtTaxDate.StyleController = this.lcMain;
            this.dtTaxDate.TabIndex = 7;
            this.dtTaxDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lupDocType
            // 
            this.lupDocType.EditValue = "";
            this.lupDocType.Location = new System.Drawing.Point(453, 35);
            this.lupDocType.Name = "lupDocType";
            this.lupDocType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lupDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupDocType.Properties.DataSource = this.providerBindingSource;
            this.lupDocType.Properties.DisplayMember = "PROVIDER";
            this.lupDocType.Properties.ImmediatePopup = true;
            this.lupDocType.Properties.NullText = "";
            this.lupDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupDocType.Properties.ValueMember = "PROVIDER";
            this.lupDocType.Properties.View = this.gvDocType1;
            this.lupDocType.Size = new System.Drawing.Size(220, 20);
            this.lupDocType.StyleController = this.lcMain;
            this.lupDocType.TabIndex = 1;
            this.lupDocType.TabStop = false;
            this.lupDocType.EditValueChanged += new System.EventHandler(this.lupDocType_EditValueChanged);
            this.lupDocType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyPress);
            // 
            // gvDocType1
            // 
            this.gvDocType1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDOC_TYPE,
            this.colDOC_NAME});
            this.gvDocType1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocType1.Name = "gvDocType1";
            this.gvDocType1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocType1.OptionsView.ShowAutoFilterRow = true;
            this.gvDocType1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvDocType1.OptionsView.ShowGroupPanel = false;
            this.gvDocType1.VertScrollTipFieldName = "PROVIDER";
            // 
            // colDOC_TYPE
            // 
            this.colDOC_TYPE.Caption = "รูปแบบเอกสาร";
            this.colDOC_TYPE.FieldName = "NAME";
            this.colDOC_TYPE.Name = "colDOC_TYPE";
            this.colDOC_TYPE.Visible = true;
            this.colDOC_TYPE.VisibleIndex = 1;
            this.colDOC_TYPE.Width = 715;
            // 
            // colDOC_NAME
            // 
            this.colDOC_NAME.Caption = "colDOC_NAME";
            this.colDOC_NAME.FieldName = "PROVIDER";
            this.colDOC_NAME.Name = "colDOC_NAME";
            this.colDOC_NAME.Visible = true;
            this.colDOC_NAME.VisibleIndex = 0;
            this.colDOC_NAME.Width = 247;
            // 
            // gcList
            // 
            this.gcList.DataSource = this.autoCostBindingSource;
            this.gcList.Location = new System.Drawing.Point(110, 221);
            this.gcList.LookAndFeel.SkinName = "Blue";
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reProduct,
            this.productFocusIn,
            this.reBarcode,
            this.reUnit,
            this.reDate,
            this.rePriceUnit,
            this.rpvat});
            this.gcList.Size = new System.Drawing.Size(774, 345);
            this.gcList.TabIndex = 12;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // autoCostBindingSource
            // 
            this.autoCostBindingSource.DataMember = "PURCHASE_DETAIL";
            this.autoCostBindingSource.DataSource = this.dsPurchase_detail1;
            // 
            // dsPurchase_detail1
            // 
            this.dsPurchase_detail1.DataSetName = "dsPURCHASE_detail";
            this.dsPurchase_detail1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvList
            // 
            this.gvList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvList.Appearance.Row.Options.UseFont = true;
            this.gvList.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gvList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gvList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPRODUCT,
            this.colPRODUCT2,
            this.colPRODUCT_NAME,
            this.colNAME2,
            this.colBARCODE1,
            this.colCOST2,
            this.colUNIT,
            this.colQTY,
            this.costDocCol,
            this.colCOST,
            this.colPRICE,
            this.colAMOUNT,
            this.colCOST4,
            this.colREMARK,
            this.colPRICE2,
            this.colTOTAL,
            this.colEXPIRE_DATE,
            this.colDELETE_STATUS,
            this.colEXC});
            this.gvList.CustomizationFormBounds = new System.Drawing.Rectangle(918, 198, 216, 178);
            this.gvList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.costDocCol;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gvList.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvList.GridControl = this.gcList;
            this.gvList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AUTO_COST_PER_SET", this.costDocCol, "n2"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", this.colUNIT, "n2")});
            this.gvList.IndicatorWidth = 45;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "พิมพ์ข้อมูลเพื่อเพิ่มรายการ";
            this.gvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvList.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gvList.OptionsCustomization.AllowFilter = false;
            this.gvList.OptionsCustomization.AllowSort = false;
            this.gvList.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsPrint.ExpandAllDetails = true;
            this.gvList.OptionsPrint.PrintFilterInfo = true;
            this.gvList.OptionsSelection.MultiSelect = true;
            this.gvList.OptionsView.AllowHtmlDrawHeaders = true;
            this.gvList.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvList.OptionsView.ShowDetailButtons = false;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gvList.VertScrollTipFieldName = "PRODUCT";
            this.gvList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.Control_KeyPress);
            this.gvList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Control_KeyPress);
            this.gvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_Enter_KeyDown);
            this.gvList.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Control_Enter_KeyDown);
            this.gvList.Layout += new System.EventHandler(this.gvList_Layout);
            this.gvList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_KeyPress);
            this.gvList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // colPRODUCT
            // 
            this.colPRODUCT.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRODUCT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRODUCT.Caption = "รหัสสินค้า";
            this.colPRODUCT.ColumnEdit = this.reProduct;
            this.colPRODUCT.FieldName = "PRODUCT";
            this.colPRODUCT.Name = "colPRODUCT";
            this.colPRODUCT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT.OptionsColumn.AllowMove = false;
            this.colPRODUCT.OptionsColumn.AllowSize = false;
            this.colPRODUCT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT.Visible = true;
            this.colPRODUCT.VisibleIndex = 0;
            this.colPRODUCT.Width = 133;
            // 
            // reProduct
            // 
            this.reProduct.ActionButtonIndex = 2;
            this.reProduct.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            serializableAppearanceObject7.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.reProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("reProduct.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", "addNewBarItem", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("reProduct.Buttons3"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)), serializableAppearanceObject7, "", "removeBarItem", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("reProduct.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", "closeBarItem", null, true)});
            this.reProduct.DataSource = this.productBindingSource;
            this.reProduct.DisplayMember = "PRODUCT";
            this.reProduct.ImmediatePopup = true;
            this.reProduct.Name = "reProduct";
            this.reProduct.NullText = "";
            this.reProduct.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.reProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.reProduct.ValueMember = "PRODUCT";
            this.reProduct.View = this.gvProduct;
            this.reProduct.DoubleClick += new System.EventHandler(this.reProduct_DoubleClick);
            this.reProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvList_Layout);
            this.reProduct.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.Control_Enter_KeyDown);
            this.reProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Control_Enter_KeyDown);
            // 
            // productBindingSource
            // 
            this.productBindingSource.DataMember = "PRODUCT";
            this.productBindingSource.DataSource = this.dsProduct;
            // 
            // dsProduct
            // 
            this.dsProduct.DataSetName = "dsPRODUCT";
            this.dsProduct.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvProduct
            // 
            this.gvProduct.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gvProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPRODUCT1,
            this.colNAME1,
            this.colBARCODE,
            this.colTYPE,
            this.colGROUP,
            this.colGROUP1});
            this.gvProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProduct.Name = "gvProduct";
            this.gvProduct.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gvProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProduct.OptionsView.ShowAutoFilterRow = true;
            this.gvProduct.OptionsView.ShowFooter = true;
            this.gvProduct.OptionsView.ShowGroupPanel = false;
            this.gvProduct.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.Control_Enter_KeyDown);
            // 
            // colPRODUCT1
            // 
            this.colPRODUCT1.Caption = "รหัสสินค้า";
            this.colPRODUCT1.FieldName = "PRODUCT";
            this.colPRODUCT1.Name = "colPRODUCT1";
            this.colPRODUCT1.Visible = true;
            this.colPRODUCT1.VisibleIndex = 0;
            // 
            // colNAME1
            // 
            this.colNAME1.Caption = "ชื่อสินค้า";
            this.colNAME1.FieldName = "NAME";
            this.colNAME1.Name = "colNAME1";
            this.colNAME1.Visible = true;
            this.colNAME1.VisibleIndex = 1;
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "บาร์โค้ด";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 3;
            // 
            // colTYPE
            // 
            this.colTYPE.Caption = "ประเภท";
            this.colTYPE.DisplayFormat.FormatString = "n2";
            this.colTYPE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTYPE.FieldName = "TYPE";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.OptionsColumn.ReadOnly = true;
            this.colTYPE.Visible = true;
            this.colTYPE.VisibleIndex = 4;
            // 
            // colGROUP
            // 
            this.colGROUP.Caption = "ผู้ขาย";
            this.colGROUP.DisplayFormat.FormatString = "n2";
            this.colGROUP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGROUP.FieldName = "VEND_NAME";
            this.colGROUP.Name = "colGROUP";
            this.colGROUP.OptionsColumn.ReadOnly = true;
            this.colGROUP.Visible = true;
            this.colGROUP.VisibleIndex = 5;
            // 
            // colGROUP1
            // 
            this.colGROUP1.Caption = "กลุ่ม";
            this.colGROUP1.FieldName = "CLASS_PATH";
            this.colGROUP1.Name = "colGROUP1";
            this.colGROUP1.Visible = true;
            this.colGROUP1.VisibleIndex = 2;
            // 
            // colPRODUCT2
            // 
            this.colPRODUCT2.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRODUCT2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRODUCT2.Caption = "ชื่อสินค้า";
            this.colPRODUCT2.ColumnEdit = this.reBarcode;
            this.colPRODUCT2.FieldName = "NAME";
            this.colPRODUCT2.Name = "colPRODUCT2";
            this.colPRODUCT2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT2.OptionsColumn.AllowMove = false;
            this.colPRODUCT2.OptionsColumn.AllowSize = false;
            this.colPRODUCT2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT2.Visible = true;
            this.colPRODUCT2.VisibleIndex = 1;
            this.colPRODUCT2.Width = 265;
            // 
            // reBarcode
            // 
            this.reBarcode.ActionButtonIndex = 2;
            this.reBarcode.AutoHeight = false;
            this.reBarcode.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.reBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("reBarcode.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", "addNewBarItem", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(resources.GetObject("reBarcode.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", "removeBarItem", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", "closeBarItem", null, true)});
            this.reBarcode.DataSource = this.productBindingSource;
            this.reBarcode.DisplayMember = "NAME";
            this.reBarcode.ImmediatePopup = true;
            this.reBarcode.Name = "reBarcode";
            this.reBarcode.NullText = "";
            this.reBarcode.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.reBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.reBarcode.ValueMember = "PRODUCT";
            this.reBarcode.View = this.barView;
            this.reBarcode.DoubleClick += new System.EventHandler(this.reBarcode_DoubleClick);
            this.reBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvList_Layout);
            this.reBarcode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.Control_KeyPress);
            // 
            // barView
            // 
            this.barView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarPRODUCT,
            this.colBarNAME,
            this.colBarBARCODE,
            this.colBarTYPE,
            this.colBarGROUP,
            this.colBarCLASS});
            this.barView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.barView.Name = "barView";
            this.barView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barView.OptionsView.ShowAutoFilterRow = true;
            this.barView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.barView.OptionsView.ShowGroupPanel = false;
            // 
            // colBarPRODUCT
            // 
            this.colBarPRODUCT.Caption = "รหัสสินค้า";
            this.colBarPRODUCT.FieldName = "PRODUCT";
            this.colBarPRODUCT.Name = "colBarPRODUCT";
            this.colBarPRODUCT.Visible = true;
            this.colBarPRODUCT.VisibleIndex = 0;
            // 
            // colBarNAME
            // 
            this.colBarNAME.Caption = "ชื่อสินค้า";
            this.colBarNAME.FieldName = "NAME";
            this.colBarNAME.Name = "colBarNAME";
            this.colBarNAME.Visible = true;
            this.colBarNAME.VisibleIndex = 1;
            // 
            // colBarBARCODE
            // 
            this.colBarBARCODE.Caption = "บาร์โค้ด";
            this.colBarBARCODE.FieldName = "BARCODE";
            this.colBarBARCODE.Name = "colBarBARCODE";
            this.colBarBARCODE.Visible = true;
            this.colBarBARCODE.VisibleIndex = 3;
            // 
            // colBarTYPE
            // 
            this.colBarTYPE.Caption = "ประเภท";
            this.colBarTYPE.DisplayFormat.FormatString = "n2";
            this.colBarTYPE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBarTYPE.FieldName = "TYPE";
            this.colBarTYPE.Name = "colBarTYPE";
            this.colBarTYPE.OptionsColumn.ReadOnly = true;
            this.colBarTYPE.Visible = true;
            this.colBarTYPE.VisibleIndex = 4;
            // 
            // colBarGROUP
            // 
            this.colBarGROUP.Caption = "ผู้ขาย";
            this.colBarGROUP.DisplayFormat.FormatString = "n2";
            this.colBarGROUP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBarGROUP.FieldName = "VEND_NAME";
            this.colBarGROUP.Name = "colBarGROUP";
            this.colBarGROUP.OptionsColumn.ReadOnly = true;
            this.colBarGROUP.Visible = true;
            this.colBarGROUP.VisibleIndex = 5;
            // 
            // colBarCLASS
            // 
            this.colBarCLASS.Caption = "กลุ่ม";
            this.colBarCLASS.FieldName = "CLASS_PATH";
            this.colBarCLASS.Name = "colBarCLASS";
            this.colBarCLASS.Visible = true;
            this.colBarCLASS.VisibleIndex = 2;
            // 
            // colPRODUCT_NAME
            // 
            this.colPRODUCT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRODUCT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRODUCT_NAME.Caption = "ชื่อสินค้า";
            this.colPRODUCT_NAME.FieldName = "NAME";
            this.colPRODUCT_NAME.Name = "colPRODUCT_NAME";
            this.colPRODUCT_NAME.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT_NAME.OptionsColumn.AllowSize = false;
            this.colPRODUCT_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRODUCT_NAME.Width = 81;
            // 
            // colNAME2
            // 
            this.colNAME2.AppearanceHeader.Options.UseTextOptions = true;
            this.colNAME2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNAME2.Caption = "บาร์โค้ด";
            this.colNAME2.ColumnEdit = this.productFocusIn;
            this.colNAME2.FieldName = "BARCODE";
            this.colNAME2.Name = "colNAME2";
            this.colNAME2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNAME2.OptionsColumn.AllowSize = false;
            this.colNAME2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNAME2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNAME2.Visible = true;
            this.colNAME2.VisibleIndex = 3;
            this.colNAME2.Width = 137;
            // 
            // productFocusIn
            // 
            this.productFocusIn.AutoHeight = false;
            this.productFocusIn.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.productFocusIn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productFocusIn.DataSource = this.productFocusInBindingSource;
            this.productFocusIn.DisplayMember = "BARCODE";
            this.productFocusIn.ImmediatePopup = true;
            this.productFocusIn.Name = "productFocusIn";
            this.productFocusIn.NullText = "";
            this.productFocusIn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.productFocusIn.ValueMember = "PRODUCT";
            this.productFocusIn.View = this.productView;
            this.productFocusIn.DoubleClick += new System.EventHandler(this.productFocusIn_DoubleClick);
            this.productFocusIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvList_Layout);
            this.productFocusIn.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.gvList_Layout);
            // 
            // productFocusInBindingSource
            // 
            this.productFocusInBindingSource.DataMember = "std_inv";
            this.productFocusInBindingSource.DataSource = this.dsStock1;
            // 
            // dsStock1
            // 
            this.dsStock1.DataSetName = "dsStock";
            this.dsStock1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // productView
            // 
            this.productView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.productView.Name = "productView";
            this.productView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.productView.OptionsView.ShowGroupPanel = false;
            // 
            // colBARCODE1
            // 
            this.colBARCODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.colBARCODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBARCODE1.Caption = "หน่วย";
            this.colBARCODE1.ColumnEdit = this.rpvat;
            this.colBARCODE1.CustomizationCaption = "VAT";
            this.colBARCODE1.FieldName = "VAT";
            this.colBARCODE1.Name = "colBARCODE1";
            this.colBARCODE1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBARCODE1.OptionsColumn.AllowSize = false;
            this.colBARCODE1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBARCODE1.Visible = true;
            this.colBARCODE1.VisibleIndex = 9;
            this.colBARCODE1.Width = 55;
            // 
            // rpvat
            // 
            this.rpvat.AutoHeight = false;
            this.rpvat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpvat.DataSource = this.vat1BindingSource;
            this.rpvat.DisplayMember = "VAT";
            this.rpvat.Name = "rpvat";
            this.rpvat.NullText = "";
            this.rpvat.ValueMember = "VAT";
            this.rpvat.View = this.vatView;
            // 
            // vat1BindingSource
            // 
            this.vat1BindingSource.DataMember = "VAT";
            this.vat1BindingSource.DataSource = this.dsVAT1;
            // 
            // dsVAT1
            // 
            this.dsVAT1.DataSetName = "dsVAT";
            this.dsVAT1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vatView
            // 
            this.vatView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.vatView.Name = "vatView";
            this.vatView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vatView.OptionsView.ShowGroupPanel = false;
            this.vatView.OptionsView.ShowIndicator = false;
            this.vatView.PreviewFieldName = "VAT";
            this.vatView.VertScrollTipFieldName = "VAT";
            // 
            // colCOST2
            // 
            this.colCOST2.AppearanceHeader.Options.UseTextOptions = true;
            this.colCOST2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCOST2.Caption = "ต้นทุนรวม";
            this.colCOST2.ColumnEdit = this.rePriceUnit;
            this.colCOST2.FieldName = "TOTAL_COST";
            this.colCOST2.GroupFormat.FormatString = "n2";
            this.colCOST2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCOST2.Name = "colCOST2";
            this.colCOST2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCOST2.OptionsColumn.AllowSize = false;
            this.colCOST2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCOST2.SummaryItem.DisplayFormat = "n2";
            this.colCOST2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCOST2.Visible = true;
            this.colCOST2.VisibleIndex = 10;
            this.colCOST2.Width = 100;
            // 
            // colUNIT
            // 
            this.colUNIT.AppearanceHeader.Options.UseTextOptions = true;
            this.colUNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUNIT.Caption = "Cost/Set";
            this.colUNIT.ColumnEdit = this.rePriceUnit;
            this.colUNIT.CustomizationCaption = "Cost/Set";
            this.colUNIT.FieldName = "VAT";
            this.colUNIT.GroupFormat.FormatString = "n2";
            this.colUNIT.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUNIT.Name = "colUNIT";
            this.colUNIT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUNIT.OptionsColumn.AllowMove = false;
            this.colUNIT.OptionsColumn.AllowSize = false;
            this.colUNIT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUNIT.Visible = true;
            this.colUNIT.VisibleIndex = 5;
            this.colUNIT.Width = 91;
            // 
            // colQTY
            // 
            this.colQTY.AppearanceHeader.Options.UseTextOptions = true;
            this.colQTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQTY.Caption = "Cost";
            this.colQTY.ColumnEdit = this.rePriceUnit;
            this.colQTY.CustomizationCaption = "Cost";
            this.colQTY.FieldName = "VAT";
            this.colQTY.Name = "colQTY";
            this.colQTY.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQTY.OptionsColumn.AllowMove = false;
            this.colQTY.OptionsColumn.AllowSize = false;
            this.colQTY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQTY.Visible = true;
            this.colQTY.VisibleIndex = 4;
            this.colQTY.Width = 90;
            // 
            // colCOST
            // 
            this.colCOST.AppearanceHeader.Options.UseTextOptions = true;
            this.colCOST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCOST.Caption = "ต้นทุน/หน่วย";
            this.colCOST.ColumnEdit = this.reUnit;
            this.colCOST.CustomizationCaption = "Cost Unit";
            this.colCOST.FieldName = "COST";
            this.colCOST.Name = "colCOST";
            this.colCOST.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCOST.OptionsColumn.AllowMove = false;
            this.colCOST.OptionsColumn.AllowSize = false;
            this.colCOST.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCOST.Visible = true;
            this.colCOST.VisibleIndex = 2;
            this.colCOST.Width = 77;
            // 
            // reUnit
            // 
            this.reUnit.AutoHeight = false;
            this.reUnit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.reUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reUnit.DataSource = this.unitBindingSource;
            this.reUnit.DisplayMember = "CLASS_PATH";
            this.reUnit.ImmediatePopup = true;
            this.reUnit.Name = "reUnit";
            this.reUnit.NullText = "";
            this.reUnit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.reUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.reUnit.ValueMember = "UNIT";
            this.reUnit.View = this.unitView;
            this.reUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvList_Layout);
            this.reUnit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ButtonClick);
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataMember = "stady_unit";
            this.unitBindingSource.DataSource = this.dsUnit1;
            // 
            // dsUnit1
            // 
            this.dsUnit1.DataSetName = "dsUnit";
            this.dsUnit1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // unitView
            // 
            this.unitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitCode,
            this.colUnitName});
            this.unitView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.unitView.Name = "unitView";
            this.unitView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.unitView.OptionsView.ShowGroupPanel = false;
            // 
            // colUnitCode
            // 
            this.colUnitCode.Caption = "หน่วย";
            this.colUnitCode.FieldName = "UNIT";
            this.colUnitCode.Name = "colUnitCode";
            this.colUnitCode.Visible = true;
            this.colUnitCode.VisibleIndex = 0;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "กลุ่ม";
            this.colUnitName.FieldName = "CLASS_PATH";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 1;
            // 
            // colPRICE
            // 
            this.colPRICE.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRICE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRICE.Caption = "High Level";
            this.colPRICE.ColumnEdit = this.rePriceUnit;
            this.colPRICE.CustomizationCaption = "ราคา/หน่วย";
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRICE.OptionsColumn.AllowMove = false;
            this.colPRICE.OptionsColumn.AllowSize = false;
            this.colPRICE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRICE.Width = 71;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.colAMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAMOUNT.Caption = "จำนวน";
            this.colAMOUNT.ColumnEdit = this.rePriceUnit;
            this.colAMOUNT.CustomizationCaption = "Amount";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAMOUNT.OptionsColumn.AllowSize = false;
            this.colAMOUNT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAMOUNT.SummaryItem.DisplayFormat = "n2";
            this.colAMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 8;
            this.colAMOUNT.Width = 120;
            // 
            // colCOST4
            // 
            this.colCOST4.Caption = "ภาษี";
            this.colCOST4.DisplayFormat.FormatString = "n2";
            this.colCOST4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCOST4.FieldName = "TAX_AMOUNT";
            this.colCOST4.Name = "colCOST4";
            this.colCOST4.OptionsColumn.ReadOnly = true;
            this.colCOST4.SummaryItem.DisplayFormat = "n2";
            this.colCOST4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCOST4.Visible = true;
            this.colCOST4.VisibleIndex = 11;
            this.colCOST4.Width = 120;
            // 
            // colREMARK
            // 
            this.colREMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.colREMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREMARK.Caption = "หมายเหตุ:";
            this.colREMARK.FieldName = "REMARK";
            this.colREMARK.Name = "colREMARK";
            this.colREMARK.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colREMARK.OptionsColumn.AllowMove = false;
            this.colREMARK.OptionsColumn.AllowSize = false;
            this.colREMARK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colREMARK.Width = 62;
            // 
            // colPRICE2
            // 
            this.colPRICE2.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRICE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRICE2.FieldName = "AUTO_ID";
            this.colPRICE2.Name = "colPRICE2";
            this.colPRICE2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRICE2.OptionsColumn.AllowMove = false;
            this.colPRICE2.OptionsColumn.AllowSize = false;
            this.colPRICE2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRICE2.OptionsColumn.ShowInCustomizationForm = false;
            this.colPRICE2.Width = 81;
            // 
            // colTOTAL
            // 
            this.colTOTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colTOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTOTAL.Caption = "จำนวนเงิน";
            this.colTOTAL.ColumnEdit = this.rePriceUnit;
            this.colTOTAL.FieldName = "TOTAL";
            this.colTOTAL.Name = "TOTAL";
            this.colTOTAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTOTAL.OptionsColumn.AllowSize = false;
            this.colTOTAL.ShowUnboundExpressionMenu = true;
            this.colTOTAL.SummaryItem.DisplayFormat = "n2";
            this.colTOTAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTOTAL.UnboundExpression = "[UNIT_COST]*[QTY]";
            this.colTOTAL.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTOTAL.Visible = true;
            this.colTOTAL.VisibleIndex = 12;
            this.colTOTAL.Width = 104;
            // 
            // colEXPIRE_DATE
            // 
            this.colEXPIRE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colEXPIRE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEXPIRE_DATE.Caption = "วันหมดอายุ";
            this.colEXPIRE_DATE.ColumnEdit = this.reDate;
            this.colEXPIRE_DATE.CustomizationCaption = "วันหมดอายุ";
            this.colEXPIRE_DATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colEXPIRE_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEXPIRE_DATE.FieldName = "EXPIRE_DATE";
            this.colEXPIRE_DATE.Name = "colEXPIRE_DATE";
            this.colEXPIRE_DATE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colEXPIRE_DATE.OptionsColumn.AllowMove = false;
            this.colEXPIRE_DATE.OptionsColumn.AllowSize = false;
            this.colEXPIRE_DATE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEXPIRE_DATE.Width = 91;
            // 
            // reDate
            // 
            this.reDate.AutoHeight = false;
            this.reDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.reDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.reDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.reDate.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.reDate.Mask.EditMask = "dd/MM/yyyy";
            this.reDate.Name = "reDate";
            this.reDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colDELETE_STATUS
            // 
            this.colDELETE_STATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.colDELETE_STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDELETE_STATUS.Caption = "DELETE_STATUS";
            this.colDELETE_STATUS.CustomizationCaption = "Delete Status";
            this.colDELETE_STATUS.FieldName = "DELETE_STATUS";
            this.colDELETE_STATUS.Name = "colDELETE_STATUS";
            this.colDELETE_STATUS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDELETE_STATUS.OptionsColumn.AllowMove = false;
            this.colDELETE_STATUS.OptionsColumn.AllowSize = false;
            this.colDELETE_STATUS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDELETE_STATUS.Width = 42;
            // 
            // colEXC
            // 
            this.colEXC.Caption = "EXC";
            this.colEXC.DisplayFormat.FormatString = "n2";
            this.colEXC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEXC.FieldName = "EXC";
            this.colEXC.Name = "colEXC";
            this.colEXC.Visible = true;
            this.colEXC.VisibleIndex = 7;
            this.colEXC.Width = 55;
            // 
            // meRemark
            // 
            this.meRemark.Location = new System.Drawing.Point(71, 109);
            this.meRemark.Name = "meRemark";
            this.meRemark.Size = new System.Drawing.Size(602, 42);
            this.meRemark.StyleController = this.lcMain;
            this.meRemark.TabIndex = 5;
            this.meRemark.TabStop = false;
            this.meRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lupEmployee
            // 
            this.lupEmployee.Location = new System.Drawing.Point(768, 83);
            this.lupEmployee.Name = "lupEmployee";
            this.lupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupEmployee.Properties.DataSource = this.dsEmployeeSaleBindingSource;
            this.lupEmployee.Properties.DisplayMember = "TITLE_CODE";
            this.lupEmployee.Properties.NullText = "";
            this.lupEmployee.Properties.ValueMember = "CUR_EMP_ID";
            this.lupEmployee.Properties.View = this.gvEmployee;
            this.lupEmployee.Size = new System.Drawing.Size(104, 20);
            this.lupEmployee.StyleController = this.lcMain;
            this.lupEmployee.TabIndex = 26;
            this.lupEmployee.TabStop = false;
            this.lupEmployee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // dsEmployeeSaleBindingSource
            // 
            this.dsEmployeeSaleBindingSource.DataMember = "EMPLOYEE_SALE";
            this.dsEmployeeSaleBindingSource.DataSource = this.dsEmployee1;
            // 
            // dsEmployee1
            // 
            this.dsEmployee1.DataSetName = "dsEmployee";
            this.dsEmployee1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvEmployee
            // 
            this.gvEmployee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCUR_EMP_ID,
            this.colTITLE_CODE});
            this.gvEmployee.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmployee.Name = "gvEmployee";
            this.gvEmployee.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmployee.OptionsView.ShowAutoFilterRow = true;
            this.gvEmployee.OptionsView.ShowGroupPanel = false;
            // 
            // colCUR_EMP_ID
            // 
            this.colCUR_EMP_ID.Caption = "CUR_EMP_ID";
            this.colCUR_EMP_ID.FieldName = "CUR_EMP_ID";
            this.colCUR_EMP_ID.Name = "colCUR_EMP_ID";
            this.colCUR_EMP_ID.Visible = true;
            this.colCUR_EMP_ID.VisibleIndex = 0;
            // 
            // colTITLE_CODE
            // 
            this.colTITLE_CODE.Caption = "TITLE_CODE";
            this.colTITLE_CODE.FieldName = "TITLE_CODE";
            this.colTITLE_CODE.Name = "colTITLE_CODE";
            this.colTITLE_CODE.Visible = true;
            this.colTITLE_CODE.VisibleIndex = 1;
            // 
            // dtProdate
            // 
            this.dtProdate.EditValue = null;
            this.dtProdate.Location = new System.Drawing.Point(768, 107);
            this.dtProdate.Name = "dtProdate";
            this.dtProdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtProdate.Properties.Mask.EditMask = "";
            this.dtProdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dtProdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtProdate.Size = new System.Drawing.Size(104, 20);
            this.dtProdate.StyleController = this.lcMain;
            this.dtProdate.TabIndex = 27;
            this.dtProdate.TabStop = false;
            // 
            // lcgMain
            // 
            this.lcgMain.CustomizationFormText = "Root";
            this.lcgMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liHead,
            this.liGrid,
            this.lciVat,
            this.lciInVat,
            this.lcgHead,
            this.lcSpaceIn,
            this.lcSpcPre,
            this.lciAppv,
            this.lciAPPV,
            this.emptyspaceItem1,
            this.lciProdate,
            this.lciPds,
            this.lciUnit,
            this.lciTransType,
            this.lciDealMulti,
            this.liCredit,
            this.liVatIn,
            this.lblGrdDt,
            this.lblPrintLnRcd,
            this.liPds});
            this.lcgMain.Location = new System.Drawing.Point(0, 0);
            this.lcgMain.Name = "Root";
            this.lcgMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgMain.Size = new System.Drawing.Size(887, 599);
            this.lcgMain.Text = "Root";
            this.lcgMain.TextVisible = false;
            // 
            // liHead
            // 
            this.liHead.CustomizationFormText = "gcHead";
            this.liHead.Location = new System.Drawing.Point(0, 218);
            this.liHead.Name = "gcHead";
            this.liHead.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liHead.Size = new System.Drawing.Size(101, 345);
            this.liHead.Text = "gcHead";
            this.liHead.TextSize = new System.Drawing.Size(0, 0);
            this.liHead.TextToControlDistance = 0;
            this.liHead.TextVisible = false;
            this.liHead.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liGrid
            // 
            this.liGrid.Control = this.gcList;
            this.liGrid.CustomizationFormText = "gcList";
            this.liGrid.Location = new System.Drawing.Point(107, 218);
            this.liGrid.Name = "gcList";
            this.liGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liGrid.Size = new System.Drawing.Size(774, 345);
            this.liGrid.Text = "gcList";
            this.liGrid.TextSize = new System.Drawing.Size(0, 0);
            this.liGrid.TextToControlDistance = 0;
            this.liGrid.TextVisible = false;
            // 
            // lciVat
            // 
            this.lciVat.Control = this.chkVatReg;
            this.lciVat.CustomizationFormText = "lciVat";
            this.lciVat.Location = new System.Drawing.Point(0, 563);
            this.lciVat.MaxSize = new System.Drawing.Size(98, 30);
            this.lciVat.MinSize = new System.Drawing.Size(98, 30);
            this.lciVat.Name = "lciVat";
            this.lciVat.Size = new System.Drawing.Size(98, 30);
            this.lciVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVat.Text = "lciVat";
            this.lciVat.TextSize = new System.Drawing.Size(0, 0);
            this.lciVat.TextToControlDistance = 0;
            this.lciVat.TextVisible = false;
            this.lciVat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciInVat
            // 
            this.lciInVat.Control = this.chkInVat;
            this.lciInVat.CustomizationFormText = "lciInVat";
            this.lciInVat.Location = new System.Drawing.Point(98, 563);
            this.lciInVat.MaxSize = new System.Drawing.Size(116, 30);
            this.lciInVat.MinSize = new System.Drawing.Size(116, 30);
            this.lciInVat.Name = "lciInVat";
            this.lciInVat.Size = new System.Drawing.Size(116, 30);
            this.lciInVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciInVat.Text = "lciInVat";
            this.lciInVat.TextSize = new System.Drawing.Size(0, 0);
            this.lciInVat.TextToControlDistance = 0;
            this.lciInVat.TextVisible = false;
            this.lciInVat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgHead
            // 
            this.lcgHead.CustomizationFormText = "lcgHead";
            this.lcgHead.ExpandButtonVisible = true;
            this.lcgHead.ExpandOnDoubleClick = true;
            this.lcgHead.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgFoot,
            this.lcRight,
            this.lcSplitter});
            this.lcgHead.Location = new System.Drawing.Point(0, 0);
            this.lcgHead.Name = "lcgHead";
            this.lcgHead.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgHead.Size = new System.Drawing.Size(881, 160);
            this.lcgHead.Text = "lcgHead";
            // 
            // lcgFoot
            // 
            this.lcgFoot.CustomizationFormText = "lcgFoot";
            this.lcgFoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcCenper,
            this.ciRemark,
            this.liCusName,
            this.lcInVcode,
            this.lcInVat,
            this.lcTax2,
            this.lcInvoice});
            this.lcgFoot.Location = new System.Drawing.Point(0, 0);
            this.lcgFoot.Name = "lcgFoot";
            this.lcgFoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgFoot.Size = new System.Drawing.Size(672, 130);
            this.lcgFoot.Text = "lcgFoot";
            this.lcgFoot.TextVisible = false;
            // 
            // lcCenper
            // 
            this.lcCenper.Control = this.gdLookUpCompany;
            this.lcCenper.CustomizationFormText = "ลูกค้าหมวด:";
            this.lcCenper.Location = new System.Drawing.Point(0, 0);
            this.lcCenper.Name = "lcCenper";
            this.lcCenper.OptionsToolTip.ToolTip = "Provider";
            this.lcCenper.Size = new System.Drawing.Size(385, 26);
            this.lcCenper.Text = "ชื่อ:";
            this.lcCenper.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcCenper.TextSize = new System.Drawing.Size(51, 13);
            this.lcCenper.TextToControlDistance = 5;
            // 
            // ciRemark
            // 
            this.ciRemark.Control = this.meRemark;
            this.ciRemark.CustomizationFormText = "หมายเหตุ:";
            this.ciRemark.Location = new System.Drawing.Point(0, 74);
            this.ciRemark.Name = "ciRemark";
            this.ciRemark.Size = new System.Drawing.Size(662, 46);
            this.ciRemark.Text = "หมายเหตุ:";
            this.ciRemark.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciRemark.TextSize = new System.Drawing.Size(51, 20);
            this.ciRemark.TextToControlDistance = 5;
            // 
            // liCusName
            // 
            this.liCusName.Control = this.txtPdsRev;
            this.liCusName.CustomizationFormText = "ส่วนลดท้ายบิล";
            this.liCusName.Location = new System.Drawing.Point(385, 50);
            this.liCusName.Name = "liCusName";
            this.liCusName.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.liCusName.Size = new System.Drawing.Size(277, 24);
            this.liCusName.Text = "ส่วนลดท้ายบิล";
            this.liCusName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liCusName.TextSize = new System.Drawing.Size(40, 13);
            this.liCusName.TextToControlDistance = 5;
            // 
            // lcInVcode
            // 
            this.lcInVcode.Control = this.txtPre;
            this.lcInVcode.CustomizationFormText = "เลขที่ใบส่งของ :";
            this.lcInVcode.Location = new System.Drawing.Point(0, 50);
            this.lcInVcode.Name = "lcInVcode";
            this.lcInVcode.Size = new System.Drawing.Size(197, 24);
            this.lcInVcode.Text = "เลขที่ใบส่งของ :";
            this.lcInVcode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcInVcode.TextSize = new System.Drawing.Size(51, 13);
            this.lcInVcode.TextToControlDistance = 5;
            // 
            // lcInVat
            // 
            this.lcInVat.Control = this.txtBranch;
            this.lcInVat.CustomizationFormText = "หมายเหตุ";
            this.lcInVat.Location = new System.Drawing.Point(0, 26);
            this.lcInVat.Name = "lcInVat";
            this.lcInVat.Size = new System.Drawing.Size(662, 24);
            this.lcInVat.Text = "หมายเหตุ";
            this.lcInVat.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcInVat.TextSize = new System.Drawing.Size(51, 13);
            this.lcInVat.TextToControlDistance = 5;
            // 
            // lcTax2
            // 
            this.lcTax2.Control = this.txtAppNo;
            this.lcTax2.CustomizationFormText = "เลขที่เอกสาร :";
            this.lcTax2.Location = new System.Drawing.Point(197, 50);
            this.lcTax2.Name = "lcTax2";
            this.lcTax2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lcTax2.Size = new System.Drawing.Size(188, 24);
            this.lcTax2.Text = "เลขที่เอกสาร :";
            this.lcTax2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcTax2.TextSize = new System.Drawing.Size(50, 20);
            this.lcTax2.TextToControlDistance = 5;
            // 
            // lcInvoice
            // 
            this.lcInvoice.Control = this.lupDocType;
            this.lcInvoice.CustomizationFormText = "layoutControlItem14";
            this.lcInvoice.Location = new System.Drawing.Point(385, 0);
            this.lcInvoice.Name = "lcInvoice";
            this.lcInvoice.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lcInvoice.Size = new System.Drawing.Size(277, 26);
            this.lcInvoice.Text = "รูปแบบเอกสาร :";
            this.lcInvoice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcInvoice.TextSize = new System.Drawing.Size(40, 13);
            this.lcInvoice.TextToControlDistance = 5;
            // 
            // lcRight
            // 
            this.lcRight.CustomizationFormText = "liRight";
            this.lcRight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciTaxCus,
            this.ciTaxDT,
            this.liRightCR,
            this.lciProduceDate,
            this.ctlProvider});
            this.lcRight.Location = new System.Drawing.Point(678, 0);
            this.lcRight.Name = "liRight";
            this.lcRight.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcRight.ShowInCustomizationForm = false;
            this.lcRight.ShowTabPageCloseButton = true;
            this.lcRight.Size = new System.Drawing.Size(193, 130);
            this.lcRight.Text = "liRight";
            this.lcRight.TextVisible = false;
            // 
            // ciTaxCus
            // 
            this.ciTaxCus.Control = this.txtTaxRef;
            this.ciTaxCus.CustomizationFormText = "เลขที่ใบภาษี:";
            this.ciTaxCus.Location = new System.Drawing.Point(0, 0);
            this.ciTaxCus.MaxSize = new System.Drawing.Size(183, 24);
            this.ciTaxCus.MinSize = new System.Drawing.Size(183, 24);
            this.ciTaxCus.Name = "ciTaxCus";
            this.ciTaxCus.Size = new System.Drawing.Size(183, 24);
            this.ciTaxCus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ciTaxCus.Text = "เลขที่ใบภาษี:";
            this.ciTaxCus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciTaxCus.TextSize = new System.Drawing.Size(70, 20);
            this.ciTaxCus.TextToControlDistance = 5;
            // 
            // ciTaxDT
            // 
            this.ciTaxDT.Control = this.dtTaxDate;
            this.ciTaxDT.CustomizationFormText = "วันที่ใบภาษี:";
            this.ciTaxDT.Location = new System.Drawing.Point(0, 24);
            this.ciTaxDT.MaxSize = new System.Drawing.Size(183, 24);
            this.ciTaxDT.MinSize = new System.Drawing.Size(183, 24);
            this.ciTaxDT.Name = "ciTaxDT";
            this.ciTaxDT.Size = new System.Drawing.Size(183, 24);
            this.ciTaxDT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ciTaxDT.Text = "วันที่ใบภาษี:";
            this.ciTaxDT.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciTaxDT.TextSize = new System.Drawing.Size(70, 20);
            this.ciTaxDT.TextToControlDistance = 5;
            // 
            // liRightCR
            // 
            this.liRightCR.Control = this.lupEmployee;
            this.liRightCR.CustomizationFormText = "พนักงานขาย :";
            this.liRightCR.Location = new System.Drawing.Point(0, 48);
            this.liRightCR.Name = "liRightCR";
            this.liRightCR.Size = new System.Drawing.Size(183, 24);
            this.liRightCR.Text = "พนักงานขาย :";
            this.liRightCR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liRightCR.TextSize = new System.Drawing.Size(70, 20);
            this.liRightCR.TextToControlDistance = 5;
            // 
            // lciProduceDate
            // 
            this.lciProduceDate.Control = this.dtProdate;
            this.lciProduceDate.CustomizationFormText = "วันผลิต :";
            this.lciProduceDate.Location = new System.Drawing.Point(0, 72);
            this.lciProduceDate.Name = "lciProduceDate";
            this.lciProduceDate.Size = new System.Drawing.Size(183, 24);
            this.lciProduceDate.Text = "วันผลิต :";
            this.lciProduceDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciProduceDate.TextSize = new System.Drawing.Size(70, 20);
            this.lciProduceDate.TextToControlDistance = 5;
            // 
            // ctlProvider
            // 
            this.ctlProvider.Control = this.txtRef;
            this.ctlProvider.CustomizationFormText = "ref  :";
            this.ctlProvider.Location = new System.Drawing.Point(0, 96);
            this.ctlProvider.Name = "ctlProvider";
            this.ctlProvider.Size = new System.Drawing.Size(183, 24);
            this.ctlProvider.Text = "ref  :";
            this.ctlProvider.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ctlProvider.TextSize = new System.Drawing.Size(70, 20);
            this.ctlProvider.TextToControlDistance = 5;
            // 
            // lcSplitter
            // 
            this.lcSplitter.AllowHotTrack = true;
            this.lcSplitter.CustomizationFormText = "lcSplitter";
            this.lcSplitter.Location = new System.Drawing.Point(672, 0);
            this.lcSplitter.Name = "lcSplitter";
            this.lcSplitter.Size = new System.Drawing.Size(6, 130);
            // 
            // lcSpaceIn
            // 
            this.lcSpaceIn.AllowHotTrack = true;
            this.lcSpaceIn.CustomizationFormText = "lcSpaceIn";
            this.lcSpaceIn.Location = new System.Drawing.Point(101, 218);
            this.lcSpaceIn.Name = "lcSpaceIn";
            this.lcSpaceIn.Size = new System.Drawing.Size(6, 345);
            // 
            // lcSpcPre
            // 
            this.lcSpcPre.AllowHotTrack = true;
            this.lcSpcPre.CustomizationFormText = "lcSpcPre";
            this.lcSpcPre.Location = new System.Drawing.Point(0, 212);
            this.lcSpcPre.Name = "lcSpcPre";
            this.lcSpcPre.Size = new System.Drawing.Size(881, 6);
            // 
            // lciAppv
            // 
            this.lciAppv.Control = this.chkPDS;
            this.lciAppv.CustomizationFormText = "อนุมัติ";
            this.lciAppv.Location = new System.Drawing.Point(498, 160);
            this.lciAppv.Name = "lciAppv";
            this.lciAppv.Size = new System.Drawing.Size(50, 52);
            this.lciAppv.Text = "อนุมัติ";
            this.lciAppv.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAppv.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciAppv.TextSize = new System.Drawing.Size(46, 13);
            this.lciAppv.TextToControlDistance = 5;
            this.lciAppv.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAPPV
            // 
            this.lciAPPV.Control = this.chkConfirm;
            this.lciAPPV.CustomizationFormText = "อนุมัติรหัส";
            this.lciAPPV.Location = new System.Drawing.Point(548, 160);
            this.lciAPPV.Name = "lciAPPV";
            this.lciAPPV.Size = new System.Drawing.Size(66, 52);
            this.lciAPPV.Text = "อนุมัติรหัส";
            this.lciAPPV.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAPPV.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciAPPV.TextSize = new System.Drawing.Size(62, 13);
            this.lciAPPV.TextToControlDistance = 5;
            this.lciAPPV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptyspaceItem1
            // 
            this.emptyspaceItem1.CustomizationFormText = "emptyspaceItem1";
            this.emptyspaceItem1.Location = new System.Drawing.Point(828, 186);
            this.emptyspaceItem1.Name = "emptyspaceItem1";
            this.emptyspaceItem1.Size = new System.Drawing.Size(53, 26);
            this.emptyspaceItem1.Text = "emptyspaceItem1";
            this.emptyspaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciProdate
            // 
            this.lciProdate.Control = this.txtDealAdd;
            this.lciProdate.CustomizationFormText = "วันผลิต :";
            this.lciProdate.Location = new System.Drawing.Point(614, 160);
            this.lciProdate.Name = "lciProdate";
            this.lciProdate.Size = new System.Drawing.Size(104, 26);
            this.lciProdate.Text = "วันผลิต :";
            this.lciProdate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciProdate.TextSize = new System.Drawing.Size(45, 20);
            this.lciProdate.TextToControlDistance = 5;
            this.lciProdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPds
            // 
            this.lciPds.Control = this.txtDisAdd;
            this.lciPds.CustomizationFormText = "อายุสินค้า :";
            this.lciPds.Location = new System.Drawing.Point(614, 186);
            this.lciPds.Name = "lciPds";
            this.lciPds.Size = new System.Drawing.Size(104, 26);
            this.lciPds.Text = "อายุสินค้า :";
            this.lciPds.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPds.TextSize = new System.Drawing.Size(45, 20);
            this.lciPds.TextToControlDistance = 5;
            this.lciPds.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUnit
            // 
            this.lciUnit.Control = this.txtTaxID;
            this.lciUnit.CustomizationFormText = "หน่วย :";
            this.lciUnit.Location = new System.Drawing.Point(718, 186);
            this.lciUnit.Name = "lciUnit";
            this.lciUnit.Size = new System.Drawing.Size(110, 26);
            this.lciUnit.Text = "หน่วย :";
            this.lciUnit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciUnit.TextSize = new System.Drawing.Size(51, 13);
            this.lciUnit.TextToControlDistance = 5;
            this.lciUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTransType
            // 
            this.lciTransType.Control = this.cboDiscAdd;
            this.lciTransType.CustomizationFormText = "ลด/เพิ่ม :";
            this.lciTransType.Location = new System.Drawing.Point(772, 160);
            this.lciTransType.Name = "lciTransType";
            this.lciTransType.Size = new System.Drawing.Size(109, 26);
            this.lciTransType.Text = "ลด/เพิ่ม :";
            this.lciTransType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTransType.TextSize = new System.Drawing.Size(50, 20);
            this.lciTransType.TextToControlDistance = 5;
            this.lciTransType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDealMulti
            // 
            this.lciDealMulti.Control = this.txtDealMulti;
            this.lciDealMulti.CustomizationFormText = "lciDealMulti";
            this.lciDealMulti.Location = new System.Drawing.Point(718, 160);
            this.lciDealMulti.Name = "lciDealMulti";
            this.lciDealMulti.Size = new System.Drawing.Size(54, 26);
            this.lciDealMulti.Text = "lciDealMulti";
            this.lciDealMulti.TextSize = new System.Drawing.Size(0, 0);
            this.lciDealMulti.TextToControlDistance = 0;
            this.lciDealMulti.TextVisible = false;
            this.lciDealMulti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liCredit
            // 
            this.liCredit.Control = this.chkTax;
            this.liCredit.CustomizationFormText = "liCredit";
            this.liCredit.Location = new System.Drawing.Point(214, 563);
            this.liCredit.Name = "liCredit";
            this.liCredit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.liCredit.Size = new System.Drawing.Size(667, 30);
            this.liCredit.Text = "liCredit";
            this.liCredit.TextSize = new System.Drawing.Size(0, 0);
            this.liCredit.TextToControlDistance = 0;
            this.liCredit.TextVisible = false;
            // 
            // liVatIn
            // 
            this.liVatIn.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liVatIn.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.liVatIn.Control = this.gdLookUpTerm;
            this.liVatIn.CustomizationFormText = "เงื่อนไข :";
            this.liVatIn.Location = new System.Drawing.Point(0, 160);
            this.liVatIn.MaxSize = new System.Drawing.Size(126, 40);
            this.liVatIn.MinSize = new System.Drawing.Size(126, 40);
            this.liVatIn.Name = "liVatIn";
            this.liVatIn.Size = new System.Drawing.Size(126, 52);
            this.liVatIn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liVatIn.Text = "เงื่อนไข :";
            this.liVatIn.TextLocation = DevExpress.Utils.Locations.Right;
            this.liVatIn.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lblGrdDt
            // 
            this.lblGrdDt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblGrdDt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGrdDt.Control = this.dtMFG;
            this.lblGrdDt.CustomizationFormText = "วันที่ :";
            this.lblGrdDt.Location = new System.Drawing.Point(126, 160);
            this.lblGrdDt.MaxSize = new System.Drawing.Size(119, 41);
            this.lblGrdDt.MinSize = new System.Drawing.Size(119, 41);
            this.lblGrdDt.Name = "lblGrdDt";
            this.lblGrdDt.Size = new System.Drawing.Size(119, 52);
            this.lblGrdDt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblGrdDt.Text = "วันที่ :";
            this.lblGrdDt.TextLocation = DevExpress.Utils.Locations.Right;
            this.lblGrdDt.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lblPrintLnRcd
            // 
            this.lblPrintLnRcd.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblPrintLnRcd.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPrintLnRcd.Control = this.gdLookUpMethod;
            this.lblPrintLnRcd.CustomizationFormText = "ช่องทาง:";
            this.lblPrintLnRcd.Location = new System.Drawing.Point(245, 160);
            this.lblPrintLnRcd.MaxSize = new System.Drawing.Size(129, 40);
            this.lblPrintLnRcd.MinSize = new System.Drawing.Size(129, 40);
            this.lblPrintLnRcd.Name = "lblPrintLnRcd";
            this.lblPrintLnRcd.Size = new System.Drawing.Size(129, 52);
            this.lblPrintLnRcd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPrintLnRcd.Text = "ช่องทาง:";
            this.lblPrintLnRcd.TextLocation = DevExpress.Utils.Locations.Right;
            this.lblPrintLnRcd.TextSize = new System.Drawing.Size(115, 13);
            this.lblPrintLnRcd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liPds
            // 
            this.liPds.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liPds.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.liPds.Control = this.txtPDS;
            this.liPds.CustomizationFormText = "อายุวันสินค้า:";
            this.liPds.Location = new System.Drawing.Point(374, 160);
            this.liPds.Name = "liPds";
            this.liPds.Size = new System.Drawing.Size(124, 52);
            this.liPds.Text = "อายุวันสินค้า:";
            this.liPds.TextLocation = DevExpress.Utils.Locations.Right;
            this.liPds.TextSize = new System.Drawing.Size(115, 13);
            this.liPds.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dsProviderTableAdapters1
            // 
            this.dsProviderTableAdapters1.ClearBeforeFill = true;
            // 
            // dsCashTerm1TableAdapters1
            // 
            this.dsCashTerm1TableAdapters1.ClearBeforeFill = true;
            // 
            // dsCashMethodTableAdapters1
            // 
            this.dsCashMethodTableAdapters1.ClearBeforeFill = true;
            // 
            // dsStock1TableAdapters1
            // 
            this.dsStock1TableAdapters1.ClearBeforeFill = true;
            // 
            // dsPRODUCTTableAdapters1
            // 
            this.dsPRODUCTTableAdapters1.ClearBeforeFill = true;
            // 
            // dsUnitTableAdapters1
            // 
            this.dsUnitTableAdapters1.ClearBeforeFill = true;
            // 
            // dsEmployee1TableAdapters1
            // 
            this.dsEmployee1TableAdapters1.ClearBeforeFill = true;
            // 
            // XucPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lcMain);
            this.Name = "XucPurchase";
            this.NotSave = true;
            this.Size = new System.Drawing.Size(887, 630);
            this.Load += new System.EventHandler(this.Control_Load);
            this.Controls.SetChildIndex(this.plBottom, 0);
            this.Controls.SetChildIndex(this.lcMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rePriceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdsRev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashMethodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCashMethod1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashTermBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCashTerm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealMulti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdLookUpCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVatReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaxDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaxDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPurchase_detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFocusIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productFocusInBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsStock1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVAT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEmployeeSaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEmployee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCenper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCusName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInVcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTax2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciTaxCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciTaxDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRightCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProduceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpaceIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpcPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAppv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAPPV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyspaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDealMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liVatIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrdDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrintLnRcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
