// Stand-in for DevExpress.Utils.ContextItemHitInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextItemHitInfo
    {
        public Point HitPoint { get; set; }
    }
}
