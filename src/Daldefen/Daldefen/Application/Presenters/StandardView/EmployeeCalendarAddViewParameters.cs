namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the dialog that assigns a calendar to the given employees.
    /// </summary>
    public class EmployeeCalendarAddViewParameters
    {
        public int[] SelectedEmployees { get; set; }
    }
}
