/*
 * Adds a second database's connection through the main presenter's add-connection command, then
 * switches to it and checks that an operator session is open in that database. The shared loader
 * answers each dialog with the next queued action, so the enqueue order must match the order in
 * which the commands open their dialogs.
 */
using System.IO;
using System.Reflection;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Npgsql;
using NUnit.Framework;

namespace Daldefen.Tests.MainWindow;

/// <summary>
/// System > Dodaj połączenie keeps the new connection in the data-source file, and choosing it in
/// System > Połączenia takes the program to that database: its schema migrated, the operator logged in there.
/// </summary>
[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
public class ConnectionsMenuTests
{
    [Test]
    public void AddedConnectionIsKeptAndChoosingItOpensThatDatabase()
    {
        string other = TestDatabase.Create("daldefen_conn_b"), file = Path.GetTempFileName();
        var loader = new WorkCalendars.WorkCalendarPresentersTests.Loader();
        ServiceContainer services = TestApp.Start("daldefen_conn_a", loader);
        // The data sources live in a fresh, empty temp file, so its contents show exactly what the
        // add command saved.
        var dataSources = new DataSourceService(file);
        services.AddService<IDataSourceService>(dataSources);
        TestApp.RegisterPresenters(services);
        object view = System.Activator.CreateInstance(typeof(MainView));
        var main = (MainViewPresenter)MainViewPresenter.PresenterCreatorCallback(services, null);
        ((Dratara.Application.Presenters.Core.IBaseViewPresenter)main).View = (Dratara.Application.Views.Core.IBaseView)view;
        // The add dialog's fields are copied from the second database's connection string so the
        // saved entry points at it.
        var b = new NpgsqlConnectionStringBuilder(other);
        loader.Dialogs.Enqueue(v =>
        {
            TestApp.Find(v, "txtHost").Text = b.Host; TestApp.Find(v, "spinPort").Value = b.Port;
            TestApp.Find(v, "txtDatabase").Text = b.Database; TestApp.Find(v, "txtUserName").Text = b.Username; TestApp.Find(v, "txtPassword").Text = b.Password;
        });

        main.OnAddNewConnectionCommand();

        Assert.That(File.ReadAllText(file), Does.Contain("Database=daldefen_conn_b"));
        // Sets the private field that picking a connection in the menu would set;
        // OnConnectionItemClick then works on that name.
        typeof(MainView).GetField("_selectedConnectionName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, "daldefen_conn_b");
        // The first dialog the switch opens is left as it comes; the second is the login, answered
        // as admin.
        loader.Dialogs.Enqueue(v => { });
        loader.Dialogs.Enqueue(v => { v.Login = "admin"; TestApp.Find(v, "txtPassword").Text = "admin"; });

        main.OnConnectionItemClick();

        Assert.That(dataSources.CurrentDataSource.Name, Is.EqualTo("daldefen_conn_b"));
        using var connection = new NpgsqlConnection(other);
        connection.Open();
        // count(*) returns a bigint, hence 1L: exactly one session with no end date must exist in
        // the second database after the switch.
        Assert.That(new NpgsqlCommand("SELECT count(*) FROM operatorsession WHERE enddate IS NULL", connection).ExecuteScalar(), Is.EqualTo(1L));
        main.OnClosed();
        ((System.IDisposable)view).Dispose();
        File.Delete(file);
    }
}
