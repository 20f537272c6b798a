using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface ILicensingServerSelectViewPresenter : IEditViewPresenter
    {
        /// <summary>
        /// The licensing server the operator chose; set before the dialog, the server last asked.
        /// </summary>
        string ServerAddress { get; set; }

        int Port { get; set; }

        /// <summary>
        /// Why the server last asked granted no licence; the dialog shows it.
        /// </summary>
        string RefusalText { get; set; }
    }
}
