/*
 * Defines the employee list view. The presenter fills groups, the work mode and the employee rows,
 * and can move the selection with SetSelectedRowId. The remaining members are captions for grid
 * columns and for four serial-action buttons. Those buttons' clicks arrive through
 * IEmployeeListViewEvents.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeListView : IListView
    {
        new IEmployeeListViewEvents EventsHandler { get; set; }
        void SetSelectedRowId(Int32 updatedId);
        void FillGroups(IList<Group> groups);
        /// <summary>
        /// WorkMode is a read-write property and is also filled through FillWorkMode; the interface
        /// does not tie the two together.
        /// </summary>
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        void FillWorkMode(DaldefenMasterWorkModeTypes workMode);
        void FillControls(IList<Employee> Employees);
        string GridColumnDaldefenIDCaption { get; set; }
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnCalendarNameCaption { get; set; }
        string GridColumnCalendarYearCaption { get; set; }
        string GridColumnEmploymentDateCaption { get; set; }
        string GridColumnReleaseDateCaption { get; set; }
        string GridColumnEmailCaption { get; set; }
        string GridColumnOperatorCaption { get; set; }
        string GridColumnPersonalIdentityNumberCaption { get; set; }
        string GridColumnExternalSystemIDCaption { get; set; }
        string GridColumnManagerCaption { get; set; }
        string GridColumnGroupNullText { get; set; }
        string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        /// <summary>
        /// The four button captions are write-only, unlike the read-write column captions above.
        /// </summary>
        string ButtonSerialAbsenceCaption { set; }
        string ButtonAddSerialAbsenceLimitCaption { set; }
        string ButtonCopySerialAbsenceLimitCaption { set; }
        string ButtonAddSerialEventCaption { set; }
    }
}
