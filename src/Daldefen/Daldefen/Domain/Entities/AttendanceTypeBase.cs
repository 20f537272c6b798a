/*
 * Describes a kind of attendance: a code and name, an optional color, an optional start event type
 * held both by ID and by object, and flags for working hours, built-in status and web app
 * visibility.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class AttendanceTypeBase : NamedEntityBase
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int? Color { get; set; }
        public bool IncludeIntoWorkingHours { get; set; }
        public int? StartEventTypeID { get; set; }
        public EventType StartEventType { get; set; }
        public bool IsInBuild { get; set; }
        public bool ShowInWebApp { get; set; }

        /// <summary>
        /// Joins the code and the name with " - ", e.g. Code "W" and Name "Work" give "W - Work"; a
        /// null part becomes empty text.
        /// </summary>
        public string CodeAndName => string.Format("{0} - {1}", Code, Name);
    }
}
