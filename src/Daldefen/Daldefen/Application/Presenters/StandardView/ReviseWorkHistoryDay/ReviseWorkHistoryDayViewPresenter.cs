/*
 * Lets the user revise where one employee calendar day's definition begins and ends, with a
 * comment, in a dialog. The day comes in through Parameters. FillView shows the day's type name
 * and colour. It also shows the bounds already revised, or else bounds built from the type's begin
 * and end times and day offsets. OnOkCommand checks that both bounds are set and in order. It then
 * looks up the stored revision for the same employee and calendar date through the revision proxy
 * service, or creates one. It writes the bounds and the comment, then adds or updates the
 * revision. The dialog closes with Success only after the save went through.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReviseWorkHistoryDay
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
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReviseWorkHistoryDayViewPresenter : DialogViewPresenter<IReviseWorkHistoryDayView>, IReviseWorkHistoryDayViewPresenter, IReviseWorkHistoryDayViewEvents
    {
        protected ReviseWorkHistoryDayViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how code outside the class
        /// hierarchy gets an instance.
        /// </summary>
        public static IReviseWorkHistoryDayViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReviseWorkHistoryDayViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeWorkHistoryLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// The cast goes through object to the specific view interface and throws
        /// InvalidCastException if the view does not implement it.
        /// </summary>
        protected IReviseWorkHistoryDayView TypedView => (IReviseWorkHistoryDayView)(object)View;

        /// <summary>The employee's calendar day whose definition the dialog revises (its parameters).</summary>
        private EmployeeCalendarDay Day => Parameters as EmployeeCalendarDay ?? new EmployeeCalendarDay();

        /// <summary>
        /// Resolved again from the server proxy on every use, so nothing is cached between calls.
        /// </summary>
        private IEmployeeCalendarDayRevisionProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCalendarDayRevisionProxyService>();

        /// <summary>Shows the day's type and its definition: the revised one, else the type's.</summary>
        public override void FillView()
        {
            // Read once, because Day builds a new empty day on every call when Parameters is not
            // an EmployeeCalendarDay.
            EmployeeCalendarDay day = Day;
            CalendarDayType type = day.CalendarDayType;
            // The time part is dropped so offsets and times add from midnight. For example, an
            // offset of -1 and a begin of 22:00 give 22:00 on the evening before the day.
            DateTime date = day.Date.Date;
            // The colour falls back to the day's own when there is no type or the type has no
            // colour. A bound stays null when neither the day nor its type gives one.
            TypedView.FillControls(type?.Name, type?.Color ?? day.Color, new EmployeeCalendarDay
            {
                CorrectedDayDefBegin = day.CorrectedDayDefBegin ?? (type?.DayDefBegin == null ? (DateTime?)null : date.AddDays(type.DayDefBeginOffset) + type.DayDefBegin.ToTimeSpan()),
                CorrectedDayDefEnd = day.CorrectedDayDefEnd ?? (type?.DayDefEnd == null ? (DateTime?)null : date.AddDays(type.DayDefEndOffset) + type.DayDefEnd.ToTimeSpan()),
                CorrectedComment = day.CorrectedComment
            });
        }

        /// <summary>
        /// Stores the revised begin and end of the day's definition (the begin before the end) with
        /// the comment; the work history then counts the day within them.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // An empty date field reads as default(DateTime), which is how a missing bound is
            // spotted here.
            DateTime from = TypedView.DateOfDefinitionFrom, to = TypedView.DateOfDefinitionTo;
            ValidationResult result = new ValidationResult();
            if (from == default(DateTime))
                result.AddError("EditDefFrom", StandardViewLocalization.RequiredFieldText);
            // The order check runs only when both bounds are set. An end equal to the begin is
            // rejected too, so 8:00 to 8:00 fails.
            if (to == default(DateTime))
                result.AddError("EditDefTo", StandardViewLocalization.RequiredFieldText);
            else if (from != default(DateTime) && to <= from)
                result.AddError("EditDefTo", "Koniec definicji musi być po jej początku");
            // With any error the messages are shown and the dialog stays open, with nothing saved.
            if (!result.IsValid)
            {
                TypedView.ShowValidatingErrors(result);
                return;
            }

            try
            {
                EmployeeCalendarDay day = Day;
                // All revisions are fetched and filtered here, matching on employee and calendar
                // date with times ignored. If several match, the first one is revised.
                EmployeeCalendarDay revision = Proxy.GetAll().FirstOrDefault(r => r.EmployeeID == day.EmployeeID && r.Date.Date == day.Date.Date)
                    ?? new EmployeeCalendarDay { EmployeeID = day.EmployeeID, Date = day.Date.Date };
                revision.CorrectedDayDefBegin = from;
                revision.CorrectedDayDefEnd = to;
                revision.CorrectedComment = TypedView.Description;
                // An ID of 0 marks a revision that was built here and not yet stored.
                if (revision.ID == 0)
                    Proxy.Add(revision);
                else
                    Proxy.Update(revision);
            }
            catch (Exception ex)
            {
                // On failure the exception is kept, logged and shown, and the dialog stays open,
                // so the user can retry or cancel.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            // Reached only after a successful add or update.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// Only clears any info message; nothing is saved or reloaded.
        /// </summary>
        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
