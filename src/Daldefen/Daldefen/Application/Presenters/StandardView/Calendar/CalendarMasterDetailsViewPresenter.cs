/*
 * Builds the calendar screen from two parts. CreateListPresenter supplies the calendar list and
 * CreateDetailsPresenter the calendar details, each created by interface through CreatePresenter.
 * The MasterDetailsViewPresenter base decides how the two parts work together. LocalizeView sets
 * the list and details headers and the tab texts after the base's own texts.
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
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICalendarMasterDetailsView>, ICalendarMasterDetailsViewPresenter, ICalendarMasterDetailsViewEvents
    {
        protected CalendarMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base texts are set first so these headers and tabs are not replaced afterwards.
            base.LocalizeView();
            TypedView.ListCalendarHeaderText = CalendarLocalization.ListHeaderText;
            TypedView.DetailsCalendarHeaderText = CalendarLocalization.DetailsHeaderText;
            TypedView.TabDetailsText = CalendarLocalization.TabDetailsText;
            TypedView.TabDateListText = CalendarLocalization.TabDateListText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<ICalendarListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<ICalendarDetailsViewPresenter>();
        }

        public void OnTestCommand()
        {
            // The test command only runs the refresh command.
            OnRefreshCommand();
        }
    }
}
