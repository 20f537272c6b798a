// Stand-in for DevExpress.XtraEditors.Controls.CloseUpEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
