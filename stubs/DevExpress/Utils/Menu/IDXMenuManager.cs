// Stand-in for DevExpress.Utils.Menu.IDXMenuManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
