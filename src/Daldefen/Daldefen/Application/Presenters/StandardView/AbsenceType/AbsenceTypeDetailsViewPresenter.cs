/*
 * Shows one absence type read-only, loaded by id through the server proxy and passed whole to the
 * view. Besides the shared field labels, it sets labels for the leave, web-app and limit flags,
 * and the text used when there is no start event type. Its test command simply refreshes.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType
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

    public class AbsenceTypeDetailsViewPresenter : DetailsViewPresenter<IAbsenceTypeDetailsView, AbsenceType>, IAbsenceTypeDetailsViewPresenter, IAbsenceTypeDetailsViewEvents
    {
        protected AbsenceTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceTypeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The shared field labels are set first; the details-only texts follow.
            AttendanceTypeLocalization.LocalizeFields(TypedView);
            TypedView.LabelIsLeave = AttendanceTypeLocalization.IsLeaveText;
            TypedView.LabelShowInWebApp = AttendanceTypeLocalization.ShowInWebAppText;
            TypedView.LabelLimitEnabled = AttendanceTypeLocalization.LimitEnabledText;
            // This is the text the view uses for a missing start event type.
            TypedView.StartEventTypeNullText = AttendanceTypeLocalization.StartEventTypeNullText;
        }

        private IAbsenceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>();

        protected override AbsenceType GetEntityById(int id)
        {
            // Each load goes to the server; nothing is cached here.
            return Proxy.GetById(id);
        }

        protected override void FillControls(AbsenceType entity)
        {
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command reloads the entity through the refresh command.
            OnRefreshCommand();
        }
    }
}
