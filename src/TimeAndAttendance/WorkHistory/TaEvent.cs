using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// One event read from a terminal (or entered by hand).
    /// </summary>
    public class TaEvent
    {
        public int EventID { get; set; }
        public TaEmployee AnEmployee { get; set; }
        public TaControlPoint EventController { get; set; }
        public DateTime EventDate { get; set; }
        public bool IsDeleted { get; set; }
        public TaEventType TaType { get; set; }
    }
}
