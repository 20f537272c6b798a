using System.Drawing;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// Sums of one attendance type (work, absence, overtime, ...) over the calculated period.
    /// </summary>
    public class TaAttendancePeriodSum
    {
        public string Code { get; set; }

        public string AttendanceTypeName { get; set; }

        /// <summary>ARGB colour of the attendance type, or null.</summary>
        public int? ColorCode { get; set; }

        public Image StatusImg { get; set; }

        public TimeValue TotalTime { get; set; }

        public TimeValue CalculatedWorkTime { get; set; }

        public TimeValue SundaysAndHolidays { get; set; }

        public TimeValue NightHours { get; set; }
    }
}
