// Stand-in for DevExpress.XtraEditors.SeparatorControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SeparatorControl : Control
    {
        public int LineThickness { get; set; } = 1;

        public Color LineColor { get; set; } = SystemColors.ControlDark;

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(LineColor, LineThickness))
            {
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
