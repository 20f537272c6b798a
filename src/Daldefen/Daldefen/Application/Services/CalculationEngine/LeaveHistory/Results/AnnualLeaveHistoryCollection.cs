/*
 * A list of AnnualLeaveHistory results that can start empty or be filled from any sequence of
 * them, with all the usual List operations inherited unchanged.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results
{
    public class AnnualLeaveHistoryCollection : List<AnnualLeaveHistory>
    {
        public AnnualLeaveHistoryCollection()
        {
        }

        public AnnualLeaveHistoryCollection(IEnumerable<AnnualLeaveHistory> annualLeaveHistories)
            : base(annualLeaveHistories)
        {
        }
    }
}
