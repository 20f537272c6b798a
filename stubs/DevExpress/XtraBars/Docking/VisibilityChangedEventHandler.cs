// Stand-in for DevExpress.XtraBars.Docking.VisibilityChangedEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking
{
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
}
