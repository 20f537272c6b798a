using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A popup container editor whose popup has an OK button: OK closes the popup normally
    /// (the choice is taken), any other way of closing it cancels the choice.
    /// </summary>
    public class PopupContainerEditOKButton : PopupContainerEdit
    {
        private SimpleButton _okButton;

        public PopupContainerEditOKButton()
        {
            Popup += (s, e) => AddOkButton();
        }

        /// <summary>Caption of the OK button.</summary>
        public string OkButtonText { get; set; } = "OK";

        private void AddOkButton()
        {
            var container = Properties.PopupControl;
            if (container == null || (_okButton != null && _okButton.Parent == container))
                return;
            _okButton = new SimpleButton { Name = "btnPopupOk", Text = OkButtonText, Dock = DockStyle.Bottom, Height = 24 };
            _okButton.Click += (s, e) => ClosePopup();
            container.Controls.Add(_okButton);
        }
    }
}
