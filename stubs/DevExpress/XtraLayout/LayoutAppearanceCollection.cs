// Stand-in for DevExpress.XtraLayout.LayoutAppearanceCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();

        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();

        public AppearanceObject ControlFocused { get; } = new AppearanceObject();

        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();

        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();

        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }
}
