/*
 * Covers import rules for several sources, each against a fresh database, calling the import
 * presenter directly or through its wizard view. The cases are: a JSON employee without dates,
 * with terminals matched by identifier; the JSON wizard in one work mode overwriting an existing
 * employee; an SO CSV hourly absence; an Access-based source given a file that is not Access; and
 * the SO CSV validator's line checks.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Infrastructure.Data.Import.Daldefen;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2;
using Dratara.Daldefen.Infrastructure.Data.Import.SO;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Import;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

[TestFixture]
public class ImportRulesTests
{
    [Test]
    public void JsonEmployeeWithoutDatesAndTerminalsByTheirIdentifier()
    {
        var sc = TestApp.Start("daldefen_i15_json");
        var terminals = sc.GetService<IServerProxy>().GetService<ITerminalProxyService>();
        // The existing terminal with identifier 1 must keep its name and inactive state, even
        // though the file lists "Brama" under the same identifier.
        terminals.Add(new Terminal { Name = "Stary", TerminalTAID = "1" });
        string file = Path.GetTempFileName();
        // Relaxed JSON with unquoted names and single-quoted strings. The employee has no release
        // date, and only the second terminal sets the active flag.
        File.WriteAllText(file, "{Employees:[{DaldefenID:'7',LastName:'Nowak'}],Terminals:[{TerminalName:'Brama',TerminalTaid:'1'},{TerminalName:'Hala',TerminalTaid:'2',IsActive:true,IsTerminal:true}]}");

        var presenter = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(sc, null);
        presenter.Import(new DaldefenJsonImportSource(new DaldefenJsonImportSourceParameters(file, false), sc), new[] { ImportObjectTypes.Employee, ImportObjectTypes.Terminal });
        File.Delete(file);

        Assert.That(sc.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(null, 0).Single().ReleaseDate, Is.Null, "no date in the file: none");
        // Ordered by identifier: the existing terminal is unchanged, and the new one is added with
        // its name and active flag.
        Assert.That(terminals.GetAll().OrderBy(t => t.TerminalTAID).Select(t => t.Name + t.IsActive), Is.EqualTo(new[] { "StaryFalse", "HalaTrue" }));
    }

    [Test]
    public void JsonWizardLeftOnItsOptionsReplacesAnExistingEmployee()
    {
        var sc = TestApp.Start("daldefen_i54_overwrite");
        var proxy = sc.GetService<IServerProxy>();
        // The work mode is set before the wizard is created. The test expects the wizard's default
        // options in this mode to overwrite a matching employee.
        proxy.GetService<ISystemParametersService>().SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, "OPTIMY");
        var employees = proxy.GetService<IEmployeeProxyService>();
        employees.Add(new Employee { DaldefenID = "702", LastName = "Nowak", Description = "w bazie" });
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "{Employees:[{DaldefenID:'702',LastName:'Nowak',Description:'z pliku'}]}");
        var view = new DataImportExView();
        var wizard = TestApp.Open((DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(sc, null), view);
        // The wizard is stepped page by page: from the first page, the file path is entered, the
        // second object type is ticked, and the last Next runs the import.
        wizard.FillView();
        wizard.OnNextCommand();
        TestApp.Find(view, "txtFilePath").Text = file;
        wizard.OnNextCommand();
        TestApp.Find(view, "CheckedListObjectsToImportExt").SetItemChecked(1, true);
        wizard.OnNextCommand();
        File.Delete(file);
        // The description from the file replaces the one stored in the database.
        Assert.That(employees.GetAll(null, 0).Single().Description, Is.EqualTo("z pliku"));
    }

    [Test]
    public void SoCsvHourlyAbsenceIsImported()
    {
        var sc = TestApp.Start("daldefen_i15_hours");
        var proxy = sc.GetService<IServerProxy>();
        int id = proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", DaldefenID = "101" });
        string file = Path.GetTempFileName();
        // One row: employee 101, four empty columns, a single-day range, type UW, and hours 10:00
        // to 12:30.
        File.WriteAllLines(file, new[] { "101;;;;04.03.2026;04.03.2026;UW;10:00;12:30" });
        var presenter = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(sc, null);
        presenter.Import(new SOImportSource(new SOImportSourceParameters(file, false, ";", false)), new[] { ImportObjectTypes.EmployeeAbsenceHours });
        File.Delete(file);

        var hour = proxy.GetService<IEmployeeAbsenceHourProxyService>().GetAll().Single();
        // From and To are compared through their string form, which is expected to read as hours
        // and minutes.
        Assert.That((hour.EmployeeID, hour.Date.Day, hour.From.ToString(), hour.To.ToString()), Is.EqualTo((id, 4, "10:00", "12:30")));
    }

    [Test]
    public void AccessSourceRefusesAFileThatIsNoAccessFileAndTheProgramLivesOn()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "to nie jest baza Access");
        var source = new DaldefenMaster2ImportSourceFactory().Create(new DaldefenMaster2ImportSourceParameters(file, "haslo", false), null);
        // Assert.Catch accepts any exception type; only its message prefix is checked afterwards.
        var error = Assert.Catch(() => source.GetGroups());
        File.Delete(file);
        // A forced collection with pending finalizers makes any finalizer of the failed source run
        // inside this test, so a failure there would surface here.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        StringAssert.StartsWith("mdb-", error.Message);
    }

    [Test]
    public void SoCsvRowsWithoutAValidAbsenceAreReported()
    {
        var rows = new[] { "nagłówek", "101;;;;02.03.2026;03.03.2026;UW", "102;;;;31.02.2026;31.02.2026;UW", "103;;;;05.03.2026;04.03.2026;UW", "104;;;;05.03.2026" };
        var errors = new SOCsvValidator(rows.Select(r => r.Split(';')).ToList()).GetParsingErrorsForEmployeeAbsences();
        Assert.That(errors.Select(e => e.LineNumber), Is.EqualTo(new[] { 3, 4, 5 }));
    }
}
