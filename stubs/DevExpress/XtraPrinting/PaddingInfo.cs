// Stand-in for DevExpress.XtraPrinting.PaddingInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    /// <summary>Padding of a report element.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int all) : this(all, all, all, all, 100f)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public float Dpi { get; set; }

        public int All
        {
            get => Left;
            set => Left = Right = Top = Bottom = value;
        }
    }
}
