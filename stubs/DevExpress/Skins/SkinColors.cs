// Stand-in for DevExpress.Skins.SkinColors of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        public Color this[string name] => GetColor(name);

        public Color GetColor(string name) => name == CommonColors.ReadOnly ? SystemColors.Control : name == CommonColors.DisabledText ? SystemColors.GrayText : SystemColors.Window;
    }
}
