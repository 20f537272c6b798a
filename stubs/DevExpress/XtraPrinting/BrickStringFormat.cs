// Stand-in for DevExpress.XtraPrinting.BrickStringFormat of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat()
        {
        }

        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment)
        {
            Alignment = alignment;
            LineAlignment = lineAlignment;
        }

        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment, StringFormatFlags formatFlags, DevExpress.Drawing.DXHotkeyPrefix hotkeyPrefix, StringTrimming trimming, BrickStringFormatPrototypeKind kind) : this(alignment, lineAlignment)
        {
            FormatFlags = formatFlags;
            Trimming = trimming;
        }

        public BrickStringFormat(StringFormatFlags formatFlags)
        {
            FormatFlags = formatFlags;
        }

        public StringAlignment Alignment { get; set; }

        public StringAlignment LineAlignment { get; set; }

        public StringFormatFlags FormatFlags { get; set; }

        public StringTrimming Trimming { get; set; }

        /// <summary>
        /// The alignment argument is ignored here and only the wrap flag is set, whereas DevExpress
        /// also applies the given alignment.
        /// </summary>
        public static BrickStringFormat Create(TextAlignment alignment, bool wordWrap) => new BrickStringFormat(wordWrap ? 0 : StringFormatFlags.NoWrap);

        public BrickStringFormat ChangeAlignment(StringAlignment alignment) => new BrickStringFormat(alignment, LineAlignment) { FormatFlags = FormatFlags };
    }
}
