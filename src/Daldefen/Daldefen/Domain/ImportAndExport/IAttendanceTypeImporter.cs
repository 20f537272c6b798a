/*
 * Supplies a source's attendance types as three separate lists: range types, overtime types and
 * absence types.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IAttendanceTypeImporter
    {
        IList<RangeAttendanceTypeData> GetRangeAttendanceTypes();
        IList<OvertimeTypeData> GetOvertimeAttendanceTypes();
        IList<AbsenceTypeData> GetAbsenceAttendanceTypes();
    }
}
