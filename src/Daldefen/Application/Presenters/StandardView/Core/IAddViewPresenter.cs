using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IAddViewPresenter : IViewPresenter, IDialogPresenter
    {
        /// <summary>
        /// Id of the record the dialog added.
        /// </summary>
        int AddedRowId { get; }
    }
}
