// Stand-in for DevExpress.XtraLayout.LayoutMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public enum LayoutMode
    {
        Regular,
        Flow,
        Table
    }
}
