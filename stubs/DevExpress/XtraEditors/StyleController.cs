// Stand-in for DevExpress.XtraEditors.StyleController of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A style shared by editors (settings only).</summary>
    public class StyleController : Component, IStyleController
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
    }
}
