using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayTypeHoursAtWork : EntityBase
    {
        public int CalendarDayTypeID { get; set; }
        /// <summary>The copy an optimistic-concurrency view shows: 0 original, 1 current, 2 stored.</summary>
        public new int ConcurrencyState { get; set; }
        public byte State { get; set; }
    }
}
