using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// What a master-details presenter needs from the presenter of its list.
    /// </summary>
    public interface IListPartPresenter : IViewPresenter
    {
        event EventHandler SelectedRowChanged;

        int? SelectedRowId { get; }

        object Filter { get; set; }

        GetDataFromDatasourceResult GetDataFromDatasource();

        void FillView();

        void RefreshView();

        void OnEditCommand();

        void OnDeleteCommand();
    }
}
