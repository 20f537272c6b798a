/*
 * Exercises the reports creator presenter and its real view for one employee whose calendar holds
 * only 2 November 2026, an 8:00–16:00 day, and who has no events. Creator builds that data and
 * opens the view. Each test then picks groups, a date range and report types on the view, and
 * calls OnGenerateReport or OnGenerateReportToFile. It checks the preview grid's cells, the files
 * written, the stub SMTP server's saved message or the lblError text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>The reports creator over a calendar day of November 2026 without events: on a short screen with "Miesiąc" picked, and its period sums.</summary>
public class ReportsCreatorMonthTests
{
    /// <summary>
    /// Returns the presenter, its view as dynamic so tests can call view members by name, the Biuro
    /// group's ID, and the proxy for adding more data.
    /// </summary>
    static (ReportsCreatorViewPresenter, dynamic, int, IServerProxy) Creator(string database)
    {
        var sc = TestApp.Start(database);
        var px = sc.GetService<IServerProxy>();
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Ewa", LastName = "Lis", GroupID = group });
        // The 8:00–16:00 work time on this one calendar day gives the 08:00 of calendar hours the
        // period summary expects.
        int type = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType
            { Name = "8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(20, 0), WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) } });
        var calendar = new Calendar { Name = "K", Year = 2026, NumberOfYears = 1 };
        calendar.CalendarDays.Add(new CalendarDay { Date = new DateTime(2026, 11, 2), CalendarDayTypeID = type });
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = employee, CalendarID = px.GetService<ICalendarProxyService>().Add(calendar), Year = 2026 });

        var creator = TestApp.Open((ReportsCreatorViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IReportsCreatorViewPresenter>(), new ReportsCreatorView());
        creator.RefreshView();
        return (creator, creator.View, group, px);
    }

    [Test]
    public void OnAShortScreenTheGroupCanBePickedAndTheSumsInDaysReportListsThePickedMonthsDates()
    {
        var (creator, view, group, _) = Creator("daldefen_i21_creator");
        // At 1090 by 600 the layout must put the group picker below the time range selector and
        // keep the generate button inside the settings area's scroll range.
        view.FindForm().SetBounds(0, 0, 1090, 600);
        dynamic settings = TestApp.Find(view, "layoutControl2");
        Assert.That(TestApp.Find(view, "checkedComboBoxControlGroups").Top, Is.GreaterThanOrEqualTo(TestApp.Find(view, "timeRangeSelectorLayoutControl").Bottom));
        // AutoScrollPosition.Y is zero or negative, so subtracting it gives the button's bottom in
        // the scrolled content; that must fit in the larger of the client height and the minimum
        // scroll height.
        Assert.That(TestApp.Find(view, "btnGenerateReportsToPreview").Bottom - settings.AutoScrollPosition.Y, Is.LessThanOrEqualTo(Math.Max(settings.ClientSize.Height, settings.AutoScrollMinSize.Height)));

        view.CheckGroups(new List<int> { group });
        // A December range is set first and then the month picker is set to 11; the report must
        // follow the picked month, so no December date may appear.
        view.SetDateRange(true, new DateTime(2026, 12, 1), new DateTime(2026, 12, 13));
        TestApp.Find(view, "lueDateRangeMonth").EditValue = 11;
        view.CheckTypesOfReports(new List<int> { 2 });
        creator.OnGenerateReport();
        dynamic grid = TestApp.Find(view, "reportPreviewCtrl").documentViewer1.Controls[0];
        // Every cell becomes a string, with null as empty, so the date and the period heading can
        // be searched among all cells.
        var cells = ((System.Collections.IEnumerable)grid.Rows).Cast<dynamic>().SelectMany(r => ((System.Collections.IEnumerable)r.Cells).Cast<dynamic>().Select(c => (string)("" + c.Value))).ToList();
        Assert.That(cells, Has.Member("2026-11-02").And.Some.Contains("(2026-11-01 - 2026-11-30)"));
        Assert.That(cells, Has.None.StartsWith("2026-12"));
    }

    [Test]
    public void ThePeriodSummaryListsItsNameAndValueRows()
    {
        var (creator, view, group, _) = Creator("daldefen_i29_periodsums");
        view.CheckGroups(new List<int> { group });
        view.SetDateRange(false, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
        view.CheckTypesOfReports(new List<int> { 4 });
        creator.OnGenerateReport();
        dynamic grid = TestApp.Find(view, "reportPreviewCtrl").documentViewer1.Controls[0];
        var rows = ((System.Collections.IEnumerable)grid.Rows).Cast<dynamic>().Select(r => string.Join("|", ((System.Collections.IEnumerable)r.Cells).Cast<dynamic>().Select(c => (string)("" + c.Value)).Where(t => t != ""))).ToList();
        // The single calendar day gives 08:00, and with no events nothing was worked, so the
        // balance is minus eight hours.
        Assert.That(rows, Has.Member("Nazwa|Wartość").And.Member("Godziny pracy wg kalendarza|08:00").And.Member("Bilans|-08:00"));
    }

    [Test]
    public void ToFileEachOptionGivesOneFilePerWhatItNamesAndMailsEachEmployeeTheirOwn()
    {
        int port = TestApp.FreePort();
        // Both paths carry the port in their name; the test reads the stub's message from the mail
        // directory.
        string mail = Path.Combine(Path.GetTempPath(), "daldefen_i35b_mail_" + port), folder = Directory.CreateDirectory(mail + "_files").FullName;
        using Process server = TestApp.Stub("SmtpServer.exe", port + " " + mail);
        var (creator, view, group, px) = Creator("daldefen_i35b_options");
        int hall = px.GetService<IGroupProxyService>().Add(new Group { Name = "Hala" });
        px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "8", FirstName = "Jan", LastName = "Kot", GroupID = hall, Email = "jan@firma.pl" });
        px.GetService<ISmtpSettingProxyService>().Add(new SmtpSetting { Name = "Biuro", Server = "127.0.0.1", Port = port, EmailAddress = "kadry@firma.pl" });
        // This refresh comes after Hala, Kot Jan and the SMTP setting are added and before Hala is
        // checked.
        creator.RefreshView();
        view.CheckGroups(new List<int> { group, hall });
        view.SetDateRange(false, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
        view.CheckTypesOfReports(new List<int> { 4 });
        view.SetFileFormat("xls");
        view.SetDestinationPath(folder);
        // As the expected names show, option 1 writes one file per group and option 2 one per
        // employee: Raport_, the name, then the period as yyyyMMdd_yyyyMMdd.
        view.CheckReportOptions(1);
        creator.OnGenerateReportToFile();
        view.CheckReportOptions(2);
        // Mailing is on only for the per-employee run: Kot Jan has an address and gets his own
        // file, while Lis Ewa has none and is named in lblError.
        view.SetReportOptionSendReportViaEmail(true);
        creator.OnGenerateReportToFile();
        Assert.That(Directory.GetFiles(folder).Select(Path.GetFileName), Is.EquivalentTo(new[] { "Raport_Biuro_20261101_20261130.xls", "Raport_Hala_20261101_20261130.xls", "Raport_Lis Ewa_20261101_20261130.xls", "Raport_Kot Jan_20261101_20261130.xls" }));
        string sent = File.ReadAllText(Directory.GetFiles(mail).Single());
        // The stub is killed and both folders are deleted before the assertions, after the message
        // is read, so a failing assertion leaves no files behind.
        server.Kill();
        Directory.Delete(mail, true);
        Directory.Delete(folder, true);
        StringAssert.Contains("X-Envelope-To: jan@firma.pl", sent);
        StringAssert.Contains("filename=\"Raport_Kot Jan_20261101_20261130.xls\"", sent);
        StringAssert.StartsWith("Nie wysłano wiadomości: Lis Ewa - pracownik nie ma adresu e-mail", (string)TestApp.Find(view, "lblError").Text);

        // A folder where Kot Jan's file would be written: that export fails (its message box closed), and only Lis Ewa's file is listed as saved.
        Directory.CreateDirectory(Path.Combine(folder, "Raport_Kot Jan_20261101_20261130.xls"));
        // The failed export shows a modal message box that would hold up the call. A
        // System.Windows.Forms.Timer, created by reflection from the loaded assembly, ticks within
        // the box's message loop, finds the modal form and closes it.
        var forms = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == "System.Windows.Forms");
        dynamic timer = Activator.CreateInstance(forms.GetType("System.Windows.Forms.Timer"));
        timer.Interval = 200;
        timer.Tick += new EventHandler((s, e) =>
        {
            foreach (dynamic form in (System.Collections.IEnumerable)forms.GetType("System.Windows.Forms.Application").GetProperty("OpenForms").GetValue(null))
                if (form.Modal) { timer.Stop(); form.Close(); return; }
        });
        timer.Start();
        creator.OnGenerateReportToFile();
        timer.Stop();
        Directory.Delete(folder, true);
        // Lis Ewa's path must be the last thing the label reports as saved.
        StringAssert.EndsWith("Zapisano: " + Path.Combine(folder, "Raport_Lis Ewa_20261101_20261130.xls"), (string)TestApp.Find(view, "lblError").Text);
    }
}
