// Stand-in for DevExpress.Utils.ToolTipSetupInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipSetupInfo
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();

        public ToolTipImageAlignment ImageAlign { get; set; }
    }
}
