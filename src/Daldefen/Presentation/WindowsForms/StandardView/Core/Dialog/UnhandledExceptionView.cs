using Dratara.Application.Views.StandardView;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Tells of an error nothing else handled: its message above its details; OK closes it.
    /// </summary>
    public class UnhandledExceptionView : MessageDialogView, IUnhandledExceptionView
    {
        public UnhandledExceptionView()
        {
            Name = "UnhandledExceptionView";
            Caption = "Nieoczekiwany błąd";
            btnOK.Text = "Zamknij";
        }
    }
}
