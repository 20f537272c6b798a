/*
 * Drives the add-employee dialog. FillView loads the lookup lists and default values. ReadEntity
 * and ValidateEmployee turn the form into an Employee and check its required fields. InsertEntity
 * stores the employee together with an optional remote-work statement. OnExecuteSilentSaveCommand
 * can store the employee before OK so the embedded lists have an id to attach rows to; it keeps
 * that record in _silentlySaved, and InsertEntity then updates it instead of adding a second
 * employee.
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
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAddViewPresenter : AddViewPresenter<IEmployeeAddView, Employee>, IEmployeeAddViewPresenter, IEmployeeAddViewEvents
    {
        protected EmployeeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation entry point used by the presenter manager, since the constructor is protected.
        /// </summary>
        public static IEmployeeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Field captions come from the shared details localization, so the dialogs label
            // fields alike; the add and edit dialogs also set the group caption.
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
            TypedView.GroupGeneralText = EmployeeDetailsViewLocalization.GroupGeneralText;
        }

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        /// <summary>
        /// The employee the view saved before OK (to attach its cards, norms, calendars…); OK then
        /// updates it.
        /// </summary>
        private Employee _silentlySaved;

        /// <summary>
        /// The presenters of the view's embedded lists (cards, managers, subordinates).
        /// </summary>
        private readonly EmployeeChildLists _childLists = new EmployeeChildLists();

        public override void FillView()
        {
            // The as-cast yields null when the dialog is opened without these parameters, and the
            // defaults then carry no group.
            EmployeeAddViewParameters parameters = Parameters as EmployeeAddViewParameters;
            TypedView.FillRemoteWorkTypes(Services.GetService<IServerProxy>().GetService<IRemoteWorkTypeProxyService>().GetAll());
            // Only groups assigned to the current operator are offered, so the new employee can be
            // placed only in one of those.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillOperators(Services.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems());
            // Example: opened with parameters whose GroupID is 5, the form starts with group 5
            // preselected; otherwise it starts from a blank Employee.
            TypedView.SetDefaultValues(parameters == null ? new Employee() : new Employee { GroupID = parameters.GroupID });
            // A null id makes every child list filter on id 0, so they show no rows until the
            // employee is saved.
            _childLists.Show(Services, TypedView.GetChildView, null);
        }

        /// <summary>
        /// Builds a fresh Employee on each call with ID and ModificationInfo unset; InsertEntity
        /// fills those in when an early save happened.
        /// </summary>
        protected override Employee ReadEntity()
        {
            return new Employee
            {
                DaldefenID = TypedView.DaldefenID,
                FirstName = TypedView.FirstName,
                LastName = TypedView.LastName,
                GroupID = TypedView.GroupID,
                OperatorID = TypedView.OperatorID,
                EmploymentDate = TypedView.EmploymentDate,
                ReleaseDate = TypedView.ReleaseDate,
                BirthdayDate = TypedView.BirthdayDate,
                PersonalIdentityNumber = TypedView.PersonalIdentityNumber,
                ExternalSystemID = TypedView.ExternalSystemID,
                Email = TypedView.Email,
                Photo = TypedView.Photo,
                Description = TypedView.Description,
                Phone = TypedView.Phone,
                CityCode = TypedView.CityCode,
                City = TypedView.City,
                Address = TypedView.Address,
                AcceptationOfProcessingPersonalData = TypedView.AcceptationOfProcessingPersonalData,
                AccessToPersonalDataFor = TypedView.AccessToPersonalDataFor,
            };
        }

        protected override ValidationResult Validate(Employee entity)
        {
            return ValidateEmployee(entity);
        }

        /// <summary>
        /// An employee needs its identifier, first and last name and group (when added and edited).
        /// </summary>
        internal static ValidationResult ValidateEmployee(Employee entity)
        {
            // Collects every missing field instead of stopping at the first, each keyed by a field
            // name. Whitespace-only text counts as missing. For example, a first name of three
            // spaces and no group yields two errors.
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(entity.DaldefenID))
                result.AddError("DaldefenID", StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(entity.FirstName))
                result.AddError("FirstName", StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(entity.LastName))
                result.AddError("LastName", StandardViewLocalization.RequiredFieldText);
            if (entity.GroupID == null)
                result.AddError("Group", StandardViewLocalization.RequiredFieldText);
            return result;
        }

        /// <summary>
        /// Oświadczenie od, or null when it is left empty (the views' getter throws then).
        /// </summary>
        internal static DateTime? StatementDateFrom(Func<DateTime> read)
        {
            // The read runs through the delegate so the getter executes inside this try; reading
            // the property before the call would throw outside it.
            try
            {
                return read();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Also stores the remote-work statement when Zgoda na pracę zdalną is ticked.
        /// </summary>
        protected override int InsertEntity(Employee entity)
        {
            // The statement is read from the form before the employee is saved, and only when
            // consent is ticked; with consent unticked no statement is stored.
            EmployeeRemoteWorkStatement statement = TypedView.RemoteWorkConsent ? new EmployeeRemoteWorkStatement
            {
                IsValid = true,
                DateFrom = StatementDateFrom(() => TypedView.RemoteWorkStatementDateFrom),
                RemoteWorkTypeID = TypedView.RemoteWorkTypeID,
                RemoteWorkAddress = TypedView.RemoteWorkAddress,
            } : null;
            // Without an early save this adds a new record. After an early save it updates that
            // same record instead, carrying over the saved id and modification info, so no second
            // employee is created.
            if (_silentlySaved == null)
                Proxy.Add(entity);
            else
            {
                entity.ID = _silentlySaved.ID;
                entity.ModificationInfo = _silentlySaved.ModificationInfo;
                Proxy.Update(entity);
            }

            if (statement != null)
            {
                // entity.ID is read after Add or Update, so both the statement and the return
                // value use the saved employee's id.
                statement.EmployeeID = entity.ID;
                Services.GetService<IServerProxy>().GetService<IEmployeeRemoteWorkStatementProxyService>().Save(statement);
            }

            return entity.ID;
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnEmployeeCardListViewClickCommand()
        {
            View.HideInfo();
        }

        public void OnValidateExecuteCommand()
        {
            // Checks the current form without saving anything and records the outcome in
            // IsDataValidated for the view.
            ValidationResult result = Validate(ReadEntity());
            TypedView.ShowValidatingErrors(result);
            TypedView.IsDataValidated = result.IsValid;
        }

        /// <summary>
        /// Saves the employee once without closing the dialog, so records can be attached to it.
        /// </summary>
        public void OnExecuteSilentSaveCommand()
        {
            // Adds the employee only the first time; later calls just report the stored id again,
            // so repeated early saves never create duplicates. No validation runs here.
            try
            {
                if (_silentlySaved == null)
                {
                    Employee employee = ReadEntity();
                    Proxy.Add(employee);
                    _silentlySaved = employee;
                }

                TypedView.LastAddedEmployeeId = _silentlySaved.ID;
                TypedView.EmployeeWasCreated = true;
            }
            catch (Exception ex)
            {
                // On any failure the view is told that no employee exists and is shown the error
                // with the adding-error prefix; _silentlySaved stays null, so a later attempt adds
                // again.
                TypedView.EmployeeWasCreated = false;
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
            }
        }

        public void OnCurrentDetailsTabChanged()
        {
            View.HideInfo();
        }

        public override void Dispose()
        {
            // The child-list presenters belong to this presenter and are disposed with it, before
            // the base teardown.
            _childLists.Dispose();
            base.Dispose();
        }
    }
}
