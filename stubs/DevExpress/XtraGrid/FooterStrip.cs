// Stand-in for DevExpress.XtraGrid.FooterStrip of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal class FooterStrip : Panel
    {
        public FooterStrip()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Control;
        }
    }
}
