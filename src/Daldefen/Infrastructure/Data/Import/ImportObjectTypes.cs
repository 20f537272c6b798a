/*
 * Declares the fifteen import object types once, as shared static instances numbered 1 to 15, and
 * All lists them in that same numbered order. Each entry ends with numbers that are the IDs of
 * other entries in this class, so the entries refer to one another by number rather than by
 * reference. Renumbering an entry therefore silently changes which entries point at it.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// The object types an import source can offer, in import order.
    /// </summary>
    public static class ImportObjectTypes
    {
        /// <summary>
        /// The arguments are, in order: the ID, a Polish name, a flag, then the IDs of other types
        /// here. Group lists 2, the Employee entry, and Employee lists 1 back.
        /// </summary>
        public static readonly ImportObjectType Group = new ImportObjectType(1, "Grupy", false, 2);
        public static readonly ImportObjectType Employee = new ImportObjectType(2, "Pracownicy", true, 1);
        public static readonly ImportObjectType EmployeeAuthenticationFactor = new ImportObjectType(3, "Identyfikatory pracowników", true, 2);
        public static readonly ImportObjectType Terminal = new ImportObjectType(4, "Terminale", false, 15);
        public static readonly ImportObjectType EventType = new ImportObjectType(5, "Typy zdarzeń", false, 15);
        public static readonly ImportObjectType RangeAttendanceType = new ImportObjectType(6, "Typy obecności", false, 9);
        /// <summary>
        /// AbsenceType lists 12, 13 and 14, which are the employee absence, absence-hour and leave
        /// entries below.
        /// </summary>
        public static readonly ImportObjectType AbsenceType = new ImportObjectType(7, "Typy absencji", false, 12, 13, 14);
        public static readonly ImportObjectType OvertimeType = new ImportObjectType(8, "Typy nadgodzin", false, 9);
        public static readonly ImportObjectType CalendarDayTypes = new ImportObjectType(9, "Typy dni kalendarza", true, 6, 8);
        public static readonly ImportObjectType Calendar = new ImportObjectType(10, "Kalendarze", true, 9);
        public static readonly ImportObjectType EmployeeCalendars = new ImportObjectType(11, "Kalendarze pracowników", true, 2, 10);
        public static readonly ImportObjectType EmployeeAbsences = new ImportObjectType(12, "Absencje pracowników", true, 2, 7);
        public static readonly ImportObjectType EmployeeAbsenceHours = new ImportObjectType(13, "Absencje godzinowe pracowników", true, 2, 7);
        public static readonly ImportObjectType DementionsOfLeaves = new ImportObjectType(14, "Wymiary urlopów", true, 2, 7);
        /// <summary>
        /// EventLog lists 2, 4 and 5, which are Employee, Terminal and EventType. A new type must
        /// take an unused ID and must also be added to All.
        /// </summary>
        public static readonly ImportObjectType EventLog = new ImportObjectType(15, "Rejestr zdarzeń", true, 2, 4, 5);

        /// <summary>
        /// Every object type; a new list on each call, so a caller may change it.
        /// </summary>
        public static List<ImportObjectType> All => new List<ImportObjectType>
        {
            Group, Employee, EmployeeAuthenticationFactor, Terminal, EventType, RangeAttendanceType, AbsenceType,
            OvertimeType, CalendarDayTypes, Calendar, EmployeeCalendars, EmployeeAbsences, EmployeeAbsenceHours,
            DementionsOfLeaves, EventLog
        };
    }
}
