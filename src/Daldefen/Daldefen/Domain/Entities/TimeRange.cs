namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>A range of times of day.</summary>
    public class TimeRange
    {
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
    }
}
