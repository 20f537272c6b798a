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
                return;
            }
            var start = Math.Max(0, _range?.Start?.ToInt ?? 0);
            var end = Math.Min(_control.TextLength, _range?.End?.ToInt ?? _control.TextLength);
            _control.Select(start, Math.Max(0, end - start));
            if (ForeColor.HasValue)
            {
                _control.SelectionColor = ForeColor.Value;
            }
            if (BackColor.HasValue)
            {
                _control.SelectionBackColor = BackColor.Value;
            }
            if (FontName != null || FontSize.HasValue || Bold.HasValue || Italic.HasValue)
            {
                var font = _control.SelectionFont ?? _control.Font;
                var style = font.Style;
                if (Bold.HasValue)
                {
                    style = Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
                }
                if (Italic.HasValue)
                {
                    style = Italic.Value ? style | FontStyle.Italic : style & ~FontStyle.Italic;
                }
                _control.SelectionFont = new Font(FontName ?? font.FontFamily.Name, FontSize ?? font.Size, style);
            }
            _control.Select(_control.TextLength, 0);
        }
    }
}
