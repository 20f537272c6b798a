// Stand-in for DevExpress.Utils.KeyShortcut of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }

        public bool IsExist => Key != Keys.None;

        public override string ToString() => Key == Keys.None ? string.Empty : Key.ToString();
    }
}
