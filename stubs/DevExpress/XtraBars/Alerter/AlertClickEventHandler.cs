// Stand-in for DevExpress.XtraBars.Alerter.AlertClickEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
