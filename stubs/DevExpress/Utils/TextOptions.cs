// Stand-in for DevExpress.Utils.TextOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        public static TextOptions DefaultOptionsMultiLine => new TextOptions { WordWrap = WordWrap.Wrap };

        public static TextOptions DefaultOptionsCenteredWithEllipsis => new TextOptions { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center, Trimming = Trimming.EllipsisCharacter };

        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }

        public WordWrap WordWrap { get; set; }

        public Trimming Trimming { get; set; }

        public HKeyPrefix HotkeyPrefix { get; set; }

        /// <summary>
        /// Trimming and HotkeyPrefix are not applied to the StringFormat in this stub, while
        /// DevExpress maps them as well.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            var format = new StringFormat();
            format.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap)
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }
            return format;
        }
    }
}
