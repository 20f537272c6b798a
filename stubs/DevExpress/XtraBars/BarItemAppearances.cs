// Stand-in for DevExpress.XtraBars.BarItemAppearances of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();

        public AppearanceObject Hovered { get; } = new AppearanceObject();

        public AppearanceObject Pressed { get; } = new AppearanceObject();

        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
