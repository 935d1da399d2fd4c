// Stand-in for the DevExpress.XtraReports.UI report controls and bands: plain holders of what the report designers set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public enum VerticalAnchorStyles { None, Top, Bottom, Both }

    public enum SummaryRunning { None, Group, Page, Report }

    public enum SummaryFunc { Sum, Count, Avg }

    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UsePadding { get; set; }
    }

    /// <summary>A control's Text bound to a parameter or to a column of the report's data source.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            FormatString = formatString;
        }

        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
        public Parameter Parameter { get; private set; }
    }

    /// <summary>Turns a bound label into a total of its column over the report's rows (no pages or groups: every running is the whole report).</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
    }

    public class FormattingRule
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
    }

    public class XRControl
    {
        private readonly StylePriority stylePriority = new StylePriority();
        private readonly List<XRBinding> dataBindings = new List<XRBinding>();

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public float Dpi { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public bool CanGrow { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public StylePriority StylePriority { get { return stylePriority; } }
        public List<XRBinding> DataBindings { get { return dataBindings; } }

        public event PrintEventHandler BeforePrint;

        internal void RaiseBeforePrint()
        {
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
        }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        private readonly List<XRTableCell> cells = new List<XRTableCell>();

        public double Weight { get; set; }
        public List<XRTableCell> Cells { get { return cells; } }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly List<XRTableRow> rows = new List<XRTableRow>();

        public List<XRTableRow> Rows { get { return rows; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRLine : XRControl
    {
    }

    public abstract class Band : XRControl
    {
        private readonly List<XRControl> controls = new List<XRControl>();

        public List<XRControl> Controls { get { return controls; } }
        public float HeightF { get; set; }
        public bool KeepTogether { get; set; }
    }

    public class TopMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class GroupHeaderBand : Band { }
    public class DetailBand : Band { }
    public class GroupFooterBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }
    public class BottomMarginBand : Band { }
}
