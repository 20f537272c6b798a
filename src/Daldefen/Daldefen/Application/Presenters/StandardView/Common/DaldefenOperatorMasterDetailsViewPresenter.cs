/*
 * Combines the operator list and operator details into one master-details view, creating the
 * Daldefen list presenter and the details presenter for its two parts. When the view is set, the
 * assigned-groups, managers and subordinates tabs get their captions, and the view is told to show
 * its additional details views. For the managers and subordinates tabs, the selected operator's ID
 * is swapped for its employee's ID, so those tabs filter by employee.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Application.Presenters.StandardView.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOperatorMasterDetailsView>, IDaldefenOperatorMasterDetailsViewPresenter, IOperatorMasterDetailsViewEvents
    {
        protected DaldefenOperatorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The captions are set only when the view also implements the localizable elements
            // interface; otherwise they are skipped without a message.
            if (TypedView is IOperatorMasterDetailsViewLocalizableElements texts)
            {
                texts.ListGroupHeaderText = OperatorLocalization.ListGroupHeaderText;
                texts.DetailsGroupHeaderText = OperatorLocalization.DetailsGroupHeaderText;
                texts.TabDetailsText = OperatorLocalization.TabDetailsText;
                texts.TabRolesText = OperatorLocalization.TabRolesText;
            }
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IDaldefenOperatorListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IOperatorDetailsViewPresenter>();
        }

        /// <summary>
        /// The view adds its assigned groups, managers and subordinates tabs when told to.
        /// </summary>
        protected override void SetView(Dratara.Application.Views.Core.IBaseView view)
        {
            base.SetView(view);
            // A null TypedView leaves the tabs alone once the base has taken the view.
            if (TypedView == null)
                return;
            // The tabs take their headers from their views' captions.
            SetCaption(typeof(IOperatorGroupAssignedListView), "Grupy");
            SetCaption(typeof(IEmployeeManagerAssignedListView), "Przełożeni");
            SetCaption(typeof(IEmployeeSubordinateAssignedListView), "Podwładni");
            // Called last, after each child view present has its caption.
            TypedView.ShowAddigionalDetailsView();
        }

        private void SetCaption(Type viewType, string caption)
        {
            Dratara.Application.Views.Core.IView child = TypedView.GetChildView(viewType);
            // A child view that is not present is skipped.
            if (child != null)
                child.Caption = caption;
        }

        /// <summary>
        /// The managers and subordinates tabs show those of the operator's employee (none when
        /// the operator is no employee).
        /// </summary>
        protected override int? TabFilterId(Dratara.Application.Views.Core.IView tab, int? selectedId)
        {
            // With nothing selected, or on any other tab, the selected operator's ID passes
            // through unchanged.
            if (selectedId == null || !(tab is IEmployeeManagerAssignedListView || tab is IEmployeeSubordinateAssignedListView))
                return selectedId;
            // Looks the operator up on every call. For example, operator 7 linked to employee 12
            // gives 12 for these tabs. An operator with no EmployeeId, or one not found, gives
            // null.
            return Services.GetService<IServerProxy>().GetService<Dratara.Application.Services.Data.IOperatorProxyService>().GetById(selectedId.Value)?.EmployeeId;
        }

        public void OnTestCommand()
        {
            // The test command only reruns the refresh.
            OnRefreshCommand();
        }
    }
}
