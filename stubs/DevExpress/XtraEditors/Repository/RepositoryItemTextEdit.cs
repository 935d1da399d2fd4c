// Stand-in for the DevExpress text-like repository items (text, memo, button, popup, date, calc, spin, combo).
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        TextEditStyles textEditStyle;
        CharacterCasing characterCasing;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            NullText = "";
        }

        public MaskProperties Mask { get; private set; }
        public string NullText { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; OnPropertiesChanged(); }
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        protected override BaseEdit NewEditor()
        {
            return new TextEdit();
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            return base.GetDisplayText(value);
        }

        // The value for text the user typed.
        internal virtual object ParseText(string text)
        {
            return text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit NewEditor()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }
        public int ActionButtonIndex { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override BaseEdit NewEditor()
        {
            return new ButtonEdit();
        }

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null) ButtonPressed(sender, e);
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public bool ShowCloseButton { get; set; }
        public ResizeMode PopupResizeMode { get; set; }

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            if (CloseUp != null) CloseUp(sender, e);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
            NullDate = DateTime.MinValue;
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public object NullDate { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new DateEdit();
        }

        public override string GetDisplayText(object value)
        {
            if (value is DateTime && string.IsNullOrEmpty(DisplayFormat.FormatString))
                return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }

        // Text in the display format, else in the culture's own format.
        internal override object ParseText(string text)
        {
            DateTime d;
            string format = DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && !format.Contains("{")
                && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }
    }

    /// <summary>
    /// This stub adds nothing to the button edit item and, with no NewEditor override, creates a
    /// ButtonEdit, whereas the suite's time item edits a time of day in a TimeEdit.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor()
        {
            return new CalcEdit();
        }

        internal override object ParseText(string text)
        {
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return 0m;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override BaseEdit NewEditor()
        {
            return new SpinEdit();
        }

        internal override object ParseText(string text)
        {
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return 0m;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }

        protected override BaseEdit NewEditor()
        {
            return new ComboBoxEdit();
        }
    }
}
