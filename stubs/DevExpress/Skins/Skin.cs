// Stand-in for DevExpress.Skins.Skin of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Skins
{
    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();

        public Color GetSystemColor(Color color) => color;
    }
}
