/*
 * Exercises stored export formats through the manual export view and through an automatic report.
 * A one-time setup seeds one employee with an entry and an exit event at one terminal, a two-day
 * leave, and two formats: one over events and one over absences. The manual tests drive the
 * presenter's refresh and compare grid rows and file lines. The automatic tests fill the
 * add-report dialog through the loader, then run the scheduler once. All tests share one database,
 * container and loader, so any loader input a test changes is set back by that test.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>
/// Files written by the stored export formats, by hand ("Eksport do pliku") and as an automatic
/// report, over employee 7 (Nowak Jan): in at 7:55 and out at 16:10 on 2 March 2026 at the
/// terminal "Brama główna", on leave (UW) on 3 and 4 March.
/// </summary>
[TestFixture]
public class ExportFileTests
{
    /// <summary>
    /// Shared by every test and set once in the OneTimeSetUp method.
    /// </summary>
    ServiceContainer _sc;
    IServerProxy _px;
    Loader _ld;
    /// <summary>
    /// Ids of the two stored formats, used to pick them in the view's format editor.
    /// </summary>
    int _events, _absences;

    [OneTimeSetUp]
    public void CreateEmployeeWithEventsLeaveAndFormats()
    {
        _ld = new Loader();
        _sc = TestApp.Start("daldefen_i39_export", _ld);
        _px = _sc.GetService<IServerProxy>();
        int employee = _px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Jan", LastName = "Nowak" });
        int terminal = _px.GetService<ITerminalProxyService>().Add(new Terminal { Name = "Brama główna", IsActive = true });
        var types = _px.GetService<IEventTypeProxyService>().GetAll();
        // The event types are looked up by code among the stored types. The expected lines below
        // show the first event written with the entry code WE and the second with the exit code
        // WY.
        foreach (var (time, code) in new[] { (new DateTime(2026, 3, 2, 7, 55, 0), 0), (new DateTime(2026, 3, 2, 16, 10, 0), 16) })
            _px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = employee, LoggedOn = time, EventTypeID = types.Single(t => t.Code == code).ID, TerminalID = terminal });
        _px.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = employee, AbsenceTypeID = _px.GetService<IAbsenceTypeProxyService>().GetAll().Single(t => t.Code == "UW").ID,
            DateFrom = new DateTime(2026, 3, 3), DateTo = new DateTime(2026, 3, 4) });
        var formats = _px.GetService<IExportEntryFormatProxyService>();
        // Worked through the expected lines: number 7 padded to length 4 gives 0007, and "Brama
        // główna" cut to 5 characters gives "Brama". The counter starts at 10, so the two rows end
        // in 10# and 11#.
        _events = formats.Add(new ExportEntryFormat { Name = "Kadry", DataSourceType = 0, Delimiter = ";", DateTimeFormat = "yyyy-MM-dd HH:mm", EventTypeCodeEntry = "WE", EventTypeCodeExit = "WY",
            DaldefenNumberPaddingMode = 1, DaldefenNumberLength = 4, TerminalNameLength = 5, RowCounterStart = 10, CustomText = "#",
            ExportEntryFormatItems = Items("DaldefenNumber", "Delimiter", "EventDateTime", "Delimiter", "EventTypeCode", "Delimiter", "TerminalName", "Delimiter", "RowCounter", "CustomText") });
        // Per the expected lines, padding mode 2 with length 3 turns 7 into two spaces and 7, and
        // the counter starts at 1. Each leave day gets its own line with the date in dd.MM.yyyy
        // form.
        _absences = formats.Add(new ExportEntryFormat { Name = "Płace", DataSourceType = 1, Delimiter = ",", DateTimeFormat = "dd.MM.yyyy", DaldefenNumberPaddingMode = 2, DaldefenNumberLength = 3, RowCounterStart = 1,
            ExportEntryFormatItems = Items("RowCounter", "Delimiter", "DaldefenNumber", "Delimiter", "EmployeeLastName", "Delimiter", "AbsenceDate", "Delimiter", "AbsenceTypeCode") });
    }

    /// <summary>
    /// Each item's type doubles as its text, and its position in the argument list becomes its
    /// order index, so the argument order is the field order in each line.
    /// </summary>
    static System.Collections.Generic.List<ExportEntryFormatItem> Items(params string[] types) => types.Select((t, i) => ExportEntryFormatItem.CreateNew(t, i, t, null)).ToList();

    [Test]
    public void WykonajShowsTheChosenFormatsLinesAndWritesThemToTheFile()
    {
        var view = new ExportFileGeneratorView();
        var presenter = TestApp.Open((ExportFileGeneratorViewPresenter)ExportFileGeneratorViewPresenter.PresenterCreatorCallback(_sc, null), view);
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
        // The first refresh, with no format and no file chosen, must set the error label and mark
        // the file button in the view's error provider.
        presenter.OnRefreshCommand();
        Assert.That((string)TestApp.Find(view, "lblError").Text, Is.EqualTo("Wybierz format eksportu i plik."));
        Assert.That((string)TestApp.Field(typeof(ExportFileGeneratorView), "errorProvider", view).GetError(TestApp.Find(view, "btnEditFile")), Is.EqualTo("Wybierz plik"));

        var file = Path.Combine(Path.GetTempPath(), "i39_kadry.txt");
        // The format editor and the file button's text are the inputs the presenter reads on the
        // next refresh.
        TestApp.Find(view, "lueExportEntryFormat").EditValue = _events;
        TestApp.Find(view, "btnEditFile").Text = file;
        presenter.OnRefreshCommand();
        var lines = new[] { "0007;2026-03-02 07:55;WE;Brama;10#", "0007;2026-03-02 16:10;WY;Brama;11#" };
        // Each grid row carries the employee display name, the event code (the third field of the
        // line) and the full line.
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<ExportFileRow>().Select(r => (r.EmployeeDisplayName, r.Code, r.Value)),
            Is.EqualTo(lines.Select(l => ("Nowak Jan", l.Split(';')[2], l))));
        // The same refresh that fills the grid also writes the lines to the chosen file.
        Assert.That(File.ReadAllLines(file), Is.EqualTo(lines));

        TestApp.Find(view, "lueExportEntryFormat").EditValue = _absences;
        presenter.OnRefreshCommand();
        // Switching to the absence format and refreshing rewrites the same file with one line per
        // leave day, and no event lines remain.
        Assert.That(File.ReadAllLines(file), Is.EqualTo(new[] { "1,  7,Nowak,03.03.2026,UW", "2,  7,Nowak,04.03.2026,UW" }));
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 4, 1), new DateTime(2026, 4, 30));
        // A period with no events or leave gives the no-data message instead of a file.
        presenter.OnRefreshCommand();
        Assert.That((string)TestApp.Find(view, "lblError").Text, Is.EqualTo("Brak danych w wybranym okresie."));
    }

    [Test]
    public void WykonajRunsAgainAfterAFailedRun()
    {
        var view = new ExportFileGeneratorView();
        var presenter = TestApp.Open(ExportFileGeneratorViewPresenter.PresenterCreatorCallback(_sc, null), view);
        // Unlike the first test, this one goes through ShowView and OnLoaded before any refresh.
        presenter.ShowView(ShowMode.Default, null);
        presenter.OnLoaded();
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
        TestApp.Find(view, "lueExportEntryFormat").EditValue = _events;
        var file = Path.Combine(Path.GetTempPath(), "i57_kadry.txt");
        // Deleted first so the final line count cannot pass on a file left by an earlier run.
        File.Delete(file);
        // The target sits in a folder that does not exist, so the expected outcome is a failed
        // fill and the error prefix in the label.
        TestApp.Find(view, "btnEditFile").Text = Path.Combine(Path.GetTempPath(), "i57_missing", "x.txt");
        // Clicking the toolbar button goes through the view's own event wiring rather than calling
        // the presenter.
        TestApp.Find(view, "ListControlToolbar").btnRefresh.PerformClick();
        Assert.That((string)TestApp.Find(view, "lblError").Text, Does.StartWith("Błąd wypełniania widoku: "));
        TestApp.Find(view, "btnEditFile").Text = file;
        TestApp.Find(view, "ListControlToolbar").btnRefresh.PerformClick();
        // Two lines in the file show that a second run happens after the failed one.
        Assert.That(File.ReadAllLines(file), Has.Length.EqualTo(2));
    }

    [Test]
    public void AutomaticExportWritesTheTickedFormatsFileAtItsTime()
    {
        // The folder is emptied so the single expected file is the one written by this run.
        _ld.Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "i39_export")).FullName;
        foreach (var old in Directory.GetFiles(_ld.Folder))
            File.Delete(old);
        // The dialog is filled and confirmed inside the loader. The result reaches the test
        // through the loader's CloseViewDialog, which stores it in Result.
        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(_sc, null).ShowDialog(r => _ld.Result = r);

        // The formats are offered in this order, and the loader ticks index 1, which is "Płace".
        Assert.That(_ld.Formats, Is.EqualTo(new[] { "Kadry", "Płace" }));
        Assert.That(_ld.Result, Is.EqualTo(AddViewDialogResult.Success));
        var report = _px.GetService<IReportAutomaticProxyService>().GetAll().Single();
        // ExportFileGeneratorReportTypes holds the ticked format ids as a string, here only the
        // absence format's id.
        Assert.That((report.Type, report.TypeDisplayName, report.ExportFileGeneratorReportTypes), Is.EqualTo(((byte)4, "Eksport do pliku", _absences.ToString())));

        // The checked window ends exactly on the 6:00 time set in the dialog, so the report runs
        // once. Its file name carries the format name and the run's date and time.
        new ReportAutomaticScheduler(_px).Check(new DateTime(2026, 3, 5, 5, 59, 30), new DateTime(2026, 3, 5, 6, 0, 0));
        var file = Path.Combine(_ld.Folder, "Eksport_Płace_20260305_0600.txt");
        Assert.That(File.ReadAllLines(file), Is.EqualTo(new[] { "1,  7,Nowak,03.03.2026,UW", "2,  7,Nowak,04.03.2026,UW" }));
        // The long-running task log records one entry whose message ends with the written file's
        // path.
        Assert.That(_px.GetService<ILongRunningTaskLogProxyService>().GetAll().Single().Message, Does.EndWith(file));
    }

    [Test]
    public void AutomaticExportWithNoFormatTickedIsRefusedAtOk()
    {
        (_ld.Tick, _ld.Folder) = (false, Path.GetTempPath());
        // With Tick false, no format is ticked when OK is pressed.
        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(_sc, null).ShowDialog(r => _ld.Result = r);
        // Tick is restored at once because the loader is shared with the other tests.
        _ld.Tick = true;
        // A null Result means CloseViewDialog was never called. The required-field mark sits on
        // the format checklist.
        Assert.That((_ld.Result, _ld.Mark), Is.EqualTo(((object)null, "Pole jest wymagane")));
        Assert.That(_px.GetService<IReportAutomaticProxyService>().GetAll(), Is.Empty);
    }

    [Test]
    public void AutomaticReportForChosenEmployeesWithNobodyChosenIsRefusedWithTheMarkOnThePicker()
    {
        (_ld.Who, _ld.Folder, _ld.Result) = (2, Path.GetTempPath(), null);
        // The count is taken first because another test may already have stored a report, and test
        // order is not fixed.
        int stored = _px.GetService<IReportAutomaticProxyService>().GetAll().Count();
        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(_sc, null).ShowDialog(r => _ld.Result = r);
        // Who is set back to 0, the value the other tests rely on.
        _ld.Who = 0;
        // The refusal is shown on the person picker, and no dialog result is returned.
        Assert.That((_ld.Result, _ld.PersonMark), Is.EqualTo(((object)null, "Pole jest wymagane")));
        Assert.That(_px.GetService<IReportAutomaticProxyService>().GetAll().Count(), Is.EqualTo(stored));
    }

    /// <summary>
    /// One loader serves every dialog test. Folder, Who and Tick are inputs read while the dialog
    /// loads. Formats, Mark, PersonMark and Result are captured from the dialog.
    /// </summary>
    class Loader : TestViewLoader
    {
        public string Folder, Mark, PersonMark;
        public int Who;
        public string[] Formats;
        public object Result;
        public bool Tick = true;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            // The view and presenter are held as dynamic to reach members outside their
            // interfaces.
            dynamic view = new ReportAutomaticAddView(), presenter = p;
            p.View = view;
            TestApp.Show(view);
            void Set(string name, object value) => TestApp.Find(view, name).EditValue = value;
            Set("txtName", "Eksport");
            // Report type 4 is the one the automatic test finds stored with the display name
            // "Eksport do pliku".
            Set("cmbReportType", (short)4);
            dynamic list = TestApp.Find(view, "checkedListReportTypes");
            // Captured before ticking, so the test can check which formats are offered and in what
            // order.
            Formats = Enumerable.Range(0, (int)list.ItemCount).Select(i => (string)list.GetItemText(i)).ToArray();
            list.SetItemChecked(1, Tick);
            Set("cmbExecutionDateType", (byte)1);
            // The 6:00 execution time is what the scheduler window in the automatic export test
            // ends on.
            Set("timeEditExecutionTime", new DateTime(2026, 1, 1, 6, 0, 0));
            Set("cmbTimeRangeType", (byte)5);
            Set("cmbDataTransferType", (byte)2);
            Set("txtNetworkPath", Folder);
            // The test that asserts a person must be picked sets Who to 2. The other tests leave
            // it at 0.
            Set("radioGroupWho", Who);
            // OK is pressed once. When it is refused, CloseViewDialog is not called and Result
            // keeps its previous value.
            presenter.OnOkCommand();
            // Both error marks are read from the view's error provider after OK.
            Mark = TestApp.Errors(view).GetError(list);
            PersonMark = TestApp.Errors(view).GetError(TestApp.Find(view, "personSelectorControl"));
        }

        /// <summary>
        /// The callback handed to LoadViewDialog is never invoked here, so Result is set only by
        /// this override.
        /// </summary>
        public override void CloseViewDialog(object result) => Result = result;
    }
}
