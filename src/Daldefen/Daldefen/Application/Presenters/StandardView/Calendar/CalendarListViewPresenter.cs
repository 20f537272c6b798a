namespace Dratara.Daldefen.Application.Presenters.StandardView.Calendar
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

    public class CalendarListViewPresenter : ListViewPresenter<ICalendarListView, Calendar>, ICalendarListViewPresenter, ICalendarListViewEvents
    {
        protected CalendarListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The texts of the list's own toolbar buttons and columns.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.ButtonCopyText = ListToolbarLocalization.CopyText;
            TypedView.ButtonEditDaysText = ListToolbarLocalization.EditDaysText;
            TypedView.GridColumnYearCaption = ListToolbarLocalization.YearCaption;
            TypedView.GridColumnNumberOfYearsCaption = ListToolbarLocalization.NumberOfYearsCaption;
        }

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        /// <summary>
        /// Every calendar; the tree's calendar node lists its calendar alone (none once it is deleted).
        /// </summary>
        protected override IList<Calendar> GetEntities()
        {
            return Proxy.GetAll().Where(c => FilterType != MasterDetailsViewParametersType.FromCalendarNode || c.ID == FilterId).ToList();
        }

        protected override Calendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Calendar[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Calendar entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Opens the days dialog of the selected calendar over all its years; the row (and the
        /// days tab) is read again after it.
        /// </summary>
        public void OnEditDaysCommand()
        {
            int? id = SelectedRowId;
            if (id == null)
                return;

            object result = EditViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayEditViewPresenter>(id.ToString()).ShowDialog(r => result = r, null, View);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
                UpdateSelectedRow(id.Value);
        }

        /// <summary>
        /// Copies the selected calendar with its days (as the tree's copy does); the list is read and filled again after it (a list inside a master-details view has no state machine of its own).
        /// </summary>
        public void OnCopyCommand()
        {
            Calendar calendar = SelectedRowId == null ? null : Entities.FirstOrDefault(e => e.ID == SelectedRowId.Value);
            if (calendar == null)
                return;

            object result = AddViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarCopyViewPresenter>().ShowDialog(r => result = r, new CalendarCopyViewParameters(calendar.Year, calendar.ID), View);
            if (result is AddViewDialogResult && (AddViewDialogResult)result == AddViewDialogResult.Success && GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
                FillView();
        }
    }
}
