using System;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>One breach of the labour code's rest rules: the employee, the day, the article and the rest found.</summary>
    public class LaborCodeBreachRow
    {
        public string EmployeeDisplayName { get; set; }

        public DateTime Date { get; set; }

        public string Rule { get; set; }

        public string Description { get; set; }
    }
}
