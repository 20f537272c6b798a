// Stand-in for DevExpress.XtraLayout.Utils.Padding of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Padding of a layout item.</summary>
    public struct Padding
    {
        public Padding(int all)
        {
            Left = Right = Top = Bottom = all;
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public int All
        {
            get => Left == Right && Left == Top && Left == Bottom ? Left : -1;
            set => Left = Right = Top = Bottom = value;
        }

        public int Width => Left + Right;

        public int Height => Top + Bottom;

        public static Padding Empty => new Padding(0);
    }
}
