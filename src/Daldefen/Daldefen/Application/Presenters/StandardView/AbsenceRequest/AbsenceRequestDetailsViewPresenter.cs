/*
 * Shows the details of one absence request. GetEntityById loads the request and attaches its
 * employee. FillControls hands the result to the view, and LocalizeView sets the view's labels
 * from the absence-request texts.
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
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestDetailsViewPresenter : DetailsViewPresenter<IAbsenceRequestDetailsView, EmployeeAbsenceRequest>, IAbsenceRequestDetailsViewPresenter, IAbsenceRequestDetailsViewEvents
    {
        protected AbsenceRequestDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory used in place of the protected constructor.
        /// </summary>
        public static IAbsenceRequestDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base labels are set first, then the labels that belong only to this view.
            base.LocalizeView();
            TypedView.LabelRequestDate = AbsenceRequestLocalization.RequestDateText;
            TypedView.LabelWho = AbsenceRequestLocalization.WhoText;
            TypedView.LabelStatus = AbsenceRequestLocalization.StatusText;
            TypedView.LabelStatusUpdatedDate = AbsenceRequestLocalization.StatusUpdatedDateText;
            TypedView.LabelStatusUpdatedBy = AbsenceRequestLocalization.StatusUpdatedByText;
            TypedView.LabelComment = AbsenceRequestLocalization.CommentText;
            TypedView.GroupGeneralText = AbsenceRequestLocalization.GroupGeneralText;
        }

        private IEmployeeAbsenceRequestProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceRequestProxyService>();

        /// <summary>
        /// The request with its employee (the view shows the employee's name).
        /// </summary>
        protected override EmployeeAbsenceRequest GetEntityById(int id)
        {
            // A request that is not found is returned as null, without an employee lookup.
            EmployeeAbsenceRequest request = Proxy.GetById(id);
            if (request != null)
                request.Employee = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetById(request.EmployeeID)
                    ?? new Domain.Entities.Employee { Name = request.EmployeeDisplayName };
            return request;
        }

        protected override void FillControls(EmployeeAbsenceRequest entity)
        {
            TypedView.FillControls(entity);
        }
    }
}
