using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A popup container editor whose popup ends with an OK button; OK closes the popup normally,
    /// so the owner commits what was chosen in it.
    /// </summary>
    public class PopupContainerEditOKButton : PopupContainerEdit
    {
        private const string OKButtonName = "btnPopupOK";

        protected override void DoShowPopup()
        {
            var popupControl = Properties.PopupControl;
            if (popupControl != null && !popupControl.Controls.OfType<SimpleButton>().Any(b => b.Name == OKButtonName))
            {
                var btnOK = new SimpleButton { Name = OKButtonName, Text = "OK", Dock = DockStyle.Bottom };
                btnOK.Click += (sender, e) => ClosePopup();
                popupControl.Controls.Add(btnOK);
            }
            base.DoShowPopup();
        }
    }
}
