namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.DatabaseConnectionView;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.DatabaseConnectionView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenDataSourceListViewPresenter : DialogViewPresenter<IDataSourceListView>, IDataSourceListViewPresenter, IDataSourceListViewEvents
    {
        protected DaldefenDataSourceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataSourceListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenDataSourceListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IDataSourceListView TypedView => (IDataSourceListView)(object)View;

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnAddCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectAllCommand()
        {
            OnRefreshCommand();
        }

        public void OnReportCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectedRowChanged()
        {
            OnRefreshCommand();
        }
    }
}
