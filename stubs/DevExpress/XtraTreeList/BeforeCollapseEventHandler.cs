// Stand-in for DevExpress.XtraTreeList.BeforeCollapseEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
}
