// Stand-in for DevExpress.XtraEditors.DateEdit: a date typed or picked from a month calendar; EditValue is a
// DateTime or null.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            // Closes on the first picked date; there are no Today or Clear buttons as in
            // DevExpress.
            calendar.DateSelected += delegate (object s, DateRangeEventArgs e) { ClosePopup(e.Start.Date, true); };
            return calendar;
        }
    }
}
