// Stand-in for DevExpress.XtraBars.BarShortcut of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public BarShortcut(Keys key1, Keys key2)
        {
            Key = key1;
        }

        public Keys Key { get; }

        public bool IsExist => Key != Keys.None;
    }
}
