/*
 * Drives the employee master-details screen. Its two Create overrides give the base class an
 * employee list part and an employee details part, both made through CreatePresenter. LocalizeView
 * fills the group headers and the five tab captions from EmployeeListViewLocalization after the
 * base captions are set. Once the base has attached a view, SetView has the typed view adjust
 * which controls show, and the test command just repeats refresh.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEmployeeMasterDetailsView>, IEmployeeMasterDetailsViewPresenter, IEmployeeMasterDetailsViewEvents
    {
        protected EmployeeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so outside code gets an instance only through this
        /// factory, which takes the same (services, viewRunParameters) pair.
        /// </summary>
        public static IEmployeeMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Runs after base.LocalizeView, so these captions win over any the base sets on the
            // same properties.
            TypedView.ListGroupHeaderText = EmployeeListViewLocalization.ListGroupHeaderText;
            TypedView.DetailsGroupHeaderText = EmployeeListViewLocalization.DetailsGroupHeaderText;
            TypedView.TabDetailsText = EmployeeListViewLocalization.TabDetailsText;
            TypedView.TabCardsText = EmployeeListViewLocalization.TabCardsText;
            TypedView.TabWorkHistoryText = EmployeeListViewLocalization.TabWorkHistoryText;
            TypedView.TabLeaveEntitlementsText = EmployeeListViewLocalization.TabLeaveEntitlementsText;
            TypedView.TabWorkCalendarText = EmployeeListViewLocalization.TabWorkCalendarText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IEmployeeListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IEmployeeDetailsViewPresenter>();
        }

        /// <summary>
        /// The view numbers its tabs (details, work history, leave, work calendar) without the cards tab, which it hides.
        /// </summary>
        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            // The null-conditional call skips the visibility setup when no typed view is
            // available, instead of throwing.
            TypedView?.SetControlsVisibility();
        }

        public void OnTestCommand()
        {
            // Test hook that behaves exactly like the refresh command.
            OnRefreshCommand();
        }
    }
}
