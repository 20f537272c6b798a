// Stand-in for DevExpress.XtraRichEdit.API.Native.CharacterProperties of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Character formatting of a range, applied at EndUpdateCharacters.</summary>
    public class CharacterProperties
    {
        private readonly RichEditControl _control;
        private readonly DocumentRange _range;

        internal CharacterProperties(RichEditControl control, DocumentRange range)
        {
            _control = control;
            _range = range;
        }

        public Color? ForeColor { get; set; }

        public Color? BackColor { get; set; }

        public string FontName { get; set; }

        public float? FontSize { get; set; }

        public bool? Bold { get; set; }

        public bool? Italic { get; set; }

        internal void Apply()
        {
            if (_control == null)
            {
                // A document server's formatting, applied where its content is appended.
                if (_range?.Source != null)
                {
                    _range.Source.Format = this;
                }
                return;
            }
            ApplyTo(_control, _range);
        }

        internal void ApplyTo(RichEditControl control, DocumentRange range)
        {
            var start = Math.Max(0, range?.Start?.ToInt ?? 0);
            var end = Math.Min(control.TextLength, range?.End?.ToInt ?? control.TextLength);
            // Formatting is applied by selecting the range, so the control's selection changes and
            // ends collapsed at the end of the text; the DevExpress API formats a range without
            // moving the selection.
            control.Select(start, Math.Max(0, end - start));
            if (ForeColor.HasValue)
            {
                control.SelectionColor = ForeColor.Value;
            }
            if (BackColor.HasValue)
            {
                control.SelectionBackColor = BackColor.Value;
            }
            if (FontName != null || FontSize.HasValue || Bold.HasValue || Italic.HasValue)
            {
                var font = control.SelectionFont ?? control.Font;
                var style = font.Style;
                if (Bold.HasValue)
                {
                    style = Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
                }
                if (Italic.HasValue)
                {
                    style = Italic.Value ? style | FontStyle.Italic : style & ~FontStyle.Italic;
                }
                control.SelectionFont = new Font(FontName ?? font.FontFamily.Name, FontSize ?? font.Size, style);
            }
            control.Select(control.TextLength, 0);
        }
    }
}
