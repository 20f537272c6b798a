// Stand-in for DevExpress.XtraTab.ClosePageButtonShowMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPageHeaders,
        InActiveTabPageHeader,
        InAllTabPagesAndTabControlHeader,
        InActiveTabPageAndTabControlHeader,
        InTabControlHeader,
        InActiveTabPageHeaderAndOnMouseHover
    }
}
