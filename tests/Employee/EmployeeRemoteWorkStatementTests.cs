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
    [Test]
    public void TheStatementAddedWithTheEmployeeShowsInEdit()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_remote_work", ld);
        ld.GroupId = sc.GetService<IServerProxy>().GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        dynamic add = TestApp.RegisterPresenters(sc).CreatePresenterInstance<IEmployeeAddViewPresenter>();
        add.ShowDialog((DialogResultCallback)(r => { }));

        EmployeeEditViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { }, new EditViewParameters { Id = add.AddedRowId });

        Assert.That(ld.Shown, Is.EqualTo(new object[] { true, new DateTime(2026, 3, 2), "Praca zdalna częściowa", "Zielna 5, Łódź" }));
    }

    class Loader : TestViewLoader
    {
        public int GroupId;
        public object[] Shown;

        protected override void Fill(IBaseViewPresenter p)
        {
            if (p is EmployeeAddViewPresenter)
            {
                var view = Load(p, new EmployeeAddView());
                foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "8", ["txtFirstName"] = "Ewa", ["txtLastName"] = "Lis", ["lueGroup"] = GroupId,
                    ["remoteWorkConsent"] = true, ["remoteWorkStatementDateFromDateEdit"] = new DateTime(2026, 3, 2), ["remoteWorkAddressTextEdit"] = "Zielna 5, Łódź" })
                    TestApp.Find(view, field.Key).EditValue = field.Value;
                TestApp.Find(view, "remoteWorkTypeComboBox").SelectedIndex = 1;
                ((dynamic)p).OnOkCommand();
                return;
            }

            var edit = Load(p, new EmployeeEditView());
            Shown = new object[] { edit.RemoteWorkConsent, edit.RemoteWorkStatementDateFrom, TestApp.Find(edit, "remoteWorkTypeComboBox").SelectedItem.ToString(), edit.RemoteWorkAddress };
        }
    }
}
