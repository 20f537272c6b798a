/*
 * Edits a stored calendar. The EditViewPresenter base fetches it by id through GetEntityById and
 * shows it with FillControls. On save, ReadEntity copies the name, year, span and description from
 * the view onto that same loaded entity, Validate checks the name, and UpdateEntity sends the
 * entity through the calendar proxy.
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

    public class CalendarEditViewPresenter : EditViewPresenter<ICalendarEditView, Calendar>, ICalendarEditViewPresenter, IEditViewEvents
    {
        protected CalendarEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        protected override Calendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Calendar entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the loaded entity instead of a new one, so members the view does not edit,
        /// such as CalendarDays and IsContinuousCalendar, go into the update with their loaded
        /// values.
        /// </summary>
        protected override void ReadEntity(Calendar entity)
        {
            entity.Name = TypedView.FullName;
            entity.Year = TypedView.Year;
            entity.NumberOfYears = TypedView.NumberOfYears;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(Calendar entity)
        {
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Calendar entity)
        {
            // Only the name is validated; the year and span are accepted as the view gives them.
            return ValidateName("Name", entity.Name);
        }
    }
}
