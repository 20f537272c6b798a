/*
 * Adds an SMTP account through the real add dialog, then sends a test mail to a local SMTP process
 * started by TestApp.Stub. That process writes each received message as a file into a folder named
 * after its port. The Loader first presses OK on the empty form to capture which controls fail
 * validation, then fills them and presses OK again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common;
using NUnit.Framework;

namespace Daldefen.Tests.Options;

/// <summary>SMTP accounts: added through the real dialog, then tested through the SMTP stand-in.</summary>
[TestFixture]
public class SmtpSettingTests
{
    [Test]
    public void AddedAccountSendsTestMailThroughTheStandIn()
    {
        // A free port keeps the process and its folder apart from other runs. The stored account
        // must point at this same port.
        int port = TestApp.FreePort();
        string folder = Path.Combine(Path.GetTempPath(), "daldefen_i13_mail_" + port);
        using Process server = TestApp.Stub("SmtpServer.exe", port + " " + folder);
        try
        {
            var ld = new Loader { Port = port };
            var sc = TestApp.Start("daldefen_i13_smtp", ld);
            var pm = TestApp.RegisterPresenters(sc);
            var list = TestApp.Open((SmtpSettingListViewPresenter)pm.CreatePresenterInstance<ISmtpSettingListViewPresenter>(), new SmtpSettingListView());
            list.RefreshView();
            list.OnAddCommand();
            // Two OK presses but only one Success: the first, on the empty form, leaves the dialog
            // open with errors.
            Assert.That(ld.DialogResults, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
            // The port field is not among the controls flagged on the empty form.
            Assert.That(ld.FirstErrors, Is.EquivalentTo(new[] { "txtName", "txtServerSMPT", "txtAdressEmail" }));
            // Single fails if the second OK stored no account or more than one.
            var stored = sc.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().GetAll().Single();
            Assert.That((stored.Name, stored.Server, stored.Port, stored.EmailAddress), Is.EqualTo(("Biuro", "127.0.0.1", port, "biuro@firma.pl")));

            var details = (SmtpSettingDetailsViewPresenter)pm.CreatePresenterInstance<ISmtpSettingDetailsViewPresenter>();
            details.View = (IView)Activator.CreateInstance(typeof(SmtpSettingDetailsView));
            details.ShowEntity(stored.ID);
            // Sends through the stored account's server and port. The process writes the message
            // into the folder, where exactly one file is expected.
            details.OnTestCommand();
            string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
            StringAssert.Contains("X-Envelope-To: biuro@firma.pl", mail);
            StringAssert.Contains("testowa", mail);
        }
        finally
        {
            // Runs even when an assertion fails, so neither the process nor its folder outlives
            // the test.
            server.Kill();
            Directory.Delete(folder, true);
        }
    }

    class Loader : TestViewLoader
    {
        public int Port;
        public List<string> FirstErrors = new();

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new SmtpSettingAddView());
            var events = (IAddViewEvents)p;
            events.OnOkCommand();
            // Records the controls flagged by the first OK, before any field is filled.
            foreach (dynamic c in TestApp.Errors(view).GetControlsWithError()) FirstErrors.Add((string)c.Name);
            // The port is typed as text, taken from the Port field the test set.
            foreach (var field in new Dictionary<string, string> { ["txtName"] = "Biuro", ["txtServerSMPT"] = "127.0.0.1", ["txtPort"] = Port.ToString(), ["txtAdressEmail"] = "biuro@firma.pl" })
                TestApp.Find(view, field.Key).Text = field.Value;
            events.OnOkCommand();
        }
    }
}
