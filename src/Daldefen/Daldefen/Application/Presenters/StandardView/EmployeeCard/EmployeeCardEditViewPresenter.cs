/*
 * Edit dialog for an employee's transponder card. It loads the card by ID, shows it, and copies
 * the number and description back from the view. It checks the number with the add dialog's
 * ValidateCard and saves through the card proxy service. It can also fill the number from the
 * desktop card reader, which leaves the entity unchanged until the usual read and save.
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
    using Dratara.Daldefen.Infrastructure.Readers;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCardEditViewPresenter : EditViewPresenter<IEmployeeCardEditView, EmployeeCard>, IEmployeeCardEditViewPresenter, IEmployeeCardEditViewEvents
    {
        protected EmployeeCardEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        protected override EmployeeCard GetEntityById(int id)
        {
            // GetById's result is passed on as it is, including null when no record has the ID.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCard entity)
        {
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeCard entity)
        {
            // Only the number and description change; the employee and factor type stay as loaded.
            entity.CardNumber = TypedView.CardNumber;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(EmployeeCard entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }

        protected override ValidationResult Validate(EmployeeCard entity)
        {
            // Same rule as adding: the number may not be empty or whitespace.
            return EmployeeCardAddViewPresenter.ValidateCard(entity);
        }

        /// <summary>
        /// Puts in the number of the card laid on the desktop reader.
        /// </summary>
        public void OnReadCardNumberCommand()
        {
            try
            {
                // Only the view's field is filled, and the entity takes the number when it is read
                // on save. HideInfo runs only after a successful read, clearing an earlier
                // message.
                TypedView.FillCardNumber(Rud3CardReader.ReadCardNumber());
                View.HideInfo();
            }
            catch (Exception ex)
            {
                LastException = ex;
                // A reader failure is shown as a warning, leaves the number field unchanged and
                // keeps the dialog open.
                View.ShowWarning(ex.Message);
            }
        }
    }
}
