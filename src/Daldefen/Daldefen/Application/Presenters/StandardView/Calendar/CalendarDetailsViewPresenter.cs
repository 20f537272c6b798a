/*
 * Shows one calendar in the details part of the calendar master-details view. The
 * DetailsViewPresenter base loads the entity by id through GetEntityById, and FillControls then
 * passes it whole to the view. LocalizeView adds field labels after the base's texts, and takes
 * the year and span labels from ListToolbarLocalization so they match the list toolbar.
 * OnTestCommand only reruns the refresh, which reloads the entity.
 */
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

    public class CalendarDetailsViewPresenter : DetailsViewPresenter<ICalendarDetailsView, Calendar>, ICalendarDetailsViewPresenter, ICalendarDetailsViewEvents
    {
        protected CalendarDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base texts are set first, so the labels set below win if the base sets the same
            // ones.
            base.LocalizeView();
            TypedView.LabelName = CalendarLocalization.NameText;
            TypedView.LabelYear = ListToolbarLocalization.YearCaption;
            TypedView.LabelNumberOfYears = ListToolbarLocalization.NumberOfYearsCaption;
            TypedView.LabelDescription = CalendarLocalization.DescriptionText;
            TypedView.GroupGeneralText = CalendarLocalization.GroupGeneralText;
            TypedView.LabelIsContinuousCalendar = CalendarLocalization.IsContinuousCalendarText;
        }

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        protected override Calendar GetEntityById(int id)
        {
            // Read through the proxy on every call, so each refresh shows the stored state and no
            // cached copy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Calendar entity)
        {
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
