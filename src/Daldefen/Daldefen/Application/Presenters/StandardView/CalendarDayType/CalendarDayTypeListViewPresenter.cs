/*
 * Lists every calendar day type and serves as the list part of the master-details view.
 * GetEntities loads them all through the day-type proxy. FillControls fills the id-to-name lists
 * for the type, work-time type and overtime columns, and then the rows. Adding and editing open
 * their dialog presenters through the presenter manager and the base class. Copying is handled
 * here: after a successful dialog, it reloads and refills the list itself.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType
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

    public class CalendarDayTypeListViewPresenter : ListViewPresenter<ICalendarDayTypeListView, CalendarDayType>, ICalendarDayTypeListViewPresenter, ICalendarDayTypeListViewEvents
    {
        protected CalendarDayTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        protected override IList<CalendarDayType> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override CalendarDayType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayType[] entities)
        {
            TypedView.FillCalendarDayTypes(CalendarDayTypeViewHelper.CalendarDayTypes());
            TypedView.FillWorkTimeTypes(CalendarDayTypeViewHelper.WorkTimeTypes());
            // The view's FillOvertimeCountTypes takes the same overtime-calculation items that the
            // forms get through FillOvertimeCalcTypes.
            TypedView.FillOvertimeCountTypes(CalendarDayTypeViewHelper.OvertimeCalcTypes());
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the id as its run-parameter string; for example, id 42
            // is passed as "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CalendarDayType entity)
        {
            // Always reports success once Delete returns; both flags are passed as false.
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>
        /// The buttons the view adds to the list's toolbar get their texts.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.ButtonCopyText = ListToolbarLocalization.CopyText;
            TypedView.GridColumnCodeCaption = CalendarDayTypeLocalization.CodeText;
            TypedView.GridColumnColorCaption = CalendarDayTypeLocalization.ColorText;
            TypedView.GridColumnTypeCaption = CalendarDayTypeLocalization.TypeText;
            TypedView.GridColumnDayStartTimeCaption = CalendarDayTypeLocalization.FromText;
            TypedView.GridColumnDayEndTimeCaption = CalendarDayTypeLocalization.ToText;
            TypedView.GridColumnOvertimeCalcTypeCaption = CalendarDayTypeLocalization.OvertimeCalcTypeColumnText;
            TypedView.GridColumnWorkTimeTypeCaption = CalendarDayTypeLocalization.WorkTimeTypeText;
            TypedView.NullValueText = CalendarDayTypeLocalization.NullValueText;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Copies the selected day type, with its breaks, overtime periods and hours-at-work
        /// limits, through the copy dialog; the list is read and filled again after it (a list inside a master-details view has no state machine of its own).
        /// </summary>
        public void OnCopyCommand()
        {
            // Nothing is copied when no row is selected.
            int? id = SelectedRowId;
            if (id == null)
                return;

            // Stays Canceled unless the dialog's callback sets it, so a dialog that reports
            // nothing leaves the list untouched.
            object result = AddViewDialogResult.Canceled;
            // The dialog gets the selected id as EditViewParameters, which the copy presenter
            // reads as its source.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeCopyViewPresenter>().ShowDialog(r => result = r, new EditViewParameters { Id = id.Value }, View);
            // The data source is reread only after a successful copy, and the view is refilled
            // only if that reread succeeds.
            if (result is AddViewDialogResult && (AddViewDialogResult)result == AddViewDialogResult.Success && GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
                FillView();
        }
    }
}
