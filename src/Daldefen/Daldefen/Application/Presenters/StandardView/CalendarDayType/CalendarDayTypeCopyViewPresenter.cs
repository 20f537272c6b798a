/*
 * Creates a new calendar day type from an existing one. The form is filled from the source record
 * named by the run parameters' Id, and the operator edits it. Saving reads the form into a fresh
 * entity, adds it through the day-type proxy, and then copies the source's breaks, overtime
 * periods and hours-at-work limits onto the new id. While the form is filled, the _filling flag
 * keeps the drop-down change handlers idle; the layout is then set once from the filled values.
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

    public class CalendarDayTypeCopyViewPresenter : AddViewPresenter<ICalendarDayTypeCopyView, CalendarDayType>, ICalendarDayTypeCopyViewPresenter, ICalendarDayTypeCopyViewEvents
    {
        protected CalendarDayTypeCopyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter manager; the constructor is protected, so outside code
        /// builds instances only through this callback.
        /// </summary>
        public static ICalendarDayTypeCopyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeCopyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// True while the view is filled: the drop-downs it sets raise their change events then.
        /// </summary>
        private bool _filling;

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeLocalization.LocalizeFields(TypedView);
            TypedView.ClearButtonText = CalendarDayTypeLocalization.ClearButtonText;
        }

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        /// <summary>
        /// Fetched anew from the server on each read. The parameters must be EditViewParameters, as
        /// the list's OnCopyCommand passes them, or the cast throws.
        /// </summary>
        private CalendarDayType Source => Proxy.GetById(((EditViewParameters)Parameters).Id);

        public override void FillView()
        {
            _filling = true;
            try
            {
                CalendarDayTypeViewHelper.Fill(Services, TypedView, Source);
            }
            finally
            {
                _filling = false;
            }

            // Sets the layout once from the filled values, because the handlers skipped it during
            // filling.
            CalendarDayTypeViewHelper.ShowPartsOfCalendarType(TypedView);
        }

        protected override CalendarDayType ReadEntity()
        {
            // A new entity, so the copy carries only what is read from the form and nothing of the
            // source's identity.
            CalendarDayType entity = new CalendarDayType();
            CalendarDayTypeViewHelper.Read(TypedView, entity);
            entity.DayDefEndOffset = TypedView.DayDefEndOffset;
            return entity;
        }

        protected override int InsertEntity(CalendarDayType entity)
        {
            int id = Proxy.Add(entity);
            // Must follow Add, since the periods are attached to the id that Add returns.
            CalendarDayTypeViewHelper.CopyPeriods(Services, ((EditViewParameters)Parameters).Id, id);
            return id;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayType entity)
        {
            return CalendarDayTypeViewHelper.Validate(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            if (!_filling)
                CalendarDayTypeViewHelper.ShowPartsOfCalendarType(TypedView);
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            // Ignored during filling: ChangeWorkTimeType would otherwise overwrite the source's
            // work-time values with the defaults of the type being set.
            if (!_filling)
                CalendarDayTypeViewHelper.ChangeWorkTimeType(TypedView);
        }
    }
}
