namespace Dratara.Daldefen.Application.Presenters.StandardView.Overtime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OvertimeListViewPresenter : ListViewPresenter<IOvertimeListView, CheckableEmployeeOvertime>, IOvertimeListViewPresenter, IOvertimeListViewEvents
    {
        protected OvertimeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOvertimeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICheckableEmployeeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICheckableEmployeeOvertimeProxyService>();

        protected override IList<CheckableEmployeeOvertime> GetEntities()
        {
            IList<CheckableEmployeeOvertime> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
        }

        protected override CheckableEmployeeOvertime GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CheckableEmployeeOvertime[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override bool DeleteEntity(CheckableEmployeeOvertime entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnRejectCommand()
        {
            OnRefreshCommand();
        }

        public void OnTransformCommand()
        {
            OnRefreshCommand();
        }

        public void OnRestoreCommand()
        {
            OnRefreshCommand();
        }

        public void OnCheckUncheckAllCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeCheckedRowCommand()
        {
            OnRefreshCommand();
        }

        public void OnCalculateCommand()
        {
            OnRefreshCommand();
        }
    }
}
