// Stand-in for DevExpress.Utils.AppearanceObject of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Colours, font and text options of an element; owners listen to Changed.</summary>
    public class AppearanceObject : IDisposable, ICloneable
    {
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Font _font;

        public static Font DefaultFont { get; set; } = Control.DefaultFont;

        public event EventHandler Changed;

        public Color BackColor
        {
            get => _backColor;
            set { _backColor = value; Options.UseBackColor = true; OnChanged(); }
        }

        public Color BackColor2 { get; set; }

        public Color ForeColor
        {
            get => _foreColor;
            set { _foreColor = value; Options.UseForeColor = true; OnChanged(); }
        }

        public Color BorderColor { get; set; }

        public Font Font
        {
            get => _font ?? DefaultFont;
            set { _font = value; Options.UseFont = true; OnChanged(); }
        }

        public bool HasFont => _font != null;

        public FontStyle FontStyleDelta { get; set; }

        public float FontSizeDelta { get; set; }

        public bool AntiAlias { get; set; }

        public Image Image { get; set; }

        public ContentAlignment ImageAlign { get; set; }

        public int ImageIndex { get; set; } = -1;

        public object ImageList { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        public TextOptions TextOptions { get; } = new TextOptions();

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        /// <summary>
        /// Assign here copies only the colours, font, BackColor2 and BorderColor, leaving Options
        /// and TextOptions unchanged. DevExpress Assign copies these as well.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null)
            {
                return;
            }
            _backColor = source._backColor;
            _foreColor = source._foreColor;
            _font = source._font;
            BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor;
            OnChanged();
        }

        public void Reset()
        {
            _backColor = Color.Empty;
            _foreColor = Color.Empty;
            _font = null;
            OnChanged();
        }

        /// <summary>
        /// The cache argument is ignored and a new brush is returned, which the caller must
        /// dispose. In DevExpress the brush comes from the GraphicsCache, which owns it.
        /// </summary>
        public Brush GetForeBrush(Drawing.GraphicsCache cache) => new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);

        public Brush GetBackBrush(Drawing.GraphicsCache cache) => new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor);

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = GetForeBrush(cache))
            {
                cache.Graphics.DrawString(text, Font, brush, bounds, TextOptions.GetStringFormat());
            }
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var brush = GetForeBrush(cache))
            {
                cache.Graphics.DrawString(text, Font, brush, bounds, format);
            }
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush) => cache.Graphics.DrawString(text, Font, brush, bounds, TextOptions.GetStringFormat());

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format) => cache.Graphics.DrawString(text, font, brush, bounds, format);

        public Pen GetForePen(Drawing.GraphicsCache cache) => new Pen(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);

        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();

        public StringFormat GetStringFormat(TextOptions options) => (options ?? TextOptions).GetStringFormat();

        public virtual object Clone()
        {
            var copy = new AppearanceObject();
            copy.Assign(this);
            return copy;
        }

        public void Dispose()
        {
        }

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = GetBackBrush(cache))
            {
                cache.Graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>Applies colours and font that were set to a control.</summary>
        public void ApplyTo(Control control)
        {
            if (!_backColor.IsEmpty)
            {
                control.BackColor = _backColor;
            }
            if (!_foreColor.IsEmpty)
            {
                control.ForeColor = _foreColor;
            }
            if (_font != null)
            {
                control.Font = _font;
            }
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }
}
