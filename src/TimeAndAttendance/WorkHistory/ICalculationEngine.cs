namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>Calculates an employee's work history for a period.</summary>
    public interface ICalculationEngine
    {
        /// <summary>Calculates the period; the results are read through <see cref="WorkHistory"/>.</summary>
        ITaWorkHistory CalculateWorkResults(TaWorkPeriod workPeriod);

        /// <summary>The work history of the last calculated period.</summary>
        ITaWorkHistory WorkHistory();
    }
}
