/*
 * Shows one employee overtime entry. The base details presenter decides when its hooks run. This
 * class overrides them to load the entry by id from the overtime proxy and to hand it to the view,
 * and it sets the label texts from OvertimeLocalization.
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
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OvertimeDetailsViewPresenter : DetailsViewPresenter<IOvertimeDetailsView, EmployeeOvertime>, IOvertimeDetailsViewPresenter, IOvertimeDetailsViewEvents
    {
        protected OvertimeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOvertimeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Every label text comes from OvertimeLocalization, so a wording change is made there.
            TypedView.LabelWho = OvertimeLocalization.WhoText;
            TypedView.LabelGroup = OvertimeLocalization.GroupText;
            TypedView.LabelCurrentAttendanceType = OvertimeLocalization.CurrentAttendanceTypeText;
            TypedView.LabelDayDate = OvertimeLocalization.DayDateText;
            TypedView.LabelStartDate = OvertimeLocalization.StartDateText;
            TypedView.LabelEndDate = OvertimeLocalization.EndDateText;
            TypedView.LabelStatus = OvertimeLocalization.StatusText;
            TypedView.LabelStatusUpdatedDate = OvertimeLocalization.StatusUpdatedDateText;
            TypedView.LabelStatusUpdatedBy = OvertimeLocalization.StatusUpdatedByText;
            TypedView.LabelComment = OvertimeLocalization.CommentText;
            // The general group's caption takes its text from the same place.
            TypedView.GroupGeneralText = OvertimeLocalization.GroupGeneralText;
        }

        /// <summary>
        /// Resolved through the server proxy on each access.
        /// </summary>
        private IEmployeeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeOvertimeProxyService>();

        protected override EmployeeOvertime GetEntityById(int id)
        {
            // Whatever the proxy returns for the id goes to the base class unchecked.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeOvertime entity)
        {
            // The whole entity goes to the view, which chooses the fields it shows.
            TypedView.FillControls(entity);
        }
    }
}
