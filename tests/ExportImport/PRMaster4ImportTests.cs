/*
 * Imports a PR Master 4 configuration XML and then an events text file through the import
 * presenter in the PR Master work mode. The work mode is set before the presenter is created, and
 * the offered factories are narrowed to the single PR Master 4 factory. The same temp file first
 * holds the configuration and is then overwritten with events, which a new source from the same
 * factory reads. The assertions check four results: the user belongs to the imported group, the
 * reader became a terminal, the keyboard code became a card, and only the known employee's event
 * was stored.
 */
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>The PR Master 4 source, offered in the PR Master work mode: its configuration XML, then its events text file.</summary>
[TestFixture]
public class PRMaster4ImportTests
{
    [Test]
    public void ConfigurationThenEventsAreImported()
    {
        var sc = TestApp.Start("daldefen_i15_prmaster");
        var proxy = sc.GetService<IServerProxy>();
        proxy.GetService<ISystemParametersService>().SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, "Prmaster");
        var presenter = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(sc, null);
        var factory = presenter.GetImportSourceFactories().OfType<PRMaster4ImportSourceFactory>().Single();

        string file = Path.GetTempFileName();
        // Repeated empty fields fill out the rest of the user row after its leading columns.
        string f = string.Concat(Enumerable.Repeat("<f></f>", 22));
        File.WriteAllText(file, "<export><params><param name='data_type' value='Configuration'/></params>"
            + "<table name='Groups'><row><f>1</f><f>Magazyn</f><f>null</f><f>null</f></row></table>"
            + "<table name='Users'><row><f>5</f><f>g</f><f>Jan</f><f>Nowak</f><f>21</f><f>1</f><f>1</f><f></f><f>True</f>" + f + "</row></table>"
            + "<table name='Readers'><field name='ReaderID' type='i'/><field name='SectionID' type='i'/><field name='Name' type='s'/>"
            + "<row><f>5</f><f>0</f><f>Brama</f></row></table>"
            + "<table name='Keyboard Codes'><row><f>5</f><f></f><f>1234</f></row></table></export>");
        var source = factory.Create(new PRMaster4ImportSourceParameters(file, false), sc);
        // Every object type the source supports is imported in a single call.
        presenter.Import(source, source.GetSupportedObjectTypes().ToArray());
        // The third field matches the identifier asserted for the reader-derived terminal. Number
        // 99 belongs to no employee, so its row is not stored.
        File.WriteAllLines(file, new[] { "DALDEFEN Master", "2026-03-02T07:55:00;21;0;0/5/1", "2026-03-02T08:00:00;99;0;0/5/1" });
        // ImportEventLog returns how many events it stored, expected to be 1 here.
        int events = presenter.ImportEventLog(factory.Create(new PRMaster4ImportSourceParameters(file, false), sc));
        File.Delete(file);

        var employee = proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).Single();
        Assert.That(proxy.GetService<IGroupProxyService>().GetById(employee.GroupID.Value).Name, Is.EqualTo("Magazyn"));
        Assert.That(proxy.GetService<ITerminalProxyService>().GetAll().Single().TerminalTAID, Is.EqualTo("0/5/1"));
        Assert.That(proxy.GetService<IEmployeeCardProxyService>().GetAll().Single().CardNumber, Is.EqualTo("1234"));
        var entry = proxy.GetService<IEventLogEntryProxyService>().GetAll().Single();
        Assert.That((events, entry.EmployeeID, entry.LoggedOn.Value.Hour), Is.EqualTo((1, employee.ID, 7)));
    }
}
