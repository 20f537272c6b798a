// Stand-in for DevExpress.XtraEditors.FormIconOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public bool ShowIcon { get; set; } = true;

        public Icon Icon { get; set; }
    }
}
