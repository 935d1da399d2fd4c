using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using QuadeVex;

namespace Perfect.Common.Base
{
    /// <summary>The buttons of a list: toolbar and grid popup menu.</summary>
    public class BarMenuL : BarMenu
    {
        public readonly BarButtonItem bbiView, bbiAdd, bbiEdit, bbiDelete, bbiSave, bbiPrint, bbiHelp;
        public readonly BarButtonItem bbiDetail, bbiProduct, bbiInventory, bbiHistory;

        public BarMenuL(Control host) : base(host)
        {
            bbiView = Tool("View", false);
            bbiAdd = Tool("Add", false);
            bbiEdit = Tool("Edit", true);
            bbiDelete = Tool("Delete", true);
            bbiSave = Tool("Export...", true);
            bbiPrint = Tool("Print", false);
            bbiHelp = Tool("Help", false);
            bbiDetail = Popup("Detail", true);
            bbiProduct = Popup("Product detail", false);
            bbiInventory = Popup("Inventory", false);
            bbiHistory = Popup("History", false);
            Done();
        }
    }

    /// <summary>The toolbar control of a list: the period From/To and the buttons.</summary>
    public class xucBarL : XtraUserControl
    {
        public readonly BarMenuL Bar;
        private readonly DateEdit from = new DateEdit();
        private readonly DateEdit to = new DateEdit();

        /// <summary>The View button (raised by the list's Reload when the list loads here rather than overriding it).</summary>
        public event ButtonClickEventHander ViewClick;

        public xucBarL()
        {
            Height = 56;
            FlowLayoutPanel period = new FlowLayoutPanel();
            period.Dock = DockStyle.Top;
            period.Height = 28;
            period.Controls.AddRange(new Control[] { Caption("From"), from, Caption("To"), to });
            from.Width = to.Width = 110;
            Controls.Add(period);
            Bar = new BarMenuL(this);
        }

        internal void RaiseViewClick()
        {
            if (ViewClick != null) ViewClick(this);
        }

        public DateTime From { get { return from.DateTime; } set { from.DateTime = value; } }
        public DateTime To { get { return to.DateTime; } set { to.DateTime = value; } }

        /// <summary>A caption that lines up with the editors beside it in a flow panel.</summary>
        internal static Label Caption(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Padding = new Padding(0, 5, 0, 0);
            return label;
        }
    }

    /// <summary>
    /// The base of the lists and reports: the period bar whose View reloads the list, Add/Edit/Delete/Print/Export
    /// buttons and popup items calling the virtuals the lists override, and the events the host windows handle.
    /// </summary>
    public class XucBasicListL3 : xucBase
    {
        public delegate void ChangedEventHander(object sender, string id, int mode);
        public delegate void SendIdEventHander(string id);
        public delegate void ButtonClick2EventHander(object sender, string id);

        /// <summary>Texts of the delete question and answers (nested, so that the lists' Message is not Windows Forms' Message).</summary>
        public static class Message
        {
            public const string DeleteConfirm = "Do you want to delete the selected row?";
            public const string DeleteOk = "Deleted.";
            public const string DeleteFail = "Could not delete.";
        }

        /// <summary>A row was chosen for editing: its id and a mode number.</summary>
        public event ChangedEventHander Changed;
        public event SendIdEventHander SendId;
        public event ButtonClickEventHander AddNewClick;
        public event ButtonClick2EventHander AddNewClick2;

        protected ImageCollection imageCollection2 = new ImageCollection(null);
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup lgList;
        protected LayoutControlGroup lgDetail;
        private readonly xucBarL bar;

        public XucBasicListL3()
        {
            lgList = new LayoutControlGroup();
            lgDetail = new LayoutControlGroup();
            lgDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlGroup root = new LayoutControlGroup();
            root.Items.AddRange(new BaseLayoutItem[] { lgList, lgDetail });
            layoutControl1 = new LayoutControl();
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = root;
            bar = new xucBarL();
            bar.Dock = DockStyle.Top;
            Controls.Add(layoutControl1);
            Controls.Add(bar);

            FormCode = GetType().Name;
            Titel = MyConstant.MSG_Caption;
            SetPeriod();

            BarMenuL b = bar.Bar;
            b.bbiView.ItemClick += delegate { Reload(); };
            b.bbiAdd.ItemClick += delegate { if (AddNewClick != null) AddNewClick(this); };
            b.bbiEdit.ItemClick += delegate { Edit(); };
            b.bbiDelete.ItemClick += delegate { Delete(); };
            b.bbiSave.ItemClick += delegate { if (ExportPermision()) ExportView(); };
            b.bbiPrint.ItemClick += delegate { Print(); };
            b.bbiDetail.ItemClick += delegate { Detail(); };
            b.bbiProduct.ItemClick += delegate { ProductDetail(); };
            b.bbiInventory.ItemClick += delegate { Inventory(); };
            b.bbiHistory.ItemClick += delegate { History(); };
        }

        public XucBasicListL3(ListType style) : this()
        {
            ListStyle = style;
        }

        public xucBarL Bar { get { return bar; } }

        public ListType ListStyle { get; set; }

        /// <summary>The right key of the list (MyRule, SYS_LOG).</summary>
        public string FormCode { get; set; }

        public string Titel { get; set; }

        /// <summary>Sets the period to the login date's month up to the login date, with every button on.</summary>
        public void Init()
        {
            SetPeriod();
            DisableMenu(false);
        }

        private void SetPeriod()
        {
            DateTime day = MyLogin.LoginDate.Date;
            bar.From = new DateTime(day.Year, day.Month, 1);
            bar.To = day;
        }

        /// <summary>Shows the list's detail group under the list.</summary>
        public void DetailView()
        {
            lgDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>Turns the row items (edit, delete, detail, product...) off (true) or on (false).</summary>
        public void DisableMenu(bool disable)
        {
            BarMenuL b = bar.Bar;
            foreach (BarItem item in new BarItem[] { b.bbiEdit, b.bbiDelete, b.bbiDetail, b.bbiProduct, b.bbiInventory, b.bbiHistory })
                item.Enabled = !disable;
        }

        public string DeleteQuestion()
        {
            return Message.DeleteConfirm;
        }

        protected void RaiseChangedEventHander(string id, int mode)
        {
            if (Changed != null) Changed(this, id, mode);
        }

        protected void RaiseSendIdEventHander(string id)
        {
            if (SendId != null) SendId(id);
        }

        protected void RaiseAddNewClick2EventHander(string id)
        {
            if (AddNewClick2 != null) AddNewClick2(this, id);
        }

        /// <summary>Loads the list; a list that loads on its bar's ViewClick instead of overriding this loads here too.</summary>
        public virtual void Reload() { bar.RaiseViewClick(); }
        public virtual void Detail() { }
        public virtual void Edit() { }
        public virtual void Delete() { }
        public virtual void History() { }
        public virtual void ProductDetail() { }
        public virtual void Inventory() { }
        protected virtual void Print() { }

        /// <summary>Whether the user may export; an override points _exportView at its grid view first.</summary>
        protected virtual bool ExportPermision()
        {
            return MyRule.IsExport(FormCode);
        }
    }
}
