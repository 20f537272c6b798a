// Stand-in for DevExpress.Utils.BaseToolTipItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
