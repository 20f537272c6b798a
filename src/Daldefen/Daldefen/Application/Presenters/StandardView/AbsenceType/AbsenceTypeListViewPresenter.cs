/*
 * Lists every absence type in a grid and opens the add and edit forms for it. Entities come from
 * the server proxy, and all the grid captions come from AttendanceTypeLocalization. The add and
 * edit presenters are created through IViewPresenterManager. The edit presenter receives the
 * entity id as its run parameter, and deletion goes straight to the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType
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

    public class AbsenceTypeListViewPresenter : ListViewPresenter<IAbsenceTypeListView, AbsenceType>, IAbsenceTypeListViewPresenter, IAbsenceTypeListViewEvents
    {
        protected AbsenceTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceTypeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceTypeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnCodeCaption = AttendanceTypeLocalization.CodeText;
            TypedView.GridColumnStartEventTypeCaption = AttendanceTypeLocalization.StartEventTypeText;
            TypedView.GridColumnColorCaption = AttendanceTypeLocalization.ColorText;
            TypedView.GridColumnIncludeInWorkingHoursCaption = AttendanceTypeLocalization.IncludeInWorkingHoursColumnText;
            TypedView.GridColumnIsLeaveCaption = AttendanceTypeLocalization.IsLeaveText;
            TypedView.GridColumnShowInWebAppCaption = AttendanceTypeLocalization.ShowInWebAppColumnText;
            TypedView.GridColumnLimitEnabledCaption = AttendanceTypeLocalization.LimitEnabledText;
        }

        private IAbsenceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>();

        protected override IList<AbsenceType> GetEntities()
        {
            // Loads all absence types with no filtering.
            return Proxy.GetAll();
        }

        protected override AbsenceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(AbsenceType[] entities)
        {
            // ToArray hands the view a new array rather than the one passed in.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter is created with no run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAbsenceTypeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id travels as text. For example, id 7 becomes "7" and reaches the edit presenter
            // as its viewRunParameters.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAbsenceTypeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(AbsenceType entity)
        {
            // Always reports success; a failed delete shows up only as an exception from
            // Proxy.Delete.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command refreshes the list.
            OnRefreshCommand();
        }
    }
}
