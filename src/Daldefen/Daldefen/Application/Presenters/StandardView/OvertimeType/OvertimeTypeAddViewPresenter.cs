/*
 * Adds a new overtime type through a dialog whose form matches the attendance type forms. FillView
 * loads the event types for the start event combo, then puts a fresh type's defaults into the
 * view. When the user confirms, the base is expected to call ReadEntity, Validate and
 * InsertEntity. Here ReadEntity builds the entity from the fields, Validate checks only the name,
 * and InsertEntity stores it through the overtime type proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType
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

    public class OvertimeTypeAddViewPresenter : AddViewPresenter<IOvertimeTypeAddView, OvertimeType>, IOvertimeTypeAddViewPresenter, IOvertimeTypeAddViewEvents
    {
        protected OvertimeTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTypeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The field captions are shared with the attendance type forms. Only the combo's empty
            // text and column captions are set here.
            AttendanceTypeLocalization.LocalizeFields(TypedView);
            TypedView.ComboBoxStartEventTypeNullText = AttendanceTypeLocalization.StartEventTypeNullText;
            TypedView.ComboBoxStartEventTypeColumnCodeCaption = AttendanceTypeLocalization.CodeText;
            TypedView.ComboBoxStartEventTypeColumnNameCaption = AttendanceTypeLocalization.NameText;
        }

        private IOvertimeTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>();

        public override void FillView()
        {
            // The event types are filled before the defaults, so the combo has its items when the
            // default start event is set.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.SetDefaultValues(new OvertimeType());
        }

        protected override OvertimeType ReadEntity()
        {
            // Only these fields come from the view. The view's IncludeInWorkingHours goes to the
            // entity's IncludeIntoWorkingHours.
            return new OvertimeType
            {
                Name = TypedView.FullName,
                Code = TypedView.Code,
                StartEventTypeID = TypedView.StartEventTypeID,
                Color = TypedView.Color,
                IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(OvertimeType entity)
        {
            // The result of Add is returned as the new row's id.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(OvertimeType entity)
        {
            // Only the name is checked, with its errors keyed to "Name". Code, colour and start
            // event are not validated here.
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
