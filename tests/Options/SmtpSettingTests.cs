using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests.Options;

/// <summary>SMTP accounts: added through the real dialog, then tested through the SMTP stand-in.</summary>
[TestFixture]
public class SmtpSettingTests
{
    [Test]
    public void AddedAccountSendsTestMailThroughTheStandIn()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string folder = Path.Combine(Path.GetTempPath(), "daldefen_i13_mail_" + port);
        string exe = Path.Combine(TestContext.CurrentContext.TestDirectory, "SmtpServer.exe");
        using Process server = Process.Start(new ProcessStartInfo("mono", exe + " " + port + " " + folder) { UseShellExecute = false, RedirectStandardOutput = true });
        try
        {
            server.StandardOutput.ReadLine();
            var ld = new Loader { Port = port };
            var sc = ((App)App.CreateNewApp(s => ld)).ServiceContainer;
            DataServices.Register(sc, TestDatabase.Create("daldefen_i13_smtp")).ApplyPendingScripts(null);
            sc.GetService<ISessionService>().LogIn("admin", "admin");
            var pm = sc.GetService<IViewPresenterManager>();
            pm.AddPresenterCreator<ISmtpSettingListViewPresenter>(SmtpSettingListViewPresenter.PresenterCreatorCallback);
            pm.AddPresenterCreator<ISmtpSettingAddViewPresenter>(SmtpSettingAddViewPresenter.PresenterCreatorCallback);
            pm.AddPresenterCreator<ISmtpSettingDetailsViewPresenter>(SmtpSettingDetailsViewPresenter.PresenterCreatorCallback);

            var list = (SmtpSettingListViewPresenter)pm.CreatePresenterInstance<ISmtpSettingListViewPresenter>();
            list.View = (IView)Activator.CreateInstance(typeof(SmtpSettingListView));
            ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), list.View, false)).Show();
            list.RefreshView();
            list.OnAddCommand();
            Assert.That(ld.Results, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
            Assert.That(ld.FirstErrors, Is.EquivalentTo(new[] { "txtName", "txtServerSMPT", "txtAdressEmail" }));
            var stored = sc.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().GetAll().Single();
            Assert.That((stored.Name, stored.Server, stored.Port, stored.EmailAddress), Is.EqualTo(("Biuro", "127.0.0.1", port, "biuro@firma.pl")));

            var details = (SmtpSettingDetailsViewPresenter)pm.CreatePresenterInstance<ISmtpSettingDetailsViewPresenter>();
            details.View = (IView)Activator.CreateInstance(typeof(SmtpSettingDetailsView));
            details.ShowEntity(stored.ID);
            details.OnTestCommand();
            string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
            StringAssert.Contains("X-Envelope-To: biuro@firma.pl", mail);
            StringAssert.Contains("testowa", mail);
        }
        finally
        {
            server.Kill();
            Directory.Delete(folder, true);
        }
    }

    class Loader : TestViewLoader
    {
        DialogResultCallback _callback;
        public int Port;
        public List<object> Results = new();
        public List<string> FirstErrors = new();

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            _callback = callback;
            dynamic view = Activator.CreateInstance(typeof(SmtpSettingAddView));
            p.View = view;
            var events = (IAddViewEvents)p;
            events.OnLoaded();
            events.OnOkCommand();
            foreach (dynamic c in Errors(view).GetControlsWithError()) FirstErrors.Add((string)c.Name);
            foreach (var field in new Dictionary<string, string> { ["txtName"] = "Biuro", ["txtServerSMPT"] = "127.0.0.1", ["txtPort"] = Port.ToString(), ["txtAdressEmail"] = "biuro@firma.pl" })
                view.Controls.Find(field.Key, true)[0].Text = field.Value;
            events.OnOkCommand();
        }

        public static dynamic Errors(object view) =>
            typeof(Dratara.Presentation.WindowsForms.StandardView.Core.DataEntryView)
                .GetField("errorProvider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);

        public override void CloseViewDialog(object result) { Results.Add(result); _callback(result); }
    }
}
