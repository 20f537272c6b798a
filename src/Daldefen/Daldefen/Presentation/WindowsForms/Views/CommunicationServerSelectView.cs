using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Picks one of the communication servers the presenter lists.
    /// </summary>
    public class CommunicationServerSelectView : SelectListDialogView, ICommunicationServerSelectView
    {
        public CommunicationServerSelectView()
        {
            Name = "CommunicationServerSelectView";
            Caption = "Wybór serwera komunikacji";
        }
    }
}
