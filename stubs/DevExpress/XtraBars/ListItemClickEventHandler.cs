// Stand-in for DevExpress.XtraBars.ListItemClickEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
}
