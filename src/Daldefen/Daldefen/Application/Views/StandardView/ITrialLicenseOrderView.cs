using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The order of a trial licence: the customer's data and the computer's identifier.
    /// </summary>
    public interface ITrialLicenseOrderView : IView
    {
        new ITrialLicenseOrderViewEvents EventsHandler { get; set; }
        string CustomerName { get; }
        string TaxNumber { get; }
        string Address { get; }
        string ContactPerson { get; }
        string Email { get; }
        string Phone { get; }
        string ComputerId { get; set; }
        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();
    }
}
