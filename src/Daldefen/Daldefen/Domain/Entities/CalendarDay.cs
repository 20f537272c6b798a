/*
 * Ties a calendar day to its calendar by CalendarID.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDay : CalendarDayBase
    {
        public int CalendarID { get; set; }
    }
}
