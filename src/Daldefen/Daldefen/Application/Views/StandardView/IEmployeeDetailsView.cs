/*
 * Contract for the employee details screen: the presenter fills in the employee and remote work
 * data, can disable controls or hide the delete button and the authentication factor view, and
 * reaches child views by type.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeDetailsView : IDetailsView, IEmployeeFieldTexts
    {
        new IEmployeeDetailsViewEvents EventsHandler { get; set; }
        void SetControlsAsDisabled();
        void SetDeleteButtonAsUnvisible();
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
        int TabDetailsSelectedIndex { get; }
        void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement);
        void FillRemoteWorkTypes(IList<RemoteWorkType> remoteWorkTypes);
        void FillControls(Employee employee);
        string GroupGeneralText { set; }
    }
}
