// Stand-in for DevExpress.Utils tool tips: plain holders of tip text.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public int MaxWidth { get; set; }
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
    }
}
