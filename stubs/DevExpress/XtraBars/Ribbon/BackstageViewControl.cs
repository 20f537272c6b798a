// Stand-in for DevExpress.XtraBars.Ribbon.BackstageViewControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewControl : Control
    {
    }
}
