namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequestEmployeeAbsenceAssigned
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
    using global::Utils.ResourceManager;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestEmployeeAbsenceAssignedListViewPresenter : AssignedListViewPresenter<IAbsenceRequestEmployeeAbsenceAssignedListView, EmployeeAbsence>, IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter, IAbsenceRequestEmployeeAbsenceAssignedListViewEvents
    {
        protected AbsenceRequestEmployeeAbsenceAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestEmployeeAbsenceAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeAbsenceProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>();

        protected override IList<EmployeeAbsence> GetEntities()
        {
            EmployeeAbsenceRequest request = Request;
            if (request == null)
                return new List<EmployeeAbsence>();
            IList<AbsenceType> types = Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll();
            List<EmployeeAbsence> absences = Proxy.GetAll().Where(e => e.EmployeeID == request.EmployeeID && e.DateFrom.Date <= request.EndDate.Date && e.DateTo.Date >= request.StartDate.Date).ToList();
            absences.ForEach(a => a.AbsenceType = a.AbsenceType ?? types.FirstOrDefault(t => t.ID == a.AbsenceTypeID));
            return absences;
        }

        protected override EmployeeAbsence GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeAbsence[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        public override void LocalizeView()
        {
            TypedView.GridColumnDayCaption = "Od dnia";
            TypedView.GridColumnAbsenceTypeNameCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_AbsenceTypeGridColumnCaption;
            TypedView.GridColumnEmployeeAbsenceTypeCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_EmployeeAbsenceTypeGridColumnCaption;
            TypedView.GridColumnStatusCaption = ApplicationControls.AbsenceAbsenceRequest_ListView_StatusGridColumnCaption;
            TypedView.ButtonAcceptText = ApplicationControls.Votes_ListView_ToolbarAccept;
            TypedView.ButtonRejectText = ApplicationControls.Votes_ListView_ToolbarReject;
        }

        /// <summary>
        /// The request whose absences the list shows (the master list's selected request).
        /// </summary>
        private EmployeeAbsenceRequest Request => FilterId == null ? null : RequestProxy.GetById(FilterId.Value);

        private IEmployeeAbsenceRequestProxyService RequestProxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceRequestProxyService>();

        /// <summary>
        /// Accepts the request: its employee gets the absence it asks for, which the list then shows.
        /// </summary>
        public void OnAcceptCommand()
        {
            Decide(id => RequestProxy.Accept(id, CurrentOperator?.UserFriendlyName));
        }

        public void OnRejectCommand()
        {
            Decide(id => RequestProxy.Reject(id, CurrentOperator?.UserFriendlyName));
        }

        private void Decide(Func<int, bool> decide)
        {
            if (FilterId == null)
                return;
            try
            {
                if (!decide(FilterId.Value))
                    View.ShowInfo("Wniosek został już rozpatrzony");
                ReloadList();
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
            }
        }
    }
}
