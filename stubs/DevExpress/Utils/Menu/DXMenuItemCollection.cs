// Stand-in for DevExpress.Utils.Menu.DXMenuItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }
}
