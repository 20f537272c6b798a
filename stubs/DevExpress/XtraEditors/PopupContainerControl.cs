// Stand-in for DevExpress.XtraEditors.PopupContainerControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    /// <summary>The panel shown as a PopupContainerEdit's drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
