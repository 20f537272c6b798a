// Stand-in for DevExpress.LookAndFeel.DXSkinColors of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Success => Color.FromArgb(87, 162, 87);

            public static Color Danger => Color.FromArgb(220, 80, 80);

            public static Color Warning => Color.FromArgb(240, 170, 50);

            public static Color Primary => Color.FromArgb(60, 120, 200);

            public static Color Question => Color.FromArgb(60, 120, 200);
        }

        public static class ForeColors
        {
            public static Color Critical => Color.Red;

            public static Color Warning => Color.DarkOrange;

            public static Color Information => Color.SteelBlue;

            public static Color DisabledText => SystemColors.GrayText;

            public static Color WindowText => SystemColors.WindowText;
        }
    }
}
