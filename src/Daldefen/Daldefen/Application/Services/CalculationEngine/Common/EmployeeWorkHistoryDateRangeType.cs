namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// How a work-history date range was chosen.
    /// </summary>
    public enum EmployeeWorkHistoryDateRangeType
    {
        /// <summary>One calendar month.</summary>
        Month,

        /// <summary>A year of the employee's contract time (month ranges of some lists use it too).</summary>
        ContractTimeYear,

        /// <summary>Any range picked by the user.</summary>
        Custom
    }
}
