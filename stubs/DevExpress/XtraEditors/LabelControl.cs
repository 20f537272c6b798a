// Stand-in for DevExpress.XtraEditors.LabelControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A text label.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();

        public ImageAlignToText ImageAlignToText { get; set; }

        public bool LineVisible { get; set; }

        public LineLocation LineLocation { get; set; }

        public LineOrientation LineOrientation { get; set; }


        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Only stored: the label always paints its text as plain text, whereas DevExpress renders
        /// supported HTML tags when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public string ToolTip { get; set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set
            {
                _autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public new Image Image
        {
            get => base.Image;
            set => base.Image = value;
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var options = Appearance.TextOptions;
            TextAlign = Combine(options.HAlignment, options.VAlignment);
        }

        private static ContentAlignment Combine(HorzAlignment h, VertAlignment v)
        {
            var row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            var col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineVisible)
            {
                var y = LineLocation == LineLocation.Bottom ? Height - 1 : Height / 2;
                var textWidth = LineLocation == LineLocation.Bottom ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4;
                e.Graphics.DrawLine(SystemPens.ControlDark, textWidth, y, Width, y);
            }
        }
    }
}
