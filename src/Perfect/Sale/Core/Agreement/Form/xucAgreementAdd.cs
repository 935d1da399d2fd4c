/*
 * Declares the controls of a DevExpress editor built on xucBaseB. The controls are layout items,
 * single-value editors, the gcList grid with its banded view gbList and its repository editors,
 * and binding sources paired with typed datasets and table adapters. The constructor has
 * InitializeComponent build all of these first. It then seeds three date editors, registers gbList
 * as the export view and adjusts the inherited toolbar. The private fields in the Definition
 * region hold an action mode, price and discount values, an index, a flag and a reference type,
 * each with a default. Dispose releases the designer container before handing off to the base
 * class.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using Perfect.Sale.Core.Agreement.TRAN;
using QuadeVex;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Perfect.Sale.Core.Invoice.TRAN;
using Perfect.Sale.Core.Report.TRAN;
using Perfect.Common;
using Perfect.Sale.Core.Common;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.SALE.DS;
using Perfect.Sale.Core.Agreement.DS;
namespace Perfect.Sale.Core.Agreement.Form
{
    public partial class XucAgreementAdd : xucBaseB
    {
        #region Controls
        /// <summary>
        /// Container for designer-created components; Dispose releases it, and it stays null if the
        /// designer registered nothing in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DateEdit dteAgreementDate;
        private TextEdit txtAgreementNo;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private MemoEdit memoEdit1;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        /// <summary>
        /// Protected rather than private so derived controls can reach the grid; the constructor
        /// hands its view, gbList, to the inherited _exportView.
        /// </summary>
        protected GridControl gcList;
        protected AdvBandedGridView gbList;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView repositoryItemGridLookUpEdit1View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private GridView repositoryItemGridLookUpEdit2View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private GridView repositoryItemGridLookUpEdit3View;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private GridView repositoryItemGridLookUpEdit4View;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private SplitterItem splitterItem1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private SplitterItem splitterItem2;
        private GridLookUpEdit gridLookUpEdit2;
        private GridView gridLookUpEdit2View;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private GridLookUpEdit gridLookUpEdit3;
        private GridView gridLookUpEdit3View;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LayoutControlItem layoutControlItem16;
        private DateEdit dteRequire;
        private LayoutControlItem layoutControlItem17;
        private GridLookUpEdit gridLookUpEdit4;
        private GridView gridLookUpEdit4View;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridLookUpEdit gridLookUpEdit5;
        private GridView gridLookUpEdit5View;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private GridLookUpEdit gridLookUpEdit6;
        private GridView gridLookUpEdit6View;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private LayoutControlItem layoutControlItem20;
        private CalcEdit calcEdit3;
        private LayoutControlItem layoutControlItem21;
        private DateEdit dateEdit1;
        private LayoutControlItem layoutControlItem22;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem23;
        private CheckEdit checkEdit4;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit textEdit4;
        private LayoutControlItem layoutControlItem25;
        private DateEdit dateEdit2;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem2;
        private GridBand gridBand1;
        /// <summary>
        /// Each BindingSource below is paired with a typed dataset instance and, for most of them,
        /// a table adapter of the matching dataset type; no fill calls appear here, so the tables
        /// start empty unless filled elsewhere.
        /// </summary>
        private BindingSource employeeBindingSource;
        private dsEmployee dsEmployee1;
        private BindingSource bindingSource1;
        private BindingSource cashMethodBindingSource;
        private dsCashMethod dsCashMethod1;
        private BindingSource cashTermBindingSource;
        private dsCashTerm dsCashTerm1;
        private BindingSource customerBindingSource;
        private dsCustomer dsCustomer1;
        /// <summary>
        /// Adapter types are written fully qualified, each naming the generated TableAdapters
        /// namespace of its dataset.
        /// </summary>
        private Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter customerTableAdapter;
        private Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter cashTermTableAdapter;
        private Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter cashMethodTableAdapter;
        private Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter employeeTableAdapter;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BindingSource vatBindingSource;
        private dsVAT dsVAT1;
        private BindingSource productBindingSource;
        private dsPRODUCT dsProduct1;
        private Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter productTableAdapter;
        private BindingSource unitBindingSource;
        private dsUnit dsUnit1;
        private Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter unitTableAdapter;
        private BindingSource stockBindingSource;
        private dsStock dsStock1;
        private Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter stockTableAdapter;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem27;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BindingSource empSaleBindingSource;
        private dsEmpSale dsEmpSale1;
        private Perfect.Sale.Core.SALE.DS.dsEmpSaleTableAdapters.EmpByAccountTableAdapter empByAccountTableAdapter;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private CheckEdit checkEdit5;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private DateEdit dteEndDate;
        private CalcEdit calcEdit4;
        private EmptySpaceItem emptySpaceItem3;
        private CalcEdit calcEdit5;
        private LayoutControlItem layoutControlItem30;
        /// <summary>
        /// Dataset, binding source and adapter for AGREEMENT_DETAIL are declared side by side,
        /// following the same pairing as the common lookup datasets above.
        /// </summary>
        private dsAgreement_Detail dsAgreement_Detail1;
        private BindingSource agreementDetailBindingSource;
        private Perfect.Sale.Core.Agreement.DS.dsAgreement_DetailTableAdapters.AGREEMENT_DETAILTableAdapter agreementDetailTableAdapter;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        #endregion Controls

        #region Definition
        /// <summary>
        /// Two-value mode; _iAction starts at UPDATE, not ADD.
        /// </summary>
        private enum ActionMode { UPDATE, ADD };
        private string _strCustomerCode = string.Empty;
        private ActionMode _iAction = ActionMode.UPDATE;
        /// <summary>
        /// Both start at zero, so any calculation reading them before assignment works with 0.
        /// </summary>
        private double _iPrice = 0, _iDiscount = 0;
        private int _iIndex = 0;
        private bool _blCheck = false;
        /// <summary>
        /// Has no initializer, so it holds the zero value of EnumRefType until assigned.
        /// </summary>
        private EnumRefType _aRefType;
        #endregion Definition
        #region Constructor
        /// <summary>
        /// Order matters here: every editor field is null until InitializeComponent creates it, so
        /// the date and toolbar settings must follow that call.
        /// </summary>
        public XucAgreementAdd()
        {
            this.InitializeComponent();

            // Uses the login date held by MyLogin, not the machine clock, so the agreement date
            // follows the session date even if the two differ.
            dteAgreementDate.DateTime = QuadeVex.MyLogin.LoginDate;
            // Registers the banded view as the export target of the inherited export logic.
            this._exportView = gbList;
            // Starts with this save item disabled; nothing in this constructor enables it again.
            Bar.Bar.bbiSaveM.Enabled = false;

            // Seeded with the same login date as the agreement date, so both editors open on one
            // day.
            dteRequire.DateTime = QuadeVex.MyLogin.LoginDate;


            // These three toolbar items are forced visible with Always, whatever visibility they
            // had before.
            Bar.Bar.bbiRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            Bar.Bar.bbiHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            Bar.Bar.bbiSaveNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // Unlike the other two dates, this one comes from DateTime.Now, the local machine
            // clock, plus one month. AddMonths clamps to the end of the target month, so the 31st
            // of a month followed by a 30-day month yields the 30th.
            dteEndDate.DateTime = DateTime.Now.AddMonths(1);

        }

        #endregion Constructor

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// and the base class always gets its turn.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers forms whose designer never created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so base resources are still released on the
            // finalizer path.
            base.Dispose(disposing);
        }

    }
}
