namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common
{
    /// <summary>
    /// The employee a calculated work history belongs to, as the report headers name them.
    /// </summary>
    public class TaEmployeeDescriptor
    {
        public int EmployeeId { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeLastName { get; set; }

        public string DaldefenId { get; set; }
    }
}
