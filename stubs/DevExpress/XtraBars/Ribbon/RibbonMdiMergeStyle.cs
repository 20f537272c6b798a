// Stand-in for DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle
    {
        Default,
        Always,
        OnlyWhenMaximized,
        Never
    }
}
