/*
 * Writes an import file with AccessFileWriter, holding two rows in most tables. It imports the
 * file through the data import presenter after switching the work mode to Firma, then checks how
 * each table lands in the application's entities. Photo is called again in the photo assertion
 * instead of keeping the bytes it first wrote. WriteFile is public and static, so it can build the
 * file without a test instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2;
using Dratara.Infrastructure.Data.Import;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>The DALDEFEN Master 2 Access file (Jet 4, written by <see cref="AccessFileWriter"/>), offered in the Firma work mode.</summary>
[TestFixture]
public class AccessImportTests
{
    /// <summary>
    /// Builds a time of day, for example H(7, 15) for 07:15, for the time columns of the day
    /// definitions.
    /// </summary>
    private static TimeSpan H(int hour, int minute = 0) => new TimeSpan(hour, minute, 0);

    /// <summary>
    /// A 16 by 16 image in one color, saved as PNG; the photo assertion calls this again and
    /// expects the same bytes.
    /// </summary>
    private static byte[] Photo()
    {
        using var image = new Bitmap(16, 16);
        using var graphics = Graphics.FromImage(image);
        graphics.Clear(Color.SteelBlue);
        using var stream = new MemoryStream();
        image.Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    /// <summary>Two of each: groups, employees (a photo), cards, calendars with their days, day types with breaks, overtimes and hours at work, attendance and event types, terminals, events, absences, leave limits.</summary>
    public static void WriteFile(string path)
    {
        // N stands for a null cell.
        object N = null;
        // Each Table call takes a table name, a column list of name:type pairs, and one object
        // array per row in column order; Write creates the file at path.
        new AccessFileWriter()
            .Table("EmployeeGroups", "EmployeeGroupID:L Name:T Custom1:T Custom2:T",
                new object[] { 1, "Magazyn Łódź", "hala B", N }, new object[] { 2, "Księgowość", N, N })
            .Table("Calendars", "CalendarID:L Year:I Name:T Custom1:T Custom2:T",
                new object[] { 1, 2026, "Kalendarz główny", N, N }, new object[] { 2, 2026, "Zmiana nocna", "noc", N })
            .Table("Employees", "EmployeeID:L FirstName:T LastName:T EmployeeGroupID:L CalendarID:L EmployeeTAID:T EmploymentDate:D DismissedDate:D Email:T Custom1:T Custom2:T Custom3:T Custom4:T Photo:O",
                new object[] { 1, "Żaneta", "Wójcik", 1, 1, "101", new DateTime(2020, 1, 15), N, "zw@firma.pl", "magazynierka", N, N, N, Photo() },
                new object[] { 2, "Paweł", "Łukasik", 2, 2, "102", new DateTime(2019, 5, 1), new DateTime(2026, 6, 30), N, N, N, N, N, N })
            .Table("EmployeeTransponders", "TransponderID:L UserID:L EmployeeTAID:T TransponderNo:T Comment1:T DescriptiveName:T Comment2:T",
                new object[] { 1, 1, "101", "0012345678", N, "Karta główna", N }, new object[] { 2, 2, "102", "0087654321", N, "Brelok", N })
            .Table("EventTypes", "EventTypeID:L EventCode:I Name:T Predefined:B PredefinedCode:T",
                new object[] { 1, 0, "Wejście", true, "IN" }, new object[] { 2, 16, "Wyjście", true, "OUT" }, new object[] { 3, 40, "Przerwa śniadaniowa", false, N })
            .Table("AttendanceTypes", "AttendanceTypeID:L Name:T Custom1:T Custom2:T Code:T ToLeaveAllowance:B ToWorkTime:B Color:I Holiday:B PeriodType:Y BeginEventTypeID:L Predefined:B PredefinedCode:T",
                new object[] { 1, "Urlop wypoczynkowy", N, N, "UW", true, true, 3, true, 1, N, true, "UW" },
                new object[] { 2, "Opieka nad dzieckiem", N, N, "OD", false, false, 5, false, 1, N, false, N },
                new object[] { 3, "Przerwa śniadaniowa", N, N, "PŚ", false, true, 7, false, 0, 3, false, N },
                new object[] { 4, "Nadgodziny 50%", N, N, "N50", false, true, 9, false, 0, 2, true, "OT1" })
            .Table("EmployeeAbsences", "EmployeeAbsenceID:L EmployeeID:L AttendanceTypeID:L AbsenceDate:D Custom1:M",
                new object[] { 1, 1, 1, new DateTime(2026, 3, 2), "wniosek 5/2026" }, new object[] { 2, 2, 2, new DateTime(2026, 3, 3), N })
            .Table("EmployeeHolidays", "EmployeeID:L AttendanceTypeID:L Year:I NumDays:I",
                new object[] { 1, 1, 2026, 26 }, new object[] { 2, 1, 2026, 20 })
            .Table("DayDefinitions", "DayDefinitionID:L Name:T Custom1:T Custom2:T DayType:Y Code:T Color:I WorkingTimeType:Y BeginWorkTime:D FinalBeginWorkTime:D EarlierEntryTime:D EndWorkTime:D EarlyEndWorkTime:D LaterExitTime:D NightTimeBegin:D NightTimeEnd:D OvertimeCalcType:Y Predefined:B UnlimitedWorkTimeDayNorm:D BeginWorkPrecisionEnabled:B BeginWorkPrecision:I EndWorkPrecisionEnabled:B EndWorkPrecision:I BeginWorkMargin:I EndWorkMargin:I BeginEndUnlimitedDay:D LatestEventStillInDef:D EarliestEventStillInDef:D TimeForExit:I EndUnlimitedDayOffset:I SunAndHolidayCountBegin:D NightZeroOption:B",
                new object[] { 1, "Dzień pracujący", N, N, 0, "DP", 12, 0, H(7), H(7, 15), N, H(15), H(14, 45), N, H(22), H(6), 1, false, N, true, 15, false, 0, 5, 5, N, H(23), H(5), 0, 0, H(6), false },
                new object[] { 2, "Święto", "wolne", N, 2, "ŚW", 4, 0, N, N, N, N, N, N, H(22), H(6), 1, true, N, false, 0, false, 0, 0, 0, N, N, N, N, 0, H(6), true })
            .Table("DayDefinitionPeriods", "DayDefinitionID:L Type:Y AttendanceTypeId:L BeginPeriod:D EndPeriod:D Trim:B",
                new object[] { 1, 0, 3, H(10), H(10, 15), false }, new object[] { 1, 1, 4, H(15), H(18), false }, new object[] { 1, 2, 3, H(6), H(10), true })
            .Table("CalendarDays", "CalendarID:L Month:Y Day:Y DayDefinitionID:L",
                new object[] { 1, 1, 1, 2 }, new object[] { 1, 1, 2, 1 }, new object[] { 2, 1, 2, 1 })
            .Table("ControlPoints", "ControlPointID:L ControlPointTAID:T Address:T Name:T Custom1:T Custom2:T IsActive:B ATTypeID:L IPAddress:T IPPort:L",
                new object[] { 1, "1", "1", "Brama główna", "wejście", N, true, 0, N, N }, new object[] { 2, "2", "2", "Hala żółta", N, N, false, 0, N, N })
            .Table("Events", "EventID:L DateTime:D Edited:B Deleted:B EmployeeID:L ControlPointID:L EventTypeID:L",
                new object[] { 1, new DateTime(2026, 3, 4, 7, 55, 0), false, false, 1, 1, 1 },
                new object[] { 2, new DateTime(2026, 3, 4, 15, 5, 0), true, false, 1, 2, 2 },
                new object[] { 3, new DateTime(2026, 3, 4, 8, 1, 0), false, true, 2, 1, 1 },
                new object[] { 4, new DateTime(2026, 3, 4, 12, 0, 0), false, false, 1, 1, 9 })
            .Write(path);
    }

    [Test]
    public void AccessFileIsImported()
    {
        var sc = TestApp.Start("daldefen_i15_access");
        var proxy = sc.GetService<IServerProxy>();
        // The work mode is set before the presenter is created.
        proxy.GetService<ISystemParametersService>().SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, "Firma");
        var presenter = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(sc, null);
        // Exactly one factory of this kind must be offered.
        var factory = presenter.GetImportSourceFactories().OfType<DaldefenMaster2ImportSourceFactory>().Single();
        string file = Path.GetTempFileName() + ".rt2";
        WriteFile(file);
        // The parameters carry the file path, a password string and a false flag; every supported
        // object type is imported in one call.
        var source = factory.Create(new DaldefenMaster2ImportSourceParameters(file, "haslo", false), sc);
        presenter.Import(source, source.GetSupportedObjectTypes().ToArray());
        File.Delete(file);

        // employees[0] is expected to be the first file row.
        var employees = proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).OrderBy(e => e.DaldefenID).ToList();
        var groups = proxy.GetService<IGroupProxyService>();
        // The first employee has no release date, so its line ends with a trailing space.
        Assert.That(employees.Select(e => e.FirstName + " " + e.LastName + " " + groups.GetById(e.GroupID.Value).Name + " " + e.ReleaseDate?.Year),
            Is.EqualTo(new[] { "Żaneta Wójcik Magazyn Łódź ", "Paweł Łukasik Księgowość 2026" }));
        Assert.That(proxy.GetService<ITerminalProxyService>().GetAll().OrderBy(t => t.TerminalTAID).Select(t => t.Name + t.IsActive), Is.EqualTo(new[] { "Brama głównaTrue", "Hala żółtaFalse" }));
        var log = proxy.GetService<IEventLogEntryProxyService>().GetAll().OrderBy(l => l.LoggedOn).ToList();
        // Sorted by time: 07:55 and 15:05 belong to the first employee, and 08:01 is the second
        // employee's entry, kept but marked deleted.
        Assert.That(log.Select(l => (l.EmployeeID == employees[0].ID, l.LoggedOn.Value.ToString("HH:mm"), l.IsDeleted)),
            Is.EqualTo(new[] { (true, "07:55", false), (false, "08:01", true), (true, "15:05", false) }));
        Assert.That(employees[0].Photo, Is.EqualTo(Photo()));
        Assert.That(proxy.GetService<IOvertimeTypeProxyService>().GetAll().Select(t => t.Code), Has.Member("N50"));
        var absences = proxy.GetService<IEmployeeAbsenceProxyService>().GetAll().OrderBy(a => a.Date).ToList();
        Assert.That(absences.Select(a => (a.EmployeeID, a.Date.Day, a.Description)), Is.EqualTo(new[] { (employees[0].ID, 2, "wniosek 5/2026"), (employees[1].ID, 3, "") }));
        Assert.That(proxy.GetService<IEmployeeCardProxyService>().GetAll().OrderBy(c => c.CardNumber).Select(c => (c.EmployeeID, c.Description)), Is.EqualTo(new[] { (employees[0].ID, "Karta główna"), (employees[1].ID, "Brelok") }));
        // Ordered by day count, the second employee's 20 days come first; Year is a short and
        // DayCount a decimal.
        Assert.That(proxy.GetService<IEmployeeLeaveProxyService>().GetAll().OrderBy(l => l.DayCount).Select(l => (l.EmployeeID, l.Year, l.DayCount)), Is.EqualTo(new[] { (employees[1].ID, (short)2026, 20m), (employees[0].ID, (short)2026, 26m) }));
        var dayTypes = proxy.GetService<ICalendarDayTypeProxyService>().GetAll().ToDictionary(t => t.Name);
        var workDay = dayTypes["Dzień pracujący"];
        // The holiday's Type 3 comes from its DayType 2 in the file, and the 06:00 start from
        // SunAndHolidayCountBegin.
        Assert.That((workDay.WorkTime.From.ToString(), workDay.WorkTime.To.ToString(), workDay.MarkAsLateArrival, workDay.MarkAsNightHours, dayTypes["Święto"].MarkAsNightHours, dayTypes["Święto"].Type, workDay.SundayAndHolidayRange.From.ToString()),
            Is.EqualTo(("07:00", "15:00", true, true, false, 3, "06:00")));
        // The single break is the type-0 period of the first definition, 10:00 to 10:15.
        var breakOf = proxy.GetService<ICalendarDayTypeBreakProxyService>().GetAll().Single();
        Assert.That((breakOf.CalendarDayTypeID, breakOf.From.ToString(), breakOf.To.ToString()), Is.EqualTo((workDay.ID, "10:00", "10:15")));
        var overtime = proxy.GetService<ICalendarDayTypeOvertimeProxyService>().GetAll().Single();
        var hours = proxy.GetService<ICalendarDayTypeHoursAtWorkProxyService>().GetAll().Single();
        // The overtime is tied to the imported N50 type, and the single hours-at-work record is
        // expected with Max 10:00 and NotCountWhenAboveMax set.
        Assert.That((overtime.AttendanceTypeID, overtime.From.ToString(), hours.Max.ToString(), hours.NotCountWhenAboveMax),
            Is.EqualTo((proxy.GetService<IOvertimeTypeProxyService>().GetAll().Single(t => t.Code == "N50").ID, "15:00", "10:00", true)));
        var calendars = proxy.GetService<ICalendarProxyService>();
        // The calendar is looked up by name, then fetched again by ID, and its CalendarDays are
        // read.
        var main = calendars.GetById(calendars.GetAll().Single(c => c.Name == "Kalendarz główny").ID);
        // Month and day from the file combine with the calendar's year, and the day of definition
        // 2 is expected as a holiday.
        Assert.That(main.CalendarDays.OrderBy(d => d.Date).Select(d => (d.Date.ToString("yyyy-MM-dd"), d.CalendarDayTypeID, d.IsHoliday)),
            Is.EqualTo(new[] { ("2026-01-01", (int?)dayTypes["Święto"].ID, true), ("2026-01-02", (int?)workDay.ID, false) }));
        // Has.Member checks only that the first employee is linked to the main calendar.
        Assert.That(proxy.GetService<IEmployeeCalendarProxyService>().GetAll().Select(c => (c.EmployeeID, c.CalendarID)), Has.Member((employees[0].ID, main.ID)));
    }
}
