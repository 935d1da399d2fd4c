/*
 * Prints a summary report from rows merged into the report's own dataset; the constructor fills
 * the header parameters from company info and the title, then applies the row filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Perfect.Sale.Core.DEBT.CUSTOMER.DS;
using Perfect.Dictionary;
using Perfect.Net.Info;

namespace Perfect.Sale.Core.DEBT.CUSTOMER.REPORT
{
    public partial class rptSummary : XtraReport
    {
        public rptSummary(DataTable dt, string title, string filterstring)
        {
            // Must run first, because the parameters and dsDEBT used below are created here.
            InitializeComponent();
            PrintingSystem.PreviewRibbonFormEx.RibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            Parameters[_my._f(-34)].Value = MyInfo.Company.ToUpper();
            Parameters[_my._f(-33)].Value = MyInfo.Address;
            Parameters[_my._f(-32)].Value = MyInfo.Tel;            
            Parameters[_my._f(-1)].Value = MyInfo.Fax;
            Parameters[_my._f(-28)].Value = title.ToUpper();
            FilterString = filterstring;
            // A null or empty table is skipped, so the report prints with no detail rows.
            if (dt != null && dt.Rows.Count > 0) dsDEBT.SUMMARY.Merge(dt);
            RequestParameters = false;
        }
    }
}
