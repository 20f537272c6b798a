namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Presenter of a document view that works out report rows for a date range: Refresh (run)
    /// works them out and shows them, Report shows them in the print preview. The view offers no
    /// add, edit, delete or select-all.
    /// </summary>
    public abstract class DateRangeReportPresenter<TView> : StandardViewPresenter<TView>, IListViewEvents
        where TView : IDateRangeReportView
    {
        private IList _rows;

        protected DateRangeReportPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>What the view shows when the range gives no rows.</summary>
        protected abstract string NoRowsText { get; }

        /// <summary>The rows of the view's range.</summary>
        protected abstract IList GetRows();

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _rows = GetRows();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.FillingErrorText, ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            TypedView.FillControls(_rows);
            if (_rows.Count == 0)
                View.ShowInfo(NoRowsText);
            else
                View.HideInfo();
        }

        public void OnAddCommand()
        {
        }

        public void OnEditCommand()
        {
        }

        public void OnDeleteCommand()
        {
        }

        public void OnSelectAllCommand()
        {
        }

        public void OnReportCommand()
        {
            OnRefreshCommand();
            TypedView.PrintRows();
        }

        public void OnSelectedRowChanged()
        {
        }
    }
}
