/*
 * Adds operators for employees in one serial add from the operators' screen, then checks the login
 * names, the password mail, the error line, the managers tab and the activity log. A stub SMTP
 * process listens on a free port and writes what it receives into a per-port temp folder. The test
 * reads that folder to decode the one mail sent. Loader confirms the serial-add dialog without
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Application.Presenters.StandardView.OperatorActivityLog;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Security;
using Dratara.Domain.Common.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Operators;

/// <summary>Serial add of operators from the operators' screen (their passwords mailed through the SMTP stand-in), their employee's managers tab and the activity log's names, with the real views.</summary>
public class OperatorSerialAddTests
{
    [Test]
    public void SerialAddedOperatorsShowTheirEmployeesManagersAndAreLoggedByName()
    {
        int port = TestApp.FreePort();
        // The folder name includes the port, so runs on different ports do not share a folder.
        string folder = Path.Combine(Path.GetTempPath(), "daldefen_i28_mail_" + port);
        using Process server = TestApp.Stub("SmtpServer.exe", port + " " + folder);
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i23_serial", ld);
        var px = sc.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
        // Only the first employee has an e-mail address, so the second one's password cannot be
        // mailed.
        int[] ids = new[] { "Adam", "Beata" }.Select(n => px.Add(new Employee { DaldefenID = n, FirstName = n, LastName = "Kos", Email = n == "Adam" ? "adam@firma.pl" : null })).ToArray();
        sc.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().Add(new SmtpSetting { Name = "Biuro", Server = "127.0.0.1", Port = port, EmailAddress = "kadry@firma.pl" });
        // Makes the second employee a manager of the first, which the managers tab checks below.
        px.AddManager(ids[0], ids[1]);
        TestApp.RegisterPresenters(sc);
        dynamic view = new DaldefenOperatorMasterDetailsView();
        var md = TestApp.Open((DaldefenOperatorMasterDetailsViewPresenter)DaldefenOperatorMasterDetailsViewPresenter.PresenterCreatorCallback(sc, null), view);
        md.RefreshView();

        ((DaldefenOperatorListViewPresenter)typeof(DaldefenOperatorMasterDetailsViewPresenter).GetProperty("ListPresenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(md)).OnAddSerialCommand();
        var added = sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems().Where(o => o.EmployeeId != null).ToList();
        // Logins are built from the first and last name, lower-cased and joined by a dot.
        Assert.That(added.Select(o => o.Login), Is.EquivalentTo(new[] { "adam.kos", "beata.kos" }));
        // Exactly one mail file is expected, for the one employee with an address.
        string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
        server.Kill();
        Directory.Delete(folder, true);
        // The body starts after the first blank line and is decoded from base64 as UTF-8.
        string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\r\n\r\n")).Trim()));
        StringAssert.Contains("X-Envelope-To: adam@firma.pl", mail);
        StringAssert.StartsWith("Login: adam.kos\nHasło: ", body);
        // The last space-separated word of the body is the password, checked against the stored
        // hash.
        Assert.That(PasswordHasher.Verify(body.Split(' ').Last(), sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetById(added.Single(o => o.Login == "adam.kos").ID).Password));
        // The error line names the operator whose mail was not sent.
        StringAssert.StartsWith("Nie wysłano wiadomości: beata.kos (hasło: ", (string)TestApp.Field(typeof(Dratara.Presentation.WindowsForms.Core.View), "lblError", view.ListView).Text);

        var rows = ((IEnumerable<object>)view.ListView.DataSource).Select(r => ((dynamic)r).Login).ToList();
        // Focuses the row of the first new operator by its index among the list's rows.
        TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view.ListView).FocusedRowHandle = rows.IndexOf("adam.kos");
        // Tab 3 shows the focused operator's employee's managers.
        view.tabbedControlGroup.SelectedTabPageIndex = 3;
        Assert.That(((IEnumerable<CheckableEmployee>)view.GetChildView(typeof(IEmployeeManagerAssignedListView)).DataSource).Select(e => e.DaldefenID), Is.EqualTo(new[] { "Beata" }));

        dynamic log = new OperatorActivityLogListView();
        TestApp.Open((OperatorActivityLogListViewPresenter)OperatorActivityLogListViewPresenter.PresenterCreatorCallback(sc, null), log).RefreshView();
        var grid = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", log);
        // Checks the display text of three columns of the first log row.
        Assert.That(new[] { "OperatorID", "CommandCode", "ObjectCode" }.Select(f => (string)grid.GetRowCellDisplayText(0, f)), Is.EqualTo(new[] { "1 - Administrator", "Dodanie", "Operator" }));
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            Load(p, new OperatorAddSerialView());
            ((dynamic)p).OnOkCommand();
        }
    }
}
