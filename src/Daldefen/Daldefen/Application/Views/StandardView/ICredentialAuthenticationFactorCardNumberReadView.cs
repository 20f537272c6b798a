using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Reads a card number; OK and Cancel are raised on IDialogViewEvents.
    /// </summary>
    public interface ICredentialAuthenticationFactorCardNumberReadView : IView
    {
        string CardNumber { get; set; }
    }
}
