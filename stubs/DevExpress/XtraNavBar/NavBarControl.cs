// Stand-in for DevExpress.XtraNavBar.NavBarControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Control
    {
    }
}
