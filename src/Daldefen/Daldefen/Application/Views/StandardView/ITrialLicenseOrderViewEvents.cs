using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// OK sends the order, Cancel leaves it.
    /// </summary>
    public interface ITrialLicenseOrderViewEvents : IDialogViewEvents
    {
    }
}
