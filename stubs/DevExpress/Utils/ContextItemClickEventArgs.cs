// Stand-in for DevExpress.Utils.ContextItemClickEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemViewInfo ItemInfo { get; } = new ContextItemViewInfo();

        public ContextItemClickEventArgs(ContextItem item, object dataItem)
        {
            Item = item;
            DataItem = dataItem;
        }

        public ContextItem Item { get; }

        public object DataItem { get; }

        public Rectangle ScreenBounds { get; set; }
    }
}
