// Stand-in for DevExpress.XtraLayout.OptionsCustomizationForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }

        public bool ShowLayoutTreeView { get; set; } = true;

        public bool ShowPropertyGrid { get; set; }

        public bool EnableUndoManager { get; set; } = true;
    }
}
