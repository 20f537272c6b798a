using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayTypeHoursAtWork : EntityBase
    {
        public int CalendarDayTypeID { get; set; }
        public byte State { get; set; }
    }
}
