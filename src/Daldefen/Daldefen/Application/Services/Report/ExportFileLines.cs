using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>
    /// The lines an export format makes from a date range's data, for the export file generator
    /// and the automatic export alike: one per event of the event log or one per employee's
    /// absence day, as its data source says, each with the format's fields in their order; and the
    /// file they are written to.
    /// </summary>
    public class ExportFileLines
    {
        private readonly IServerProxy _proxy;

        public ExportFileLines(IServerProxy proxy)
        {
            _proxy = proxy;
        }

        public IList<ExportFileRow> Rows(ExportEntryFormat format, IList<Employee> employees, DateTime from, DateTime to)
        {
            var items = format.ExportEntryFormatItems.OrderBy(i => i.OrderIndex).ToList();
            var data = format.DataSourceType == ExportEntryFormatCatalog.AbsencesDataSource ? AbsenceDays(employees, from, to) : Events(format, employees, from, to);
            return data.Select((row, i) => new ExportFileRow
            {
                EmployeeDisplayName = row.Employee.UserFriendlyName, Date = row.Date, Code = row.Code,
                Value = string.Concat(items.Select(item => Field(format, item, row, format.RowCounterStart + i)))
            }).ToList();
        }

        /// <summary>Writes the lines to the file (UTF-8), one a line.</summary>
        public static void Write(string path, IEnumerable<ExportFileRow> rows)
        {
            File.WriteAllLines(path, rows.Select(r => r.Value), new UTF8Encoding(false));
        }

        /// <summary>The employees' events in the range, in time order; an entry gets the format's entry code, any other event its exit code (the event's own code where the format gives none).</summary>
        private IEnumerable<(Employee Employee, DateTime Date, string Code, string Terminal)> Events(ExportEntryFormat format, IList<Employee> employees, DateTime from, DateTime to)
        {
            return new ReportDataService(_proxy).Events(employees, from, to).Select(e =>
            {
                var code = e.EventTypeCode == ReportDataService.EntryCode ? format.EventTypeCodeEntry : format.EventTypeCodeExit;
                return (employees.First(p => p.ID == e.EmployeeID), e.LoggedOn.Value, string.IsNullOrEmpty(code) ? e.EventTypeCode.ToString() : code, e.TerminalName ?? string.Empty);
            });
        }

        /// <summary>Each day in the range of the employees' absences, by day, with the absence type's code.</summary>
        private IEnumerable<(Employee Employee, DateTime Date, string Code, string Terminal)> AbsenceDays(IList<Employee> employees, DateTime from, DateTime to)
        {
            var types = _proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            return _proxy.GetService<IEmployeeAbsenceProxyService>().GetAll().Where(a => employees.Any(e => e.ID == a.EmployeeID))
                .SelectMany(a => Enumerable.Range(0, Math.Max(0, (a.DateTo.Date - a.DateFrom.Date).Days + 1)).Select(i => (Employee: employees.First(e => e.ID == a.EmployeeID),
                    Date: a.DateFrom.Date.AddDays(i), Code: types.FirstOrDefault(t => t.ID == a.AbsenceTypeID)?.Code, Terminal: string.Empty)))
                .Where(d => d.Date >= from.Date && d.Date <= to.Date).OrderBy(d => d.Date).ThenBy(d => d.Employee.UserFriendlyName);
        }

        /// <summary>One field of a line, as the format gives it (the sample row shows the same fields).</summary>
        private static string Field(ExportEntryFormat format, ExportEntryFormatItem item, (Employee Employee, DateTime Date, string Code, string Terminal) row, int counter)
        {
            switch (item.Type)
            {
                case "DaldefenNumber":
                    var number = row.Employee.DaldefenID ?? string.Empty;
                    return format.DaldefenNumberPaddingMode == 1 ? number.PadLeft(format.DaldefenNumberLength, '0')
                        : format.DaldefenNumberPaddingMode == 2 ? number.PadLeft(format.DaldefenNumberLength, ' ') : number;
                case "EmployeeLastName":
                    return row.Employee.LastName;
                case "EmployeeFirstName":
                    return row.Employee.FirstName;
                case "EventDateTime":
                case "AbsenceDate":
                    return string.IsNullOrEmpty(format.DateTimeFormat) ? row.Date.ToString(CultureInfo.InvariantCulture) : row.Date.ToString(format.DateTimeFormat, CultureInfo.InvariantCulture);
                case "EventTypeCode":
                case "AbsenceTypeCode":
                    return row.Code;
                case "TerminalName":
                    return format.TerminalNameLength > 0 && row.Terminal.Length > format.TerminalNameLength ? row.Terminal.Substring(0, format.TerminalNameLength) : row.Terminal;
                case "RowCounter":
                    return counter.ToString();
                case "Delimiter":
                    return format.Delimiter;
                case "CustomText":
                    return format.CustomText;
                default:
                    return string.Empty;
            }
        }
    }
}
