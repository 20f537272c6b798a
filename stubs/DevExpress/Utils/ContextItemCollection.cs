// Stand-in for DevExpress.Utils.ContextItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class ContextItemCollection : List<ContextItem>
    {
    }
}
