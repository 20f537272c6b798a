using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory
{
    /// <summary>
    /// An employee's leave history, one entry per absence type and year.
    /// </summary>
    public class TaLeaveHistoryWrapper
    {
        public TaLeaveHistoryWrapper()
        {
            AnnualLeaveHistories = new List<AnnualLeaveHistory>();
        }

        public Employee Employee { get; set; }

        public List<AnnualLeaveHistory> AnnualLeaveHistories { get; set; }
    }
}
