namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>An error found in one work day.</summary>
    public class TaStandardError
    {
        public TaErrorCode ErrorCode { get; set; }
        public string Description { get; set; }
    }
}
