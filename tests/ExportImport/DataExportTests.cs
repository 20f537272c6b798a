/*
 * Drives the export wizard's real Windows Forms view through a custom view loader and checks the
 * JSON file it writes. The test seeds a group, an employee in it, a two-day absence and a
 * terminal. The loader presses Next twice with no file, records the wizard page, sets the
 * destination, then presses Next twice more. The file is deserialized into ExportObject and
 * checked for the employee's group name, the terminal name, and absences expanded into one row per
 * day.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Export;
using Dratara.Daldefen.Presentation.WindowsForms.Common.Views;
using Newtonsoft.Json;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>The export wizard with its real view writes the database to the chosen file.</summary>
[TestFixture]
public class DataExportTests
{
    [Test]
    public void WizardWritesGroupsEmployeesAbsenceDaysAndTerminalsToTheChosenFile()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i15_export", ld);
        var proxy = sc.GetService<IServerProxy>();
        int group = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int jan = proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", DaldefenID = "7", GroupID = group });
        proxy.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = jan, AbsenceTypeID = proxy.GetService<IAbsenceTypeProxyService>().GetAll()[0].ID, DateFrom = new DateTime(2026, 12, 9), DateTo = new DateTime(2026, 12, 10) });
        proxy.GetService<ITerminalProxyService>().Add(new Terminal { Name = "Wejście", TerminalTAID = "3", IsActive = true });
        // The temp path is handed to the loader before the dialog opens, because LoadViewDialog
        // reads File while ShowDialog runs.
        ld.File = Path.GetTempFileName();
        // The empty callback ignores the dialog result; the test judges only by the written file.
        TestApp.RegisterPresenters(sc).CreatePresenterInstance<IDataExportViewPresenter>().ShowDialog(r => { });
        var data = JsonConvert.DeserializeObject<ExportObject>(File.ReadAllText(ld.File));
        File.Delete(ld.File);

        Assert.That(ld.StepsBeforeFile, Is.EqualTo(1), "no file chosen: the settings page stays");
        Assert.That(data.GroupsData.Select(g => g.Name), Does.Contain("Biuro"));
        Assert.That(data.Employees.Single().GroupName, Is.EqualTo("Biuro"));
        Assert.That(data.Terminals.Single().TerminalName, Is.EqualTo("Wejście"));
        // An absence running from day 9 to day 10 becomes two rows, each carrying the employee's
        // number 7.
        Assert.That(data.EmployeeAbsences.Select(a => (a.DaldefenID, a.AbsenceDate.Day)), Is.EqualTo(new[] { ("7", 9), ("7", 10) }), "one entry for each day of the absence");
    }

    /// <summary>
    /// Replaces dialog loading so the wizard runs inside the test with its real view. The view is
    /// held as dynamic to reach members that IBaseView does not expose.
    /// </summary>
    class Loader : TestViewLoader
    {
        public string File;
        public int StepsBeforeFile;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            dynamic view = Activator.CreateInstance(typeof(DataExportView));
            // The view is assigned before OnLoaded so the presenter fills this instance.
            p.View = (Dratara.Application.Views.Core.IBaseView)view;
            ((Dratara.Application.Views.Core.IBaseViewEvents)p).OnLoaded();
            view.OnNextCommand();
            view.OnNextCommand();
            // Two Next presses with no destination should leave the wizard on page index 1.
            // StepsBeforeFile records this, and the test asserts it.
            StepsBeforeFile = ((dynamic)view.Controls.Find("wizardControl", true)[0]).SelectedPageIndex;
            view.SetDestinationFilePath(File);
            // Once a path is set, the remaining two Next presses leave the settings page and
            // finish, writing the file.
            view.OnNextCommand();
            view.OnNextCommand();
        }
    }
}
