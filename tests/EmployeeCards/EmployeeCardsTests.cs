/*
 * Drives the employee add dialog with its real views. It checks that a card and a PIN created from
 * the dialog's embedded card list are stored against the employee that dialog saves. The nested
 * Loader answers every dialog the presenters open: the employee view fills its fields and fires
 * the card list commands, and those commands open the card and PIN dialogs, which Fill handles in
 * turn. The assertions then read the stored data and what the Loader recorded during that nested
 * flow. A second test types a PIN with a leading zero into both PIN views.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.EmployeeCards;

/// <summary>Cards of an employee through the employee dialogs' embedded card list, with the real views.</summary>
public class EmployeeCardsTests
{
    [Test]
    public void ACardAndAPinAddedInTheAddDialogBelongToTheEarlySavedEmployee()
    {
        var ld = new Loader();
        // Start receives the loader, so every dialog opened afterwards is filled by Fill below.
        var sc = TestApp.Start("daldefen_i16_cards", ld);
        var px = sc.GetService<IServerProxy>();
        // The group must exist before the add dialog runs, because Fill selects it in lueGroup
        // through GroupId.
        ld.GroupId = px.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        RegisterPresenters(sc);
        var add = EmployeeAddViewPresenter.PresenterCreatorCallback(sc, null);
        // The empty callback ignores the dialog result; every check reads stored data or the
        // Loader's records afterwards.
        add.ShowDialog(r => { });

        // Single fails if the dialog stored no employee or more than one.
        var employee = px.GetService<IEmployeeProxyService>().GetAll(null, 1).Single();
        var cards = px.GetService<IEmployeeCardProxyService>().GetAll();
        // Both records carry the employee's ID and the TA id "7" typed into the add view; the card
        // has factor type 1 and the PIN factor type 2.
        Assert.That(cards.Select(c => (c.EmployeeID, c.EmployeeTAID, c.CardNumber, c.FactorTypeID)),
            Is.EqualTo(new[] { (employee.ID, "7", "12345", (int?)1), (employee.ID, "7", "4321", 2) }));
        // Shown is the card list's data source, read before OK, so both numbers were listed before
        // the employee dialog was confirmed.
        Assert.That(ld.Shown, Is.EqualTo(new[] { "12345", "4321" }));
        Assert.That(ld.PinRefused, Is.True);
    }

    [Test]
    public void APinTypedWithALeadingZeroKeepsItsDigits()
    {
        // dynamic lets the add and edit views, which share control names, go through the same
        // steps.
        foreach (dynamic view in new object[] { new AlphaNumericAuthenticationFactorAddView(), new AlphaNumericAuthenticationFactorEditView() })
        {
            Show(view);
            // The value is typed into the inner control of txtPinValue, then focus moves to the
            // retype box so the field is left before PinNumber is read; "0123" must come back with
            // its zero, not as 123.
            dynamic box = Find(view, "txtPinValue").Controls[0];
            box.Focus();
            box.Text = "0123";
            Find(view, "txtRetypePinValue").Focus();
            Assert.That((string)view.PinNumber, Is.EqualTo("0123"));
        }
    }

    /// <summary>
    /// Fill branches on the presenter type: card dialog, PIN dialog, or otherwise the employee add
    /// view. The public fields carry data in from the test and results back out.
    /// </summary>
    class Loader : TestViewLoader
    {
        public int GroupId;
        public List<string> Shown = new();
        public bool PinRefused;

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic presenter = p;
            if (p is IEmployeeCardAddViewPresenter)
            {
                dynamic cardView = Load(p, new EmployeeCardAddView());
                Find(cardView, "txtCardNumber").Text = "12345";
                presenter.OnOkCommand();
                return;
            }

            if (p is IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter)
            {
                dynamic pinView = Load(p, new AlphaNumericAuthenticationFactorAddView());
                Find(pinView, "txtPinValue").Text = "4321";
                // The retype differs from the PIN in its last two digits, so the first OK must be
                // refused and the dialog must stay open; OpenDialogs == 2 means the employee and
                // PIN dialogs are both still open.
                Find(pinView, "txtRetypePinValue").Text = "4312";
                presenter.OnOkCommand();
                PinRefused = OpenDialogs == 2;
                // With a matching retype, the second OK is accepted.
                Find(pinView, "txtRetypePinValue").Text = "4321";
                presenter.OnOkCommand();
                return;
            }

            // Any other presenter is the employee add dialog, whose view is shown and then loaded.
            dynamic view = new EmployeeAddView();
            Show(view);
            Load(p, view);
            // Each editor gets its EditValue; lueGroup gets the ID of the group created by the
            // test.
            foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "7", ["txtFirstName"] = "Jan", ["txtLastName"] = "Nowak", ["lueGroup"] = GroupId })
                Find(view, field.Key).EditValue = field.Value;
            // OnAddCommand opens the card dialog and OnShowAddPinViewCommand the PIN dialog; both
            // are handled by the branches above before the DataSource is read.
            IListView cards = view.GetChildView(typeof(IEmployeeCardListView));
            ((dynamic)cards.EventsHandler).OnAddCommand();
            ((dynamic)cards.EventsHandler).OnShowAddPinViewCommand();
            foreach (EmployeeCard card in ((dynamic)cards).DataSource)
                Shown.Add(card.CardNumber);
            // OK comes last, after both entries are in the list.
            presenter.OnOkCommand();
        }
    }
}
