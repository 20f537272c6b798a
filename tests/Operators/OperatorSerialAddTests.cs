using System.Collections.Generic;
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
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Operators;

/// <summary>Serial add of operators from the operators' screen, their employee's managers tab and the activity log's names, with the real views.</summary>
public class OperatorSerialAddTests
{
    [Test]
    public void SerialAddedOperatorsShowTheirEmployeesManagersAndAreLoggedByName()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i23_serial", ld);
        var px = sc.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
        int[] ids = new[] { "Adam", "Beata" }.Select(n => px.Add(new Employee { DaldefenID = n, FirstName = n, LastName = "Kos" })).ToArray();
        px.AddManager(ids[0], ids[1]);
        TestApp.RegisterPresenters(sc);
        dynamic view = new DaldefenOperatorMasterDetailsView();
        var md = TestApp.Open((DaldefenOperatorMasterDetailsViewPresenter)DaldefenOperatorMasterDetailsViewPresenter.PresenterCreatorCallback(sc, null), view);
        md.RefreshView();

        ((DaldefenOperatorListViewPresenter)typeof(DaldefenOperatorMasterDetailsViewPresenter).GetProperty("ListPresenter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(md)).OnAddSerialCommand();
        var added = sc.GetService<IServerProxy>().GetService<IOperatorProxyService>().GetAllTreeListItems().Where(o => o.EmployeeId != null).ToList();
        Assert.That(added.Select(o => o.Login), Is.EquivalentTo(new[] { "adam.kos", "beata.kos" }));

        var rows = ((IEnumerable<object>)view.ListView.DataSource).Select(r => ((dynamic)r).Login).ToList();
        TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view.ListView).FocusedRowHandle = rows.IndexOf("adam.kos");
        view.tabbedControlGroup.SelectedTabPageIndex = 3;
        Assert.That(((IEnumerable<CheckableEmployee>)view.GetChildView(typeof(IEmployeeManagerAssignedListView)).DataSource).Select(e => e.DaldefenID), Is.EqualTo(new[] { "Beata" }));

        dynamic log = new OperatorActivityLogListView();
        TestApp.Open((OperatorActivityLogListViewPresenter)OperatorActivityLogListViewPresenter.PresenterCreatorCallback(sc, null), log).RefreshView();
        var grid = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", log);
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
