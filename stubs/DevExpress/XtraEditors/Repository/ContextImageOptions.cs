// Stand-in for DevExpress.XtraEditors.Repository.ContextImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class ContextImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public Image Image { get; set; }
    }
}
