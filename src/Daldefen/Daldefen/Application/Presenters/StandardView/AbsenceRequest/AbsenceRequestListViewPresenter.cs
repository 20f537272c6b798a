/*
 * Lists absence requests with a check column and lets the user accept or reject them in bulk.
 * GetEntities filters the checkable-request list by the presenter's FilterId and by the date range
 * chosen in the view. Accept and reject go through the plain absence-request proxy, one ID at a
 * time, and then reload the list. Adding opens the absence-request add presenter, and deleting
 * goes through the checkable proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using global::Utils.ResourceManager;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestListViewPresenter : ListViewPresenter<IAbsenceRequestListView, CheckableEmployeeAbsenceRequest>, IAbsenceRequestListViewPresenter, IAbsenceRequestListViewEvents
    {
        protected AbsenceRequestListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory used in place of the protected constructor.
        /// </summary>
        public static IAbsenceRequestListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Used for listing, reading and deleting. Decisions use RequestProxy instead.
        /// </summary>
        private ICheckableEmployeeAbsenceRequestProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICheckableEmployeeAbsenceRequestProxyService>();

        protected override IList<CheckableEmployeeAbsenceRequest> GetEntities()
        {
            IList<CheckableEmployeeAbsenceRequest> entities = Proxy.GetAll();
            // With no view attached, there is no range and no date filtering.
            EmployeeWorkHistoryDateRange range = View == null ? null : TypedView.LastSelectedDateRange;
            // A request is kept when it overlaps the range on any day. Example: with the range
            // 1–31 March, a request from 28 February to 2 March is kept (it starts on or before 31
            // March and ends on or after 1 March). A request from 1 to 5 April is dropped.
            return entities.Where(e => (FilterId == null || e.EmployeeID == FilterId)
                && (range == null || (e.StartDate.Date <= range.End.Date && e.EndDate.Date >= range.Start.Date))).ToList();
        }

        protected override CheckableEmployeeAbsenceRequest GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CheckableEmployeeAbsenceRequest[] entities)
        {
            // ToArray passes the view a new array rather than the one it was given.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAbsenceRequestAddViewPresenter>();
        }

        protected override bool DeleteEntity(CheckableEmployeeAbsenceRequest entity)
        {
            // Always reports success. Any failure surfaces only as an exception from Proxy.Delete.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public override void LocalizeView()
        {
            TypedView.GridColumnWhoCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_EmployeeWhoGridColumnCaption;
            TypedView.GridColumnGroupCaption = ApplicationControls.CommonColumns_DepartmentGridColumnCaption;
            TypedView.GridColumnAbsenceTypeCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_AbsenceTypeGridColumnCaption;
            TypedView.GridColumnEmployeeAbsenceTypeCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_EmployeeAbsenceTypeGridColumnCaption;
            TypedView.GridColumnStartDateCaption = ApplicationControls.CommonColumns_StartDateGridColumnCaption;
            TypedView.GridColumnEndDateCaption = ApplicationControls.CommonColumns_EndDateGridColumnCaption;
            TypedView.GridColumnStatusCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_StatusGridColumnCaption;
            TypedView.GridColumnStatusUpdatedByOperatorDisplayNameCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_StatusUpdatedByOperatorGridColumnCaption;
            TypedView.GridColumnStatusUpdatedDateCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_StatusUpdatedDateGridColumnCaption;
            TypedView.GridColumnCheckedCaption = ApplicationControls.Votes_ListView_CheckedGridColumnCaption;
            TypedView.GridColumnCommentCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_CommentGridColumnCaption;
            TypedView.ButtonAcceptText = ApplicationControls.Votes_ListView_ToolbarAccept;
            TypedView.ButtonRejectText = ApplicationControls.Votes_ListView_ToolbarReject;
            TypedView.ButtonCheckUncheckAllText = ApplicationControls.Votes_ListView_ToolbarCheckAll;
            TypedView.ButtonDateRangeText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_NotSpecified;
            TypedView.ToolbarButtonSelectDateRangeText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_SelectCustomRange;
            TypedView.DateRangeSelectTitle = ApplicationControls.EmployeeAbsenceDayReset_DateRange_Caption;
            TypedView.DateRangeSelectButtonOKText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_ButtonOKText;
            TypedView.DateRangeSelectButtonCancelText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_ButtonCancelText;
        }

        /// <summary>
        /// Accepts the checked requests (or the selected one when none is checked): each employee
        /// gets the absence the request asks for.
        /// </summary>
        public void OnAcceptCommand()
        {
            // The operator's name is passed as the decider and is null when there is no current
            // operator.
            Decide(id => RequestProxy.Accept(id, CurrentOperator?.UserFriendlyName));
        }

        /// <summary>
        /// Rejects the checked requests (or the selected one): the refusal is recorded.
        /// </summary>
        public void OnRejectCommand()
        {
            Decide(id => RequestProxy.Reject(id, CurrentOperator?.UserFriendlyName));
        }

        public void OnCheckUncheckAllCommand()
        {
            // The view itself flips the check state of the rows.
            TypedView.SwitchCheckUncheck();
        }

        public void OnChangeDateRangeCommand()
        {
            // GetEntities reads the view's date range each time it runs, so the list is reloaded
            // after the range changes.
            ReloadList();
        }

        /// <summary>
        /// A ticked row is kept by the view until accept or reject reads the checked rows; the
        /// info bar tells how many are ticked.
        /// </summary>
        public void OnChangeCheckedRowCommand()
        {
            // Shows the number of rows ticked at this moment.
            View.ShowInfo(string.Format("Zaznaczone wnioski: {0}", TypedView.GetCheckedRowIds().Length));
        }

        private IEmployeeAbsenceRequestProxyService RequestProxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceRequestProxyService>();

        /// <summary>
        /// Works on the checked row IDs. If none are checked, it uses the selected row, and if
        /// there is no selection either, it decides nothing but still reloads.
        /// </summary>
        private void Decide(Func<int, bool> decide)
        {
            int[] ids = TypedView.GetCheckedRowIds();
            if (ids.Length == 0 && SelectedRowId != null)
                ids = new[] { SelectedRowId.Value };
            try
            {
                // Count calls decide once for each ID in order and counts the true results. IDs
                // that return false are reported as skipped. Example: 3 checked rows with 2
                // successes show 1 skipped.
                int done = ids.Count(decide);
                ReloadList();
                if (done < ids.Length)
                    View.ShowInfo(string.Format("Pominięto wnioski już rozpatrzone: {0}", ids.Length - done));
            }
            catch (Exception ex)
            {
                // An exception stops the loop at that ID. Requests decided before it stay decided,
                // and the list is not reloaded on this path. The error is kept in LastException,
                // logged, and shown.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
            }
        }
    }
}
