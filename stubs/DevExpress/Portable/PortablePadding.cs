// Stand-in for DevExpress.Portable.PortablePadding of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Portable
{
    public class PortablePadding
    {
        public PortablePadding(int all)
        {
            Left = Right = Top = Bottom = all;
        }

        public PortablePadding(int left, int right, int top, int bottom)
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

        public static implicit operator System.Windows.Forms.Padding(PortablePadding padding) => padding == null ? System.Windows.Forms.Padding.Empty : new System.Windows.Forms.Padding(padding.Left, padding.Top, padding.Right, padding.Bottom);
    }
}
