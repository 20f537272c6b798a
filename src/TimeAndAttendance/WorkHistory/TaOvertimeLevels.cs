/*
 * Lists the overtime codes N1 to N5 and tests a code against them; the match is exact and
 * case-sensitive, and null gives false.
 */
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>The overtime levels N1 to N5.</summary>
    public static class TaOvertimeLevels
    {
        public static readonly string[] Codes = { "N1", "N2", "N3", "N4", "N5" };

        public static bool IsLevel(string code) => Codes.Contains(code);
    }
}
