using Dratara.Application.Views.StandardView;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Tells that related objects could not be unlinked: the message, the objects in the
    /// details; OK closes it.
    /// </summary>
    public class UnlinkingRelatedObjectExceptionView : MessageDialogView, IUnlinkingRelatedObjectExceptionView
    {
        public UnlinkingRelatedObjectExceptionView()
        {
            Name = "UnlinkingRelatedObjectExceptionView";
            Caption = "Odłączanie powiązanych obiektów";
            btnOK.Text = "Zamknij";
        }
    }
}
