/*
 * Implements an employee-calendar edit screen by wrapping an embedded
 * EmployeeCalendarEditViewControl and forwarding every call to it. The presenter pushes employees,
 * calendars, years, defaults and label texts in through the Fill methods and setters, and reads
 * the user's choices back through EmployeeIds, Year and CalendarId. The constructor must run
 * InitializeComponent first, because every member dereferences the embedded control that it
 * creates.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  public partial class EmployeeCalendarEditView : EditView, IEmployeeCalendarEditView
  {
    public EmployeeCalendarEditView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only the Test command code has a case, and it leaves the view unchanged, so commandState has
    /// no visible effect here.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case CommandCodes.Test:
          break;
      }
    }

    public override void ClearControls()
    {
      employeeCalendarEditViewControl.ClearControls();
    }

    /// <summary>
    /// Passes the employee, calendar and year editors so the base ShowErrors can show validation
    /// messages against those fields.
    /// </summary>
    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
      ShowErrors(validationResult,
        employeeCalendarEditViewControl.cmbEmployee,
        employeeCalendarEditViewControl.lueCalendar,
        employeeCalendarEditViewControl.lueYear);
    }

    /// <summary>
    /// Hides the base property with the view-specific interface; the getter casts, so a handler of
    /// another type throws InvalidCastException when read.
    /// </summary>
    public new IEmployeeCalendarEditViewEvents EventsHandler
    {
      get { return (IEmployeeCalendarEditViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Only Year and CalendarID are pushed here; the employee selection arrives separately through
    /// FillEmployees.
    /// </summary>
    public void FillControls(EmployeeCalendar employeeCalendar)
    {
      employeeCalendarEditViewControl.SetDefaultValues(employeeCalendar.Year, employeeCalendar.CalendarID);
    }

    public void FillEmployees(IList<Employee> employees, List<int> selectedEmployeeIds)
    {
      employeeCalendarEditViewControl.FillEmployees(employees, selectedEmployeeIds);
    }

    public void FillCalendars(IList<Calendar> calendars)
    {
      employeeCalendarEditViewControl.FillCalendars(calendars);
    }

    public void FillYears(IList<int> years)
    {
      employeeCalendarEditViewControl.FillYears(years);
    }

    /// <summary>
    /// These read the embedded control's current selection each time, not a stored copy.
    /// </summary>
    public int[] EmployeeIds => employeeCalendarEditViewControl.EmployeeIds;
   
    public short Year => employeeCalendarEditViewControl.Year;

    public int CalendarId => employeeCalendarEditViewControl.CalendarId;
    
    public void OnTestCommand()
    {
      // With no handler assigned, the null-conditional call makes the command do nothing.
      EventsHandler?.OnTestCommand();
    }

    public string LabelEmployee { set => employeeCalendarEditViewControl.LabelEmployee = value; }
    public string LabelYear { set => employeeCalendarEditViewControl.LabelYear = value; }
    public string LabelCalendar { set => employeeCalendarEditViewControl.LabelCalendar = value; }
    public string ComboBoxEmployeeNullText { set => employeeCalendarEditViewControl.ComboBoxEmployeeNullText = value; }
    public string ComboBoxCalendarNullText { set => employeeCalendarEditViewControl.ComboBoxCalendarNullText = value; }
  }
}
