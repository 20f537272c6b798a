/*
 * Copies an existing calendar into a new one for another year. FillView shows the source's name
 * and the target year, ReadEntity reloads the source in full and builds the copy, and InsertEntity
 * saves it through the calendar proxy. Both steps hard-cast Parameters to
 * CalendarCopyViewParameters, so the presenter must be opened with those parameters or the cast
 * throws. The class has no Validate override, so the copy gets no name check of its own.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Calendar
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Copies the calendar of its CalendarCopyViewParameters: OK saves a new calendar of the
    /// parameters' year with the source's name, description and days; AddedRowId is its id.
    /// </summary>
    public class CalendarCopyViewPresenter : AddViewPresenter<ICalendarCopyView, Calendar>, ICalendarCopyViewPresenter
    {
        protected CalendarCopyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarCopyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarCopyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        public override void FillView()
        {
            CalendarCopyViewParameters parameters = (CalendarCopyViewParameters)Parameters;
            // The display needs only the name, so the lighter list item is fetched here; the full
            // entity with its days is loaded only when OK builds the copy.
            TypedView.FillControls(Proxy.GetListItemById(parameters.CalendarId).Name, parameters.Year);
        }

        protected override Calendar ReadEntity()
        {
            CalendarCopyViewParameters parameters = (CalendarCopyViewParameters)Parameters;
            // The source is read again at save time, so the copy reflects any change made to the
            // source while the dialog was open.
            Calendar source = Proxy.GetById(parameters.CalendarId);
            // The copy is given the source's CalendarDays collection reference itself rather than
            // new day objects; only Year comes from the parameters.
            return new Calendar
            {
                Name = source.Name,
                Description = source.Description,
                Year = parameters.Year,
                NumberOfYears = source.NumberOfYears,
                IsContinuousCalendar = source.IsContinuousCalendar,
                CalendarDays = source.CalendarDays
            };
        }

        protected override int InsertEntity(Calendar entity)
        {
            return Proxy.Add(entity);
        }
    }
}
