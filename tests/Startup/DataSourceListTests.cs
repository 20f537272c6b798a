/*
 * Runs the data-source list's edit command on a real DataSourceListView and connection dialog,
 * with the stored sources kept in a temporary file. The file begins with a connection string that
 * points at a missing database. The queued dialog action first tries a host that cannot resolve
 * and records the error label, then switches to the loopback host so the dialog's own second OK
 * succeeds. The test then checks the error text, that the file now holds the good database only,
 * and the name of the selected row.
 */
using System.IO;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using NUnit.Framework;

namespace Daldefen.Tests.Startup
{
    /// <summary>
    /// The data-source list's Edytuj through the real list and connection dialog: an unknown host
    /// gives the dialog's message, a good connection is kept in the data-source file.
    /// </summary>
    [TestFixture]
    public class DataSourceListTests
    {
        [Test]
        public void EditChangesTheStoredConnectionOnceItConnects()
        {
            string good = TestDatabase.Create("daldefen_datasrc"), file = Path.GetTempFileName();
            // Replaces the database name so that the stored source starts out unusable.
            File.WriteAllText(file, good.Replace("daldefen_datasrc", "brak"));
            // Borrows the dialog loader from the work-calendar tests; actions put in its Dialogs
            // queue are applied to the dialogs it loads.
            var loader = new WorkCalendars.WorkCalendarPresentersTests.Loader();
            ServiceContainer services = ((App)App.CreateNewApp(s => loader)).ServiceContainer;
            // The list reads and writes the temporary file through this service.
            services.AddService<IDataSourceService>(new DataSourceService(file));
            TestApp.RegisterPresenters(services);
            // Builds the list presenter through its creator callback with no parameters and binds
            // the real list view.
            var list = TestApp.Open((DaldefenDataSourceListViewPresenter)DaldefenDataSourceListViewPresenter.PresenterCreatorCallback(services, null), new DataSourceListView());
            list.FillView();
            string message = null;
            // Runs inside the open dialog: OK with the unresolvable host must fail and leave the
            // dialog showing its error, and the host is then corrected for the next OK.
            loader.Dialogs.Enqueue(v =>
            {
                TestApp.Find(v, "txtHost").Text = "nosuchhost.invalid";
                TestApp.Find(v, "txtDatabase").Text = "daldefen_datasrc";
                loader.Ok();
                message = TestApp.Find(v, "lblError").Text;
                TestApp.Find(v, "txtHost").Text = "127.0.0.1";
            });

            list.OnEditCommand();

            Assert.That(message, Is.EqualTo("Nie można połączyć się z bazą danych"));
            Assert.That(File.ReadAllText(file), Does.Contain("Database=daldefen_datasrc").And.Not.Contain("brak"));
            // The selected row ID is the DataSource object itself, and its Name follows the new
            // database name.
            Assert.That(((DataSource)((dynamic)list.View).GetSelectedRowId()).Name, Is.EqualTo("daldefen_datasrc"));
            File.Delete(file);
        }
    }
}
