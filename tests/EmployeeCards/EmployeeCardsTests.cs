using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests.EmployeeCards;

/// <summary>Cards of an employee through the employee dialogs' embedded card list, with the real views.</summary>
public class EmployeeCardsTests
{
    [Test]
    public void ACardAddedInTheAddDialogBelongsToTheEarlySavedEmployee()
    {
        var ld = new Loader();
        var sc = ((App)App.CreateNewApp(s => ld)).ServiceContainer;
        DataServices.Register(sc, TestDatabase.Create("daldefen_i16_cards")).ApplyPendingScripts(null);
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        var px = sc.GetService<IServerProxy>();
        ld.GroupId = px.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        var pm = sc.GetService<IViewPresenterManager>();
        pm.AddPresenterCreator<IEmployeeCardListViewPresenter>(EmployeeCardListViewPresenter.PresenterCreatorCallback);
        pm.AddPresenterCreator<IEmployeeCardAddViewPresenter>(EmployeeCardAddViewPresenter.PresenterCreatorCallback);

        var add = EmployeeAddViewPresenter.PresenterCreatorCallback(sc, null);
        add.ShowDialog(r => { });

        var employee = px.GetService<IEmployeeProxyService>().GetAll(null, 1).Single();
        var card = px.GetService<IEmployeeCardProxyService>().GetAll().Single();
        Assert.That((card.EmployeeID, card.EmployeeTAID, card.CardNumber), Is.EqualTo((employee.ID, "7", "12345")));
        Assert.That(ld.Shown, Is.EqualTo(new[] { "12345" }));
    }

    class Loader : TestViewLoader
    {
        public int GroupId;
        public List<string> Shown = new();
        readonly Stack<DialogResultCallback> _callbacks = new();

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback c)
        {
            _callbacks.Push(c);
            dynamic presenter = p;
            if (p is IEmployeeCardAddViewPresenter)
            {
                dynamic cardView = Activator.CreateInstance(typeof(EmployeeCardAddView));
                p.View = cardView;
                presenter.OnLoaded();
                cardView.Controls.Find("txtCardNumber", true)[0].Text = "12345";
                presenter.OnOkCommand();
                return;
            }

            dynamic view = Activator.CreateInstance(typeof(EmployeeAddView));
            ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), view, false)).Show();
            p.View = view;
            presenter.OnLoaded();
            foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "7", ["txtFirstName"] = "Jan", ["txtLastName"] = "Nowak", ["lueGroup"] = GroupId })
                view.Controls.Find(field.Key, true)[0].EditValue = field.Value;
            IListView cards = view.GetChildView(typeof(IEmployeeCardListView));
            ((dynamic)cards.EventsHandler).OnAddCommand();
            foreach (EmployeeCard card in ((dynamic)cards).DataSource)
                Shown.Add(card.CardNumber);
            presenter.OnOkCommand();
        }

        public override void CloseViewDialog(object result) => _callbacks.Pop()(result);
    }
}
