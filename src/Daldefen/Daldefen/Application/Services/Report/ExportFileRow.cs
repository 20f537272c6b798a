using System;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>One line of an export file: whose it is, its day (the event's moment or the absence day), its code and the line itself.</summary>
    public class ExportFileRow
    {
        public string EmployeeDisplayName { get; set; }

        public DateTime Date { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }
}
