namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestCalendarDetailsViewPresenter : StandardViewPresenter<IAbsenceRequestCalendarDetailsView>, IAbsenceRequestCalendarDetailsViewPresenter, IAbsenceRequestCalendarDetailsViewEvents
    {
        protected AbsenceRequestCalendarDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestCalendarDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestCalendarDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnShowEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            OnRefreshCommand();
        }

        public void OnPrintCommand()
        {
            OnRefreshCommand();
        }
    }
}
