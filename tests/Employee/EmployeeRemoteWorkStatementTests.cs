/*
 * Tests that the remote-work statement entered while adding an employee shows in the edit dialog
 * and that a change made there is saved. It runs once with a date and once without. The loader
 * fills the add view's fields, then in the edit view records what it shows, changes the address
 * and presses OK. The test checks what was shown and the stored address.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Employees;

/// <summary>The remote-work statement entered on Dodaj's Praca zdalna tab, read back in Edytuj, with the real views.</summary>
public class EmployeeRemoteWorkStatementTests
{
    [TestCase("2026-03-02")]
    [TestCase(null)]
    public void TheStatementAddedWithTheEmployeeShowsInEdit(string date)
    {
        // The null case checks that a missing statement date comes back empty.
        var ld = new Loader { Date = date == null ? null : DateTime.Parse(date) };
        var sc = TestApp.Start("daldefen_remote_work", ld);
        // The group ID goes onto the loader before the add dialog opens.
        ld.GroupId = sc.GetService<IServerProxy>().GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        dynamic add = TestApp.RegisterPresenters(sc).CreatePresenterInstance<IEmployeeAddViewPresenter>();
        add.ShowDialog((DialogResultCallback)(r => { }));

        // The add dialog has closed by now, so AddedRowId holds the new employee's ID.
        EmployeeEditViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { }, new EditViewParameters { Id = add.AddedRowId });

        // Order: consent, date, text of the chosen work type, address.
        Assert.That(ld.Shown, Is.EqualTo(new object[] { true, ld.Date, "Praca zdalna częściowa", "Zielna 5, Łódź" }));
        // The address changed in the edit dialog must be the one stored.
        Assert.That(sc.GetService<IServerProxy>().GetService<IEmployeeRemoteWorkStatementProxyService>().GetByEmployeeId(add.AddedRowId).RemoteWorkAddress, Is.EqualTo("Polna 1"));
    }

    class Loader : TestViewLoader
    {
        public int GroupId;
        public DateTime? Date;
        public object[] Shown;

        protected override void Fill(IBaseViewPresenter p)
        {
            if (p is EmployeeAddViewPresenter)
            {
                var view = Load(p, new EmployeeAddView());
                foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "8", ["txtFirstName"] = "Ewa", ["txtLastName"] = "Lis", ["lueGroup"] = GroupId,
                    ["remoteWorkConsent"] = true, ["remoteWorkStatementDateFromDateEdit"] = Date, ["remoteWorkAddressTextEdit"] = "Zielna 5, Łódź" })
                    TestApp.Find(view, field.Key).EditValue = field.Value;
                // Index 1 is the work type whose text the edit view must show.
                TestApp.Find(view, "remoteWorkTypeComboBox").SelectedIndex = 1;
                ((dynamic)p).OnOkCommand();
                return;
            }

            // Any other presenter is taken to be the edit dialog.
            var edit = Load(p, new EmployeeEditView());
            // Captured before the address changes, so it holds what the add dialog saved.
            Shown = new object[] { edit.RemoteWorkConsent, TestApp.Find(edit, "remoteWorkStatementDateFromDateEdit").EditValue, TestApp.Find(edit, "remoteWorkTypeComboBox").SelectedItem.ToString(), edit.RemoteWorkAddress };
            TestApp.Find(edit, "remoteWorkAddressTextEdit").EditValue = "Polna 1";
            ((dynamic)p).OnOkCommand();
        }
    }
}
