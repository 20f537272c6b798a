using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ILicensingServerSelectViewEvents : IEditViewEvents
    {
        /// <summary>
        /// The operator orders a trial licence from the licensing server in the view.
        /// </summary>
        void OnOrderTrialLicenseCommand();
    }
}
