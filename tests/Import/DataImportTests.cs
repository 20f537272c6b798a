/*
 * Seeds two employees, writes a four-line semicolon-separated absence file and runs it through the
 * import wizard's presenter with the SO source factory, then reads the stored absences back. Only
 * the rows that match an employee's DaldefenID and carry both dates and a type are expected to
 * become absences, so the result is three days for two people.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Import.SO;
using NUnit.Framework;

namespace Daldefen.Tests.Import
{
    [TestFixture]
    public class DataImportTests
    {
        [Test]
        public void SoCsvAbsencesAreImportedThroughTheWizardsPresenter()
        {
            ServiceContainer services = TestApp.Start("daldefen_import_test");
            IServerProxy proxy = services.GetService<IServerProxy>();
            IEmployeeProxyService employees = proxy.GetService<IEmployeeProxyService>();
            int nowak = employees.Add(new Employee { FirstName = "Jan", LastName = "Nowak", DaldefenID = "101" });
            int lis = employees.Add(new Employee { FirstName = "Ewa", LastName = "Lis", DaldefenID = "102" });

            // A GUID-named folder under the temp path gives the file a unique location; it is
            // deleted right after Import returns.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "absencje.csv");
            // Expected per row: 101 spans 2 and 3 March with description "urlop", the first 102
            // row gives 4 March, 999 matches no employee, and the last 102 row ends after its
            // start date, so only the first three rows should be stored.
            File.WriteAllLines(file, new[]
            {
                "101;;;;02.03.2026;03.03.2026;UW;;;urlop",
                "102;;;;04.03.2026;04.03.2026;UW",
                "999;;;;04.03.2026;04.03.2026;UW",
                "102;;;;05.03.2026"
            });

            var presenter = (DaldefenDataImportViewPresenter)DaldefenDataImportViewPresenter.PresenterCreatorCallback(services, null);
            var factory = presenter.GetImportSourceFactories().OfType<SOImportSourceFactory>().Single();
            var source = factory.Create(new SOImportSourceParameters(file, false, ";", false), services);
            // Every object type the source reports is imported in one call.
            presenter.Import(source, source.GetSupportedObjectTypes().ToArray());
            Directory.Delete(dir, true);

            // Sorted by date the days read 2, 3, 4, so the employee IDs must read Nowak, Nowak,
            // Lis; the two-day row becomes one absence per day.
            var absences = proxy.GetService<IEmployeeAbsenceProxyService>().GetAll().OrderBy(a => a.Date).ToList();
            Assert.That(absences.Select(a => a.EmployeeID), Is.EqualTo(new[] { nowak, nowak, lis }));
            Assert.That(absences.Select(a => a.Date.Day), Is.EqualTo(new[] { 2, 3, 4 }));
            Assert.That(absences[0].Description, Is.EqualTo("urlop"));
        }
    }
}
