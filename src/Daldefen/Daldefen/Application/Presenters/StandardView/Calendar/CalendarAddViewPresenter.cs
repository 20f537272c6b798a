/*
 * Drives the dialog that adds a calendar. FillView presets the year and a one-year span,
 * ReadEntity builds a new Calendar from the view's fields, Validate checks the name, and
 * InsertEntity stores it through the calendar proxy service and returns the new id. The
 * AddViewPresenter base decides when these steps run, and the overrides supply only the
 * calendar-specific parts. Outside code gets an instance only through PresenterCreatorCallback,
 * because the constructor is protected.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Calendar
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarAddViewPresenter : AddViewPresenter<ICalendarAddView, Calendar>, ICalendarAddViewPresenter, IAddViewEvents
    {
        protected CalendarAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation hook with the shared (services, viewRunParameters) signature; viewRunParameters
        /// goes unchanged to the base.
        /// </summary>
        public static ICalendarAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved from the server proxy on every access, so no proxy instance is kept between
        /// calls.
        /// </summary>
        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        /// <summary>
        /// A new calendar starts in the year it is added for (the tree's year node names it),
        /// otherwise in the current year, and spans one year.
        /// </summary>
        public override void FillView()
        {
            // When Parameters is not CalendarAddViewParameters, the as-cast yields null and the
            // year falls back to today's year.
            short year = (Parameters as CalendarAddViewParameters)?.Year ?? (short)DateTime.Today.Year;
            TypedView.SetDefaultValues(new Calendar { Year = year, NumberOfYears = 1 });
        }

        protected override Calendar ReadEntity()
        {
            // Only the name, year, span and description are read; every other Calendar member
            // keeps whatever the Calendar constructor gives it.
            return new Calendar
            {
                Name = TypedView.FullName,
                Year = TypedView.Year,
                NumberOfYears = TypedView.NumberOfYears,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(Calendar entity)
        {
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Calendar entity)
        {
            // Only the name is checked; "Name" is the field key passed to ValidateName.
            return ValidateName("Name", entity.Name);
        }
    }
}
