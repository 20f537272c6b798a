// Stand-in for DevExpress.LookAndFeel.LookAndFeelHelper of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper
    {
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color) => color;
    }
}
