/*
 * Sets one leave limit for many employees at once. The dialog lists the absence types when it
 * fills. On OK, the values entered become a single template limit that is checked by the shared
 * leave limit validation. The template and the employee ids from the dialog's parameters then go
 * to EmployeeLeaveLimits.SetLimit. The dialog closes with Success only after that call returns. A
 * validation failure or an exception leaves the dialog open.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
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
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeLeaveAddSerialAbcencesViewPresenter : DialogViewPresenter<IEmployeeLeaveAddSerialAbcencesView>, IEmployeeLeaveAddSerialAbcencesViewPresenter, IEmployeeLeaveAddSerialAbcencesViewEvents
    {
        protected EmployeeLeaveAddSerialAbcencesViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveAddSerialAbcencesViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveAddSerialAbcencesViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The base texts are set first, then the leave field texts from EmployeeLeaveLocalization.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeLeaveLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Casting through object lets the compiler accept a cast from the base View type to this
        /// interface; a view of another type throws InvalidCastException.
        /// </summary>
        protected IEmployeeLeaveAddSerialAbcencesView TypedView => (IEmployeeLeaveAddSerialAbcencesView)(object)View;

        public override void FillView()
        {
            // The absence types are read once, when the view fills; types added later show up only
            // after a refill.
            TypedView.FillControls(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll().ToList());
        }

        /// <summary>
        /// Each employee of the dialog's parameters gets the limit entered (a limit of the same
        /// type and year is updated).
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Clearing first ensures that only this attempt's errors are shown.
            TypedView.ClearValidatingErrors();
            // The template has no EmployeeID; SetLimit receives the ids separately. With no type
            // chosen, AbsenceTypeID is null and validation decides.
            EmployeeLeave limit = new EmployeeLeave
            {
                AbsenceTypeID = TypedView.AbsenceType?.ID,
                Year = (short)TypedView.Year,
                DayCount = TypedView.CountOfDays,
                HourCount = TypedView.CountOfHours,
                UseConverter = TypedView.UseConverter,
                ConverterNumberOfHoursPerDay = TypedView.ConverterNumberOfHoursPerDay,
            };
            // The same validation as the single add and edit dialogs, so all three accept the same
            // values.
            ValidationResult validationResult = EmployeeLeaveLimits.Validate(limit);
            if (!validationResult.IsValid)
            {
                TypedView.ShowValidatingErrors(validationResult);
                return;
            }

            try
            {
                // Parameters that are not an int[] become an empty array; then no employee gets a
                // limit, yet the dialog still closes with Success.
                EmployeeLeaveLimits.SetLimit(Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>(), Parameters as int[] ?? new int[0], limit);
            }
            catch (Exception ex)
            {
                // The exception is kept, logged and shown, and the return keeps the dialog open so
                // the user can retry.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.AddingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// The edit command does nothing here except hide the view's info area.
        /// </summary>
        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
