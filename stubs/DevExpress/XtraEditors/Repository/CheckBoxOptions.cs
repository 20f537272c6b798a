// Stand-in for DevExpress.XtraEditors.Repository.CheckBoxOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }

        public Size SvgImageSize { get; set; }
    }
}
