using System.Drawing;
using Dratara.Application.Views.StandardView;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Tells that the hardware key was pulled out: OK checks again once it is back, Cancel ends
    /// the program.
    /// </summary>
    public class HardwareKeyDisconnectedView : MessageDialogView, IHardwareKeyDisconnectedView
    {
        public HardwareKeyDisconnectedView()
        {
            Name = "HardwareKeyDisconnectedView";
            Caption = "Klucz sprzętowy";
            Size = new Size(420, 100);
            FillControls("Klucz sprzętowy został odłączony. Podłącz klucz i wybierz Ponów.", null);
            btnOK.Text = "Ponów";
            btnCancel.Text = "Zakończ";
            btnCancel.Visible = true;
        }
    }
}
