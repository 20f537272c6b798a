// Stand-in for DevExpress.Drawing.DXMargins of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Drawing
{
    /// <summary>Page margins of a report.</summary>
    public class DXMargins
    {
        public DXMargins()
        {
        }

        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins margins) => margins == null ? null : new DXMargins(margins.Left, margins.Right, margins.Top, margins.Bottom);

        public static implicit operator System.Drawing.Printing.Margins(DXMargins margins) => margins == null ? null : new System.Drawing.Printing.Margins((int)margins.Left, (int)margins.Right, (int)margins.Top, (int)margins.Bottom);
    }
}
