// Stand-in for DevExpress.XtraPrinting.CommandVisibility of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility
    {
        None,
        Toolbar,
        Menu,
        All
    }
}
