namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the add-employee dialog for a group; null leaves the group to choose.
    /// </summary>
    public class EmployeeAddViewParameters
    {
        public int? GroupID { get; set; }
    }
}
