using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface ILicensingServerSelectViewPresenter : IEditViewPresenter
    {
        /// <summary>
        /// The licensing server the operator chose.
        /// </summary>
        string ServerAddress { get; }

        int Port { get; }
    }
}
