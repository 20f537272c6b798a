// Stand-in for DevExpress.Utils.ContextItemClickEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils
{
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
