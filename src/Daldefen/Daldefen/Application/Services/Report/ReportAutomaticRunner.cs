/*
 * Runs a stored automatic report from start to finish. IsDue checks whether the report's scheduled
 * moment falls inside a time window. Period turns the report's range type into start and end
 * moments. Run writes the rows to one file, or to one file per export format, and then either
 * leaves the files in the report's folder or mails them through the report's SMTP account.
 * Employees, recipients and formats all come from id strings that Ids parses. Every call to Run
 * adds one entry to the task log through the proxy, both on success and on failure, before it
 * returns or rethrows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report.AttendanceMonitor;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Mail;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>
    /// Runs an automatic report: works out its period, writes its rows to a file and hands the file
    /// on as its transfer type says (into its folder, or by e-mail through its SMTP account); each
    /// run leaves an entry in the log.
    /// </summary>
    public class ReportAutomaticRunner
    {
        /// <summary>
        /// Type values that Log writes into each task-log entry: Run uses 0 after a successful run
        /// and 1 when it fails.
        /// </summary>
        public const byte LogInformation = 0;
        public const byte LogError = 1;

        /// <summary>
        /// The only source of services here: employee data, export formats, SMTP accounts and the
        /// task log are all reached through it.
        /// </summary>
        private readonly IServerProxy _proxy;

        public ReportAutomaticRunner(IServerProxy proxy)
        {
            _proxy = proxy;
        }

        /// <summary>Whether the report's run falls between two moments (its day and its time).</summary>
        public static bool IsDue(ReportAutomatic report, DateTime after, DateTime now)
        {
            // Checks every calendar day from the start of the window through its end, both ends
            // included. The window is open at after and closed at now, so a moment equal to after
            // was counted by the previous check. Example: the report runs daily at 06:00, after is
            // one day at 23:00 and now is the next day at 07:00. The first day's 06:00 is not
            // later than after, but the second day's 06:00 is, so the result is true.
            for (var day = after.Date; day <= now.Date; day = day.AddDays(1))
            {
                // Only the time of day of ExecutionTime is used; its date part is ignored.
                var moment = day + report.ExecutionTime.TimeOfDay;
                if (moment > after && moment <= now && RunsOn(report.ExecutionDateType, day))
                    return true;
            }

            // When after falls on a later date than now, the loop never runs and the result is
            // false.
            return false;
        }

        /// <summary>The period the report covers when it runs at the given moment.</summary>
        public static Tuple<DateTime, DateTime> Period(ReportAutomatic report, DateTime now)
        {
            var today = now.Date;
            switch ((ReportAutomaticTimeRangeTypes)report.TimeRangeType)
            {
                case ReportAutomaticTimeRangeTypes.Fixed:
                    // Example: HoursBack 24 with now at 10:00 covers the previous day at 10:00 up
                    // to now.
                    return Tuple.Create(now.AddHours(-report.HoursBack), now);
                case ReportAutomaticTimeRangeTypes.PreviousWeek:
                    // ((int)DayOfWeek + 6) % 7 gives the number of days since Monday, with Sunday
                    // (0) becoming 6. Example: on a Wednesday (3) this gives 2, which reaches this
                    // week's Monday, and the extra -7 reaches the previous Monday. The period ends
                    // on the following Sunday, at midnight.
                    var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7) - 7);
                    return Tuple.Create(monday, monday.AddDays(6));
                case ReportAutomaticTimeRangeTypes.PreviousMonth:
                    // In January, AddMonths(-1) moves to December of the previous year. The end is
                    // the day before the current month's first day, so February gets 28 or 29 days
                    // as the year requires.
                    var first = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                    return Tuple.Create(first, first.AddMonths(1).AddDays(-1));
                case ReportAutomaticTimeRangeTypes.CurrentMonth:
                    // Runs from the first day of the current month to today's date, both at
                    // midnight.
                    return Tuple.Create(new DateTime(today.Year, today.Month, 1), today);
                default:
                    // Any other range value, including unknown ones, covers only yesterday, at
                    // midnight on both ends.
                    return Tuple.Create(today.AddDays(-1), today.AddDays(-1));
            }
        }

        /// <summary>Runs the report now; returns the files written or the addresses they went to.</summary>
        public string Run(ReportAutomatic report, DateTime now)
        {
            // Every failure below, including those in Send and in content building, is logged
            // before it propagates.
            try
            {
                var period = Period(report, now);
                // Only WriteToDisk writes into NetworkPath; any other transfer type writes into
                // the temp folder, and e-mail sends the files from there.
                var folder = report.DataTransferType == (byte)ReportAutomaticDataTransferTypes.WriteToDisk ? report.NetworkPath : Path.GetTempPath();
                // Every invalid file-name character is replaced by "_". For example, "A/B" becomes
                // "A_B".
                var name = string.Join("_", report.Name.Split(Path.GetInvalidFileNameChars()));
                string[] files;
                // Export-generator reports produce one file per format; every other type produces
                // exactly one file.
                if (report.Type == (byte)ReportAutomaticTypes.ExportFileGenerator)
                    files = ExportFiles(report, folder, name, now, period);
                else
                {
                    // The name is the cleaned report name, then the run moment as yyyyMMdd_HHmm,
                    // then txt or csv as Extension decides.
                    files = new[] { Path.Combine(folder, string.Format("{0}_{1:yyyyMMdd_HHmm}.{2}", name, now, Extension(report.FileFormat))) };
                    // Encoding.UTF8 writes a byte order mark at the start of the file.
                    File.WriteAllText(files[0], Content(report, period.Item1, period.Item2), Encoding.UTF8);
                }

                // The same string is logged and returned: the recipient addresses when mailed,
                // otherwise the comma-joined file paths.
                var result = report.DataTransferType == (byte)ReportAutomaticDataTransferTypes.SendByEMail ? Send(report, files, period) : string.Join(", ", files);
                Log(report, LogInformation, string.Format("Raport \"{0}\" ({1:dd.MM.yyyy HH:mm} - {2:dd.MM.yyyy HH:mm}): {3}", report.Name, period.Item1, period.Item2, result));
                return result;
            }
            catch (Exception ex)
            {
                // Only the exception's message is logged; the bare throw rethrows it with its
                // stack trace intact.
                Log(report, LogError, string.Format("Raport \"{0}\": {1}", report.Name, ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Execution day types not listed here never match, so IsDue is always false for them.
        /// </summary>
        private static bool RunsOn(byte executionDateType, DateTime day)
        {
            switch ((ReportAutomaticExecutionDateTypes)executionDateType)
            {
                case ReportAutomaticExecutionDateTypes.EveryDay:
                    return true;
                case ReportAutomaticExecutionDateTypes.EveryMonday:
                    return day.DayOfWeek == DayOfWeek.Monday;
                case ReportAutomaticExecutionDateTypes.FirstDayOfMonth:
                    return day.Day == 1;
                default:
                    return false;
            }
        }

        private static string Extension(byte fileFormat)
        {
            // Only the Txt format gets "txt"; every other format value falls back to "csv".
            return fileFormat == (byte)ReportAutomaticFileFormats.Txt ? "txt" : "csv";
        }

        private string Content(ReportAutomatic report, DateTime from, DateTime to)
        {
            var data = new ReportDataService(_proxy);
            var employees = data.Employees(report.Who, Ids(report.WhoIds));
            // The separator follows the same rule as Extension: a tab for Txt and a semicolon
            // otherwise, so the file's content matches its extension.
            var separator = report.FileFormat == (byte)ReportAutomaticFileFormats.Txt ? "\t" : ";";
            switch ((ReportAutomaticTypes)report.Type)
            {
                case ReportAutomaticTypes.Group:
                    return ReportDataService.ToText(data.Totals(employees, from, to), typeof(ReportTotalsRow), separator);
                case ReportAutomaticTypes.Individual:
                    // Concatenates each employee's work days in employee order, all using one row
                    // type.
                    return ReportDataService.ToText(employees.SelectMany(e => data.WorkDays(e, from, to)).ToList(), typeof(ReportDayRow), separator);
                case ReportAutomaticTypes.AttendanceMonitor:
                    // Passes the end of the period and its length in whole hours; the cast drops
                    // any fraction. Example: the previous week runs from Monday to Sunday at
                    // midnight, which is 144 hours.
                    return ReportDataService.ToText(data.AttendanceStates(employees, to, (int)(to - from).TotalHours), typeof(AttendanceMonitorState), separator);
                case ReportAutomaticTypes.CompleteCheckerOfEventLog:
                    return ReportDataService.ToText(data.EventLogGaps(employees, from, to), typeof(ReportDayRow), separator);
                default:
                    // ExportFileGenerator never reaches this switch because Run sends it to
                    // ExportFiles. Any other unlisted type throws here, and Run logs the failure.
                    throw new NotSupportedException(string.Format("Typ raportu {0} nie jest generowany automatycznie.", report.Type));
            }
        }

        /// <summary>
        /// Writes the file of each export format the report ticks (those still stored): the
        /// format's lines for the report's employees over the period.
        /// </summary>
        private string[] ExportFiles(ReportAutomatic report, string folder, string name, DateTime now, Tuple<DateTime, DateTime> period)
        {
            // Employees are loaded once and shared by every format.
            var employees = new ReportDataService(_proxy).Employees(report.Who, Ids(report.WhoIds));
            // Ids with no stored format are dropped, while an id that is not a number throws.
            // Files follow the order of the ids. Select is lazy, so the final ToArray is what
            // actually writes every file before the method returns.
            return Ids(report.ExportFileGeneratorReportTypes).Select(id => _proxy.GetService<IExportEntryFormatProxyService>().GetById(id)).Where(format => format != null).Select(format =>
            {
                // Export files always get .txt, whatever FileFormat says, and the cleaned format
                // name goes between the report name and the run moment.
                var file = Path.Combine(folder, string.Format("{0}_{1}_{2:yyyyMMdd_HHmm}.txt", name, string.Join("_", format.Name.Split(Path.GetInvalidFileNameChars())), now));
                ExportFileLines.Write(file, new ExportFileLines(_proxy).Rows(format, employees, period.Item1, period.Item2));
                return file;
            }).ToArray();
        }

        private string Send(ReportAutomatic report, string[] files, Tuple<DateTime, DateTime> period)
        {
            // Blank addresses are dropped, and Distinct uses the default comparer, so it compares
            // strings case-sensitively.
            var addresses = new ReportDataService(_proxy).Employees(report.ToWhom, Ids(report.ToWhomIds))
                .Select(e => e.Email).Where(e => !string.IsNullOrWhiteSpace(e)).Distinct().ToList();
            // Fails before any mail is attempted; Run logs the message as an error.
            if (addresses.Count == 0)
                throw new InvalidOperationException("Odbiorcy raportu nie mają adresów e-mail.");
            var account = _proxy.GetService<Dratara.Application.Services.Data.ISmtpSettingProxyService>().GetById(report.SmtpAccountID)
                ?? throw new InvalidOperationException("Konto SMTP raportu nie istnieje.");
            // The addresses go comma-joined into one call, the subject is the report name plus the
            // period's dates, the body is the Description or an empty string, and every written
            // file is attached.
            new SmtpMailSender().Send(account, string.Join(",", addresses), string.Format("{0} {1:dd.MM.yyyy} - {2:dd.MM.yyyy}", report.Name, period.Item1, period.Item2),
                report.Description ?? string.Empty, files);
            return string.Join(", ", addresses);
        }

        private void Log(ReportAutomatic report, byte type, string message)
        {
            // The timestamp is the current local time rather than the now passed to Run. A report
            // whose ID is 0 gets a null link in its log entry.
            _proxy.GetService<ILongRunningTaskLogProxyService>().Add(new LongRunningTaskLog { Timestamp = DateTime.Now, Type = type, Message = message, ReportAutomaticID = report.ID == 0 ? (int?)null : report.ID });
        }

        private static IEnumerable<int> Ids(string ids)
        {
            // A null string counts as empty, and commas, semicolons and spaces all separate ids.
            // Empty pieces are skipped, so "3;; 7" yields 3 and 7. The parse is lazy: a
            // non-numeric piece throws a FormatException only when the sequence is enumerated.
            return (ids ?? string.Empty).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse);
        }
    }
}
