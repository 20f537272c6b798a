// Stand-in for DevExpress.XtraLayout.SplitterItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class SplitterItem : EmptySpaceItem
    {
        public bool IsCollapsible { get; set; }

        public bool ShowSplitGlyph { get; set; }
    }
}
