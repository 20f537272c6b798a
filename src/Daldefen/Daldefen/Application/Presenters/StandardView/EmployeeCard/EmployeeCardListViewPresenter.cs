/*
 * List presenter for one employee's authentication factors (transponder cards and PIN codes),
 * shown inside an employee dialog. The employee comes from the view's MasterEmployeeId, set once
 * the add dialog saves the employee early, or else from the list filter. GetEntities loads all
 * cards and keeps that employee's. Add first lets the view save the employee and opens a dialog
 * only when an employee ID then exists. The _addingPin flag picks the PIN or the card add dialog,
 * and edit picks the dialog by the record's factor type.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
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

    public class EmployeeCardListViewPresenter : ListViewPresenter<IEmployeeCardListView, EmployeeCard>, IEmployeeCardListViewPresenter, IEmployeeCardListViewEvents
    {
        protected EmployeeCardListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Both captions come from the shared employee-details texts.
            TypedView.GridColumnCardPinNumberCaption = EmployeeDetailsViewLocalization.GridColumnCardPinNumberCaption;
            TypedView.GridColumnFactorTypeCaption = EmployeeDetailsViewLocalization.GridColumnFactorTypeCaption;
        }

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        /// <summary>
        /// The employee whose cards the list shows: the one the add dialog saved early
        /// (MasterEmployeeId), otherwise the filter's; null before the employee is saved.
        /// </summary>
        private int? EmployeeId => View != null && TypedView.MasterEmployeeId > 0 ? TypedView.MasterEmployeeId : FilterId;

        protected override IList<EmployeeCard> GetEntities()
        {
            int? employeeId = EmployeeId;
            // With no employee the list is empty and the server is not called; otherwise all cards
            // are fetched and filtered here by EmployeeID.
            return employeeId == null ? new List<EmployeeCard>() : Proxy.GetAll().Where(e => e.EmployeeID == employeeId).ToList();
        }

        protected override EmployeeCard GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCard[] entities)
        {
            // The type lookup table is set before the rows, so the type column can show "Karta" or
            // "Kod PIN" for FactorTypeID 1-style values matching the enum's ints.
            TypedView.SetEmployeeAuthenticationFactorTypeRepository(EmployeeCardAddViewPresenter.FactorTypes());
            TypedView.FillControls(entities);
        }

        /// <summary>
        /// In the add dialog the view saves its employee first (the early save); a card is added
        /// only to a saved employee.
        /// </summary>
        public override void OnAddCommand()
        {
            // The view's handler runs first because it may save the employee and set
            // MasterEmployeeId; EmployeeId is read again afterwards. If it is still null, no add
            // dialog opens.
            TypedView.AddButtonClickEventHandlerExecute();
            if (EmployeeId != null)
                base.OnAddCommand();
        }

        protected override object GetAddViewParameters()
        {
            // The shape NewFactor expects: a MasterDetailsViewParameters whose Id is the employee
            // whose card is added.
            return new MasterDetailsViewParameters { Id = EmployeeId ?? 0, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
        }

        /// <summary>
        /// Whether Add adds a PIN code instead of a card.
        /// </summary>
        private bool _addingPin;

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // The flag is read here, so the PIN add dialog opens only while
            // OnShowAddPinViewCommand has it set.
            return _addingPin
                ? (IAddViewPresenter)presenterManager.CreatePresenterInstance<IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter>()
                : presenterManager.CreatePresenterInstance<IEmployeeCardAddViewPresenter>();
        }

        /// <summary>
        /// A PIN code is edited in its own dialog, a card in the card dialog.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // A record that is not found (null) opens the card dialog. The record is fetched once
            // only to pick the dialog, and the dialog loads it again by the ID string.
            return Proxy.GetById(id)?.FactorTypeID == (int)UserAuthenticationFactorType.KeyboardCode
                ? (IEditViewPresenter)presenterManager.CreatePresenterInstance<IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter>(id.ToString())
                : presenterManager.CreatePresenterInstance<IEmployeeCardEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(EmployeeCard entity)
        {
            // Always reports success; a failing Delete surfaces as an exception instead of false.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command just reloads the list.
            OnRefreshCommand();
        }

        public void OnShowAddPinViewCommand()
        {
            // The flag holds only while OnAddCommand runs. The finally block clears it even on an
            // exception, so the next plain Add opens the card dialog.
            _addingPin = true;
            try
            {
                OnAddCommand();
            }
            finally
            {
                _addingPin = false;
            }
        }
    }
}
