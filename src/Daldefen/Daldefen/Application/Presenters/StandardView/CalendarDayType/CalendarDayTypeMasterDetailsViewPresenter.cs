/*
 * Hosts the calendar day types as a master-details screen. The base class asks CreateListPresenter
 * and CreateDetailsPresenter for its two parts: here, the list presenter and the read-only details
 * presenter. LocalizeView gives the screen's two headers and its four tab captions (details,
 * breaks, overtime, hours at work) their texts. The test command behaves as the refresh command.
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
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICalendarDayTypeMasterDetailsView>, ICalendarDayTypeMasterDetailsViewPresenter, ICalendarDayTypeMasterDetailsViewEvents
    {
        protected CalendarDayTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The list and details headers take separate texts, and the tab captions are set here
            // rather than by the details presenter.
            TypedView.ListCalendarDayTypeHeaderText = CalendarDayTypeLocalization.ListHeaderText;
            TypedView.DetailsCalendarDayTypeHeaderText = CalendarDayTypeLocalization.DetailsHeaderText;
            TypedView.TabDetailsText = CalendarDayTypeLocalization.TabDetailsText;
            TypedView.TabBreaksText = CalendarDayTypeLocalization.TabBreaksText;
            TypedView.TabOvertimeText = CalendarDayTypeLocalization.TabOvertimeText;
            TypedView.TabHoursAtWorkText = CalendarDayTypeLocalization.TabHoursAtWorkText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            // Both parts are created by interface type through the base class's CreatePresenter,
            // not built directly.
            return CreatePresenter<ICalendarDayTypeListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<ICalendarDayTypeDetailsViewPresenter>();
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
