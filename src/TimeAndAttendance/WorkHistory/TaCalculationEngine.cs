using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaCalculationEngine : ICalculationEngine
    {
        private ITaWorkHistory _workHistory;

        public ITaWorkHistory CalculateWorkResults(TaWorkPeriod workPeriod)
        {
            throw new NotImplementedException();
        }

        public ITaWorkHistory WorkHistory() => _workHistory;
    }
}
