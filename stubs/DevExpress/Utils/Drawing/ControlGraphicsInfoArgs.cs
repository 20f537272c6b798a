// Stand-in for DevExpress.Utils.Drawing.ControlGraphicsInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public GraphicsCache Cache { get; set; }

        public object ViewInfo { get; set; }
    }
}
