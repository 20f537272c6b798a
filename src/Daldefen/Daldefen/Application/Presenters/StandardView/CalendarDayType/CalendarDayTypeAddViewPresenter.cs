/*
 * Drives the dialog that adds a calendar day type, handing the list filling, field reading,
 * validation and showing or hiding of form parts to CalendarDayTypeViewHelper. FillView fills the
 * lists, then sets defaults from a new CalendarDayType, and only then shows the parts that match
 * the selected calendar type. The two change handlers rerun that show-and-hide logic whenever the
 * user picks another calendar type or work time type. The new entity is stored through the day
 * type proxy, which returns its id.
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

    public class CalendarDayTypeAddViewPresenter : AddViewPresenter<ICalendarDayTypeAddView, CalendarDayType>, ICalendarDayTypeAddViewPresenter, ICalendarDayTypeAddViewEvents
    {
        protected CalendarDayTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The shared field texts come first, and then the clear button's own text.
            CalendarDayTypeLocalization.LocalizeFields(TypedView);
            TypedView.ClearButtonText = CalendarDayTypeLocalization.ClearButtonText;
        }

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        public override void FillView()
        {
            // The lists are filled before the defaults are set, so the default values can be
            // selected in them.
            CalendarDayTypeViewHelper.FillLists(Services, TypedView);
            TypedView.SetDefaultValues(new CalendarDayType());
            // Runs after the defaults are set, so the visible parts match the default calendar
            // type.
            CalendarDayTypeViewHelper.ShowPartsOfCalendarType(TypedView);
        }

        protected override CalendarDayType ReadEntity()
        {
            CalendarDayType entity = new CalendarDayType();
            CalendarDayTypeViewHelper.Read(TypedView, entity);
            // Set after the helper's read, so DayDefEndOffset always comes from the view's
            // DayDefOutputOffset, whatever the helper assigned.
            entity.DayDefEndOffset = TypedView.DayDefOutputOffset;
            return entity;
        }

        protected override int InsertEntity(CalendarDayType entity)
        {
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayType entity)
        {
            // All validation rules for day types are in CalendarDayTypeViewHelper.Validate.
            return CalendarDayTypeViewHelper.Validate(entity);
        }

        public void OnTestCommand()
        {
            // The test command only hides the view's info message.
            View.HideInfo();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            CalendarDayTypeViewHelper.ShowPartsOfCalendarType(TypedView);
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            // Reruns the work time part of the show-and-hide logic for the newly chosen work time
            // type.
            CalendarDayTypeViewHelper.ShowPartsOfWorkTimeType(TypedView);
        }
    }
}
