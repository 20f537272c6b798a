namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>Parameters of a day definition, as some fixtures name them.</summary>
    public static class TaDayDefParams
    {
        /// <summary>How overtime is counted (see TaOvertimeCalc).</summary>
        public enum OvertimeCountEnum
        {
            accordingWorkhourNorms = 1
        }
    }
}
