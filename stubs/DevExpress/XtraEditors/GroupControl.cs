// Stand-in for DevExpress.XtraEditors.GroupControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a caption.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public GroupElementLocation CaptionLocation { get; set; }

        public bool ShowCaption { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, 20);
                TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.HasFont ? AppearanceCaption.Font : Font, new Rectangle(4, 0, Width - 8, 20), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
