// Stand-in for DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
}
