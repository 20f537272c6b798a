namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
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

    public class EmployeeAddViewPresenter : AddViewPresenter<IEmployeeAddView, Employee>, IEmployeeAddViewPresenter, IEmployeeAddViewEvents
    {
        protected EmployeeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        public override void FillView()
        {
            EmployeeAddViewParameters parameters = Parameters as EmployeeAddViewParameters;
            TypedView.SetDefaultValues(parameters == null ? new Employee() : new Employee { GroupID = parameters.GroupID });
        }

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

        protected override int InsertEntity(Employee entity)
        {
            return Proxy.Add(entity);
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
            TypedView.ShowValidatingErrors(Validate(ReadEntity()));
        }

        public void OnExecuteSilentSaveCommand()
        {
            OnOkCommand();
        }

        public void OnCurrentDetailsTabChanged()
        {
            View.HideInfo();
        }
    }
}
