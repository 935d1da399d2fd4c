// Stand-in for DevExpress.XtraEditors.CalcEdit and SpinEdit: number editors; EditValue and Value are decimal.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// There is no calculator drop-down here: CreatePopupControl gives null, so the button opens
    /// nothing, unlike DevExpress.
    /// </summary>
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCalcEdit();
        }

        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        internal static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            decimal d;
            return decimal.TryParse(value.ToString(), out d) ? d : 0m;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        public decimal Value
        {
            get { return CalcEdit.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
    }
}
