/*
 * Carries one absence type between an import source and the program as plain properties.
 * IAttendanceTypeImporter.GetAbsenceAttendanceTypes returns lists of these.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class AbsenceTypeData
    {
        public string Code { get; set; }
        public int ColorCode { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public bool IsLeave { get; set; }
        public string Name { get; set; }
        public bool Predefined { get; set; }
        public string PredefinedCode { get; set; }
        public bool ToWorkTime { get; set; }
    }
}
