/*
 * Gives work-history tests a fresh TaCalculationEngine per instance and a check for whether one
 * work day carries a given error code.
 */
using System;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    public class TestBase
    {
        public ICalculationEngine CalculationEngine { get; set; }

        public TestBase()
        {
            CalculationEngine = new TaCalculationEngine();
        }

        protected bool HasError(ITaWorkHistory workHistory, DateTime workDay, TaErrorCode taErrorCode)
        {
            // The day must match StartDateTime exactly; a missing dictionary, day or error list
            // leaves null, so HasError returns false.
            var error = workHistory.WorkDaysEventsAssigneDictionary?.FirstOrDefault(wd => wd.Key.StartDateTime == workDay)
                .Key?.ListStandardErrors?.FirstOrDefault(e => e.ErrorCode == taErrorCode);

            if (error == null)
                return false;

            return true;
        }
    }

}
