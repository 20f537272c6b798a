/*
 * Contract for the list of an employee's cards and PINs. The presenter sets the master employee
 * id, whether adding is allowed and a DataTable of factor types, fills the rows from EmployeeCard
 * entities, and switches controls between enabled and disabled. GetSelectedRow and
 * CurrentTabDetailsView return the selection and the active child view.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardListView : IListView
    {
        new IEmployeeCardListViewEvents EventsHandler { get; set; }
        bool IsReadOnlyWorkMode { get; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void SetEmployeeAuthenticationFactorTypeRepository(System.Data.DataTable employeeAuthenticationFactorTypes);
        void AddButtonClickEventHandlerExecute();
        void SetControlsAsDisabled();
        void SetControlsAsEnabled();
        EmployeeCard GetSelectedRow();
        IView CurrentTabDetailsView { get; }
        void FillControls(IList<EmployeeCard> employeeCards);
        string GridColumnCardPinNumberCaption { get; set; }
        string ButtonAddCardViewToolbarItem { set; }
        string GridColumnFactorTypeCaption { get; set; }
        string GridColumnGroupNullText { get; set; }
        String ButtonAddPinViewToolbarItem { get; set; }
    }
}
