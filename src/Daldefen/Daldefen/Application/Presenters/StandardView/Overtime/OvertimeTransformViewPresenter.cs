/*
 * A dialog that turns one or more stored overtimes into a chosen range attendance type. The
 * overtime list opens it with the ids of the checked or focused rows as its parameters. FillView
 * loads the attendance types and then shows either the single overtime or a layout for several. OK
 * validates that a type was chosen, then writes the type, the comment and the partly-accepted
 * status to every overtime. It closes with Success only when all writes pass. On an error the
 * dialog stays open.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Overtime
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
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OvertimeTransformViewPresenter : DialogViewPresenter<IOvertimeTransformView>, IOvertimeTransformViewPresenter, IOvertimeTransformViewEvents
    {
        protected OvertimeTransformViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTransformViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTransformViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// View is cast through object because the base does not type it as this view.
        /// </summary>
        protected IOvertimeTransformView TypedView => (IOvertimeTransformView)(object)View;

        /// <summary>The overtimes the dialog transforms (its parameters).</summary>
        private int[] Ids => Parameters as int[] ?? new int[0];

        /// <summary>
        /// The proxy is resolved from the server proxy on every access, not cached.
        /// </summary>
        private IEmployeeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeOvertimeProxyService>();

        public override void LocalizeView()
        {
            TypedView.LabelWho = "Pracownik";
            TypedView.LabelGroup = "Dział";
            TypedView.LabelCurrentAttendanceType = "Przekształć na";
            TypedView.LabelDayDate = "Dzień";
            TypedView.LabelStartDate = "Od";
            TypedView.LabelEndDate = "Do";
            TypedView.LabelComment = "Komentarz";
        }

        public override void FillView()
        {
            // The types come from the range attendance type service and are passed on as their
            // base type.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll().Cast<AttendanceTypeBase>().ToList());
            // With exactly one id that overtime is shown, or an empty one when it no longer
            // exists. With none or several, the view switches to its multi-row layout.
            if (Ids.Length == 1)
                TypedView.FillControls(Proxy.GetById(Ids[0]) ?? new EmployeeOvertime());
            else
                TypedView.CustomizeViewForMultiSelected();
        }

        /// <summary>
        /// Turns the overtimes into the chosen attendance type (with the comment): they count as
        /// partly accepted.
        /// </summary>
        public virtual void OnOkCommand()
        {
            ValidationResult result = new ValidationResult();
            // An id of 0 means no type is chosen in the view.
            if (TypedView.CurrentAttendanceTypeID == 0)
                result.AddError("CurrentAttendanceType", "Wybierz typ obecności, na który przekształcić nadgodziny");
            if (!result.IsValid)
            {
                TypedView.ShowValidatingErrors(result);
                return;
            }

            try
            {
                // The type is fetched once for all rows. When it is not found, the display name
                // written is null.
                AttendanceTypeBase type = Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetById(TypedView.CurrentAttendanceTypeID);
                foreach (int id in Ids)
                {
                    EmployeeOvertime overtime = Proxy.GetById(id);
                    // Ids whose overtime no longer exists are skipped.
                    if (overtime == null)
                        continue;
                    overtime.CurrentAttendanceTypeID = TypedView.CurrentAttendanceTypeID;
                    overtime.CurrentAttendanceTypeDisplayName = type?.CodeAndName;
                    overtime.Comment = TypedView.Comment;
                    // Status, time and operator are stamped the same way the list's decisions
                    // stamp them.
                    OvertimeListViewPresenter.SetStatus(overtime, AcceptanceStatusType.PartialAccepted, CurrentOperator?.UserFriendlyName);
                    Proxy.Update(overtime);
                }
            }
            catch (Exception ex)
            {
                // Overtimes updated before the failure stay updated, and the dialog stays open for
                // another try.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            // The list's callback reloads its rows whatever the result.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // Editing hides any message shown before.
            View.HideInfo();
        }
    }
}
