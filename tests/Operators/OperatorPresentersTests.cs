/*
 * Drives the operators' screens through their real views. Each test starts its own database with
 * TestApp.Start and passes in a loader. The loader's LoadViewDialog or Fill plays the part of the
 * user in whatever dialog the presenter opens, so a command like OnAddCommand or ShowDialog
 * returns only after the dialog has been filled and confirmed. Each test then checks what was
 * stored or shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Operators;

/// <summary>The operators' screen as Program.Main registers its presenters, with its real views.</summary>
[TestFixture]
public class OperatorPresentersTests
{
    [Test]
    public void AdminShowsWithItsRoleAndAnAddedOperatorIsLogged()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i13_operators", ld);
        var app = (App)sc.GetService<IApp>();
        TestApp.RegisterPresenters(sc);
        dynamic view = new DaldefenOperatorMasterDetailsView();
        var md = TestApp.Open((DaldefenOperatorMasterDetailsViewPresenter)DaldefenOperatorMasterDetailsViewPresenter.PresenterCreatorCallback(sc, null), view);
        md.RefreshView();
        // At start the only operator is admin, so the details pane shows that login.
        Assert.That(view.Controls.Find("txtLogin", true)[0].Text, Is.EqualTo("admin"));
        // The second tab lists the operator's assigned roles.
        view.tabbedControlGroup.SelectedTabPageIndex = 1;
        Assert.That(((IEnumerable<object>)view.operatorRoleAssignedListView.DataSource).Select(r => ((dynamic)r).Name), Is.EqualTo(new[] { "Administrators" }));

        // ListPresenter is non-public, so reflection is used to reach the list presenter and call
        // its add command.
        var list = (DaldefenOperatorListViewPresenter)typeof(DaldefenOperatorMasterDetailsViewPresenter).GetProperty("ListPresenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(md);
        // Runs Loader.LoadViewDialog, which confirms twice. Only the second attempt is expected to
        // close the dialog, so a single Success is recorded.
        list.OnAddCommand();
        Assert.That(ld.Results, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
        var added = sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems().Single(o => o.Login == "jnowak");
        // The new operator can log in with the password from the second attempt.
        Assert.That(sc.GetService<ISessionService>().LogIn("jnowak", "Tajne1"), Is.True);
        var sessions = (DaldefenOperatorSessionListViewPresenter)DaldefenOperatorSessionListViewPresenter.PresenterCreatorCallback(sc, null);
        sessions.View = (IView)Activator.CreateInstance(typeof(Dratara.Presentation.WindowsForms.Common.OperatorSessionListView));
        sessions.RefreshView();
        // Two sessions are expected, the new login's and the administrator's, in this order.
        Assert.That(sessions.Entities.Select(e => e.OperatorName), Is.EqualTo(new[] { "Jan Nowak", "Administrator" }));
        var log = sc.GetService<IServerProxy>().GetService<IOperatorActivityLogProxyService>().GetAll().Single();
        // Exactly one activity entry exists. It is recorded by operator 1 (admin) and its ObjectID
        // is the new operator's id.
        Assert.That((log.OperatorID, log.CommandCode, log.ObjectID, log.Operator.Login), Is.EqualTo((1, (short)2, (int?)added.ID, "admin")));
        Assert.That(sessions.Entities.Select(e => e.EndDate != null), Is.EqualTo(new[] { false, true }));
        ((App)sc.GetService<IApp>()).Close();
        // After App.Close a refresh must show an end date on every session.
        sessions.RefreshView();
        Assert.That(sessions.Entities.All(e => e.EndDate != null), Is.True);
    }

    [Test]
    public void EveryGroupTickedInGrupyPrzypiszIsAssigned()
    {
        var sc = TestApp.Start("daldefen_i41_opgroups", new GroupsLoader());
        var px = sc.GetService<IServerProxy>();
        var groups = px.GetService<IGroupProxyService>();
        // Two groups, both expected to be assigned through the single select-all click.
        int[] ids = { groups.Add(new Group { Name = "Biuro" }), groups.Add(new Group { Name = "Produkcja" }) };
        int op = px.GetService<IOperatorProxyService>().Add(new Dratara.Domain.Security.Entities.Operator { Name = "Kierownik", Login = "kier" });

        // The dialog result callback is ignored, and the assertion reads the assignments straight
        // from the proxy.
        TestApp.RegisterPresenters(sc).CreatePresenterInstance<IOperatorGroupAssignViewPresenter>().ShowDialog(r => { }, new AssignViewParameters { Id = op });
        // EquivalentTo ignores the order in which the groups come back.
        Assert.That(groups.GetAssignedToOperator(op).Select(g => g.ID), Is.EquivalentTo(ids));
    }

    [Test]
    public void EdytujKeepsADomainOperatorsSsl()
    {
        var sc = TestApp.Start("daldefen_v2_opssl", new SslLoader());
        var px = sc.GetService<IServerProxy>().GetService<IOperatorProxyService>();
        int id = px.Add(new Dratara.Domain.Security.Entities.Operator { Name = "Anna", Login = "anad", ActiveAuthenticationMode = Dratara.Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory, DomainName = "firma.local", DomainSsl = true });
        // SslLoader confirms the edit dialog without changing anything, so the stored SSL flag
        // must survive the save.
        DaldefenOperatorEditViewPresenter.PresenterCreatorCallback(sc, id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id });
        Assert.That(px.GetById(id).DomainSsl, Is.True);
    }

    [Test]
    public void EdytujWithAnEmptyDomenaMarksDomena()
    {
        var ld = new DomainLoader();
        var sc = TestApp.Start("daldefen_i54_opdomain", ld);
        int id = sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().Add(new Dratara.Domain.Security.Entities.Operator { Name = "Anna", Login = "anad", ActiveAuthenticationMode = Dratara.Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory, DomainName = "firma.local" });
        DaldefenOperatorEditViewPresenter.PresenterCreatorCallback(sc, id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id });
        // The mark is read from the error provider on the domain field after OK with that field
        // emptied.
        Assert.That(ld.Mark, Is.EqualTo("Pole jest wymagane"));
    }

    [Test]
    public void TheListGrownBackAfterItsMessageLineShowsEveryRowFromTheFirst()
    {
        var sc = TestApp.Start("daldefen_i60_oprows", new Loader());
        // Operators 2 to 9 plus admin make 9 rows before the add below.
        for (int i = 2; i <= 9; i++)
            sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().Add(new Dratara.Domain.Security.Entities.Operator { Name = "Operator " + i, Login = "op" + i });
        TestApp.RegisterPresenters(sc);
        var list = TestApp.Open((DaldefenOperatorListViewPresenter)DaldefenOperatorListViewPresenter.PresenterCreatorCallback(sc, null), new DaldefenOperatorListView());
        dynamic grid = TestApp.Grid(list.View), form = grid.FindForm();
        // Changes the form by the difference between the wanted grid size and the current one. For
        // example, a 1000-wide grid in a 1200-wide form client area gives 1245, so the grid
        // becomes 1045 wide.
        form.ClientSize = new System.Drawing.Size(form.ClientSize.Width + 1045 - grid.Width, form.ClientSize.Height + 249 - grid.Height); // the operators' list on a 1400x900 screen
        list.RefreshView();
        list.OnResetPasswordCommand(); // "Nowe hasło operatora admin: …" shows above the list, which then holds 9 rows
        list.OnAddCommand(); // the 10th, current, and the message line goes
        grid.Refresh();
        // All 10 rows must be displayed, which means the list starts again from the first row once
        // the message line is gone.
        Assert.That(grid.DisplayedRowCount(false), Is.EqualTo(10));
    }

    /// <summary>Opens Edytuj, clears Domena, presses OK and keeps the mark at Domena.</summary>
    class DomainLoader : TestViewLoader
    {
        /// <summary>
        /// The error text shown at the domain field after OK, read by the test.
        /// </summary>
        public string Mark;
        protected override void Fill(IBaseViewPresenter p)
        {
            var view = Load(p, new DaldefenOperatorEditView());
            TestApp.Find(view, "txtDomainName").Text = "";
            ((dynamic)p).OnOkCommand();
            Mark = TestApp.Errors(view).GetError(TestApp.Find(view, "txtDomainName"));
        }
    }

    /// <summary>Opens Edytuj and presses OK untouched.</summary>
    class SslLoader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            Load(p, new DaldefenOperatorEditView());
            ((dynamic)p).OnOkCommand();
        }
    }

    /// <summary>Ticks every group with Zaznacz wszystko (the first stays focused) and presses OK.</summary>
    class GroupsLoader : TestViewLoader
    {
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            // The presenter's view is set before the view is shown and the button is clicked.
            dynamic view = new OperatorGroupAssignView(), presenter = p;
            p.View = view;
            TestApp.Show(view);
            TestApp.Find(view, "btnSelectAll").PerformClick();
            presenter.OnOkCommand();
        }
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// Stored so that CloseViewDialog can pass the result back to the presenter that opened the
        /// dialog.
        /// </summary>
        DialogResultCallback _callback;
        public List<object> Results = new();

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            _callback = callback;
            dynamic view = Activator.CreateInstance(typeof(DaldefenOperatorAddView));
            p.View = view;
            dynamic events = p;
            events.OnLoaded();
            // The first attempt uses the existing login admin and a confirmation that does not
            // match the password.
            foreach (var field in new Dictionary<string, string> { ["txtName"] = "Jan Nowak", ["txtLogin"] = "admin", ["txtPassword"] = "Tajne1", ["txtPasswordConfirmation"] = "Tajne2" })
                view.Controls.Find(field.Key, true)[0].Text = field.Value;
            events.OnOkCommand();
            // The second attempt changes only the login and the confirmation, so both are
            // corrected before OK.
            view.Controls.Find("txtLogin", true)[0].Text = "jnowak";
            view.Controls.Find("txtPasswordConfirmation", true)[0].Text = "Tajne1";
            events.OnOkCommand();
        }

        /// <summary>
        /// Every close is recorded in Results before the result is passed on to the presenter.
        /// </summary>
        public override void CloseViewDialog(object result) { Results.Add(result); _callback(result); }
    }
}
