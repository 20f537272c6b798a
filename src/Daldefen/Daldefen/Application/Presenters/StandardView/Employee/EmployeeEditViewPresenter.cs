/*
 * Drives the edit-employee dialog on top of the base edit presenter. FillControls loads the lookup
 * lists, the employee, his remote-work statement and the embedded lists. ReadEntity copies the
 * form back onto the loaded entity, and validation reuses the add dialog's rules. UpdateEntity
 * saves the employee and then the statement. The statement loaded in FillControls is kept in
 * _remoteWorkStatement so that UpdateEntity knows whether one existed, which means FillControls
 * must run before any update.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Security.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeEditViewPresenter : EditViewPresenter<IEmployeeEditView, Employee>, IEmployeeEditViewPresenter, IEmployeeEditViewEvents
    {
        protected EmployeeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation entry point used by the presenter manager, since the constructor is protected.
        /// </summary>
        public static IEmployeeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
            TypedView.GroupGeneralText = EmployeeDetailsViewLocalization.GroupGeneralText;
        }

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        /// <summary>
        /// The presenters of the view's embedded lists (cards, managers, subordinates).
        /// </summary>
        private readonly EmployeeChildLists _childLists = new EmployeeChildLists();

        private IEmployeeRemoteWorkStatementProxyService Statements => Services.GetService<IServerProxy>().GetService<IEmployeeRemoteWorkStatementProxyService>();

        /// <summary>
        /// The employee's remote-work statement as it was loaded (null when he had none).
        /// </summary>
        private EmployeeRemoteWorkStatement _remoteWorkStatement;

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Employee entity)
        {
            TypedView.FillRemoteWorkTypes(Services.GetService<IServerProxy>().GetService<IRemoteWorkTypeProxyService>().GetAll());
            // As in the add dialog, only groups assigned to the current operator are offered.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            // Calendars are filled here but not in the add dialog.
            TypedView.FillCalendars(Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAll());
            TypedView.FillOperators(Services.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems());
            TypedView.FillControls(entity);
            // The assignment inside the call keeps the loaded statement for UpdateEntity. Unlike
            // the details presenter, entity.ID is read without a null check, so this fill needs a
            // loaded employee.
            TypedView.FillRemoteWorkStatement(_remoteWorkStatement = Statements.GetByEmployeeId(entity.ID));
            _childLists.Show(Services, TypedView.GetChildView, entity.ID);
        }

        /// <summary>
        /// Writes onto the entity passed in, so its ID and any fields the form does not show keep
        /// their loaded values; the field list matches the add dialog's ReadEntity.
        /// </summary>
        protected override void ReadEntity(Employee entity)
        {
            entity.DaldefenID = TypedView.DaldefenID;
            entity.FirstName = TypedView.FirstName;
            entity.LastName = TypedView.LastName;
            entity.GroupID = TypedView.GroupID;
            entity.OperatorID = TypedView.OperatorID;
            entity.EmploymentDate = TypedView.EmploymentDate;
            entity.ReleaseDate = TypedView.ReleaseDate;
            entity.BirthdayDate = TypedView.BirthdayDate;
            entity.PersonalIdentityNumber = TypedView.PersonalIdentityNumber;
            entity.ExternalSystemID = TypedView.ExternalSystemID;
            entity.Email = TypedView.Email;
            entity.Photo = TypedView.Photo;
            entity.Description = TypedView.Description;
            entity.Phone = TypedView.Phone;
            entity.CityCode = TypedView.CityCode;
            entity.City = TypedView.City;
            entity.Address = TypedView.Address;
            entity.AcceptationOfProcessingPersonalData = TypedView.AcceptationOfProcessingPersonalData;
            entity.AccessToPersonalDataFor = TypedView.AccessToPersonalDataFor;
        }

        protected override ValidationResult Validate(Employee entity)
        {
            // Uses the add dialog's rule set, so both dialogs require the same fields.
            return EmployeeAddViewPresenter.ValidateEmployee(entity);
        }

        /// <summary>
        /// Also stores the remote-work statement when the employee had one or Zgoda na pracę zdalną
        /// is ticked.
        /// </summary>
        protected override void UpdateEntity(Employee entity)
        {
            // A statement is written when one existed or consent is now ticked. Had one and
            // consent unticked: it is saved with IsValid false. Had none and consent ticked: it is
            // saved with IsValid true. Had none and consent unticked: nothing is written.
            EmployeeRemoteWorkStatement statement = _remoteWorkStatement != null || TypedView.RemoteWorkConsent ? new EmployeeRemoteWorkStatement
            {
                EmployeeID = entity.ID,
                IsValid = TypedView.RemoteWorkConsent,
                DateFrom = EmployeeAddViewPresenter.StatementDateFrom(() => TypedView.RemoteWorkStatementDateFrom),
                RemoteWorkTypeID = TypedView.RemoteWorkTypeID,
                RemoteWorkAddress = TypedView.RemoteWorkAddress,
            } : null;
            // The employee is updated first, and the statement is saved only afterwards; if the
            // update throws, the statement is not saved.
            Proxy.Update(entity);
            if (statement != null)
                Statements.Save(statement);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnCurrentDetailsTabChanged()
        {
            View.HideInfo();
        }

        public override void Dispose()
        {
            // The child-list presenters are disposed together with this presenter, before the base
            // teardown.
            _childLists.Dispose();
            base.Dispose();
        }
    }
}
