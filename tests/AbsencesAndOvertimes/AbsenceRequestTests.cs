/*
 * Drives absence requests end to end, with a fresh database for each test. A test seeds an
 * employee and an absence type through the proxy services, opens the request list presenter on its
 * real view, and lets the nested Loader work the add dialog. Loader presses OK once on the empty
 * form to count the validation errors, then fills employee, type and both days and presses OK
 * again. Start is shared with the other absence and overtime tests: it starts the app on a named
 * database with a loader, registers the presenters and returns the proxy. The remaining tests
 * check the accept and reject rules directly on the request service, and accepting from the
 * master-details tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Application.Views.StandardView.Core;
using NUnit.Framework;

namespace Daldefen.Tests.AbsencesAndOvertimes;

/// <summary>Absence requests through the list and add presenters with their real views.</summary>
public class AbsenceRequestTests
{
    [Test]
    public void AddedRequestIsRefusedEmptyThenAcceptedIntoTheEmployeesAbsence()
    {
        var ld = new Loader();
        var px = Start(ld, "daldefen_i11_requests", out var pm);
        // Both ids are stored on the loader before the add command, because Fill writes EmployeeId
        // and TypeId into the dialog's lookups when it fills the form.
        ld.EmployeeId = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak" });
        ld.TypeId = px.GetService<IAbsenceTypeProxyService>().Add(new AbsenceType { Name = "Urlop", Code = "UW" });
        var list = TestApp.Open((AbsenceRequestListViewPresenter)pm.CreatePresenterInstance<IAbsenceRequestListViewPresenter>(), new AbsenceRequestListView());
        list.RefreshView();

        list.OnAddCommand();
        // EmptyOkErrors is the error count Fill read after its first OK, which it pressed with
        // every field empty.
        Assert.That(ld.EmptyOkErrors, Is.EqualTo(4), "employee, type and both days are required");
        // OK is pressed twice but only one result is recorded. The test expects the refused empty
        // OK to leave the dialog open, and only the filled OK to end it with Success.
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
        var request = list.Entities.Single();
        // The new request shows the employee as last name then first name, and starts Pending. Its
        // StartDate is the first day Fill entered.
        Assert.That((request.EmployeeDisplayName, request.AbsenceTypeDisplayName, request.StartDate, request.Status),
            Is.EqualTo(("Nowak Jan", "Urlop", new DateTime(2026, 3, 2), (int)AcceptanceStatusType.Pending)));

        list.OnAcceptCommand();
        var absence = px.GetService<IEmployeeAbsenceProxyService>().GetAll().Single();
        // Accepting copies the employee, type and both days of the request into exactly one
        // employee absence. The absence ends on the last day Fill entered, two days after the
        // start.
        Assert.That((absence.EmployeeID, absence.AbsenceTypeID, absence.DateFrom, absence.DateTo), Is.EqualTo((ld.EmployeeId, ld.TypeId, new DateTime(2026, 3, 2), new DateTime(2026, 3, 4))));
        Assert.That(list.Entities.Single().StatusDisplayName, Is.EqualTo("Zaakceptowany"));
    }

    [Test]
    public void RejectRecordsTheRefusalAndADecidedRequestIsNotDecidedAgain()
    {
        var px = Start(new Loader(), "daldefen_i11_reject", out _);
        var requests = px.GetService<IEmployeeAbsenceRequestProxyService>();
        // The request is added directly through the service, with no dialog, as a Pending request
        // for today only.
        int id = requests.Add(new EmployeeAbsenceRequest { EmployeeID = 1, AbsenceTypeID = 1, StartDate = DateTime.Today, EndDate = DateTime.Today, Status = (int)AcceptanceStatusType.Pending });

        Assert.That(requests.Reject(id, "Kierownik"), Is.True);
        // Once rejected, a request is not decided again. Accept returns false, and the empty
        // absence list checked below shows that no absence was created.
        Assert.That(requests.Accept(id, "Kierownik"), Is.False);
        var refused = requests.GetById(id);
        // Only the date part of StatusUpdatedDate is compared, because the time of the rejection
        // is not fixed.
        Assert.That((refused.Status, refused.StatusUpdatedByOperatorDisplayName, refused.StatusUpdatedDate?.Date), Is.EqualTo(((int)AcceptanceStatusType.Rejected, "Kierownik", DateTime.Today)));
        Assert.That(px.GetService<IEmployeeAbsenceProxyService>().GetAll(), Is.Empty);
    }

    [Test]
    public void AcceptInTheAssignedTabShowsTheNewStatusInTheRequestList()
    {
        var px = Start(new Loader(), "daldefen_i11_tabaccept", out var pm);
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak" });
        px.GetService<IEmployeeAbsenceRequestProxyService>().Add(new EmployeeAbsenceRequest { EmployeeID = employee, AbsenceTypeID = 1, StartDate = DateTime.Today, EndDate = DateTime.Today, Status = (int)AcceptanceStatusType.Pending });
        dynamic view = new AbsenceRequestMasterDetailsView();
        var md = TestApp.Open((AbsenceRequestMasterDetailsViewPresenter)pm.CreatePresenterInstance<IAbsenceRequestMasterDetailsViewPresenter>(), view);
        md.RefreshView();
        // These flags are used below to read the presenter's non-public ListPresenter property.
        const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        // The second tab of the view's private tab group is selected before accept is raised from
        // that tab's assigned-list control.
        TestApp.Field(typeof(AbsenceRequestMasterDetailsView), "tabbedControlGroup", view).SelectedTabPageIndex = 1;

        ((IAbsenceRequestEmployeeAbsenceAssignedListViewEvents)((IView)TestApp.Find(view, "AbsenceRequestEmployeeAbsenceAssignedListControl")).EventsHandler).OnAcceptCommand();
        // The status is checked in the master-details presenter's own request list, which must
        // show the acceptance made from the tab.
        var list = (AbsenceRequestListViewPresenter)typeof(AbsenceRequestMasterDetailsViewPresenter).GetProperty("ListPresenter", hidden).GetValue(md);
        Assert.That(list.Entities.Single().StatusDisplayName, Is.EqualTo("Zaakceptowany"));
    }

    internal static IServerProxy Start(TestViewLoader ld, string database, out IViewPresenterManager pm)
    {
        // The steps run in order: the app starts on the named database with the loader, presenters
        // are registered on the returned services, and then the proxy is taken from those
        // services.
        var sc = TestApp.Start(database, ld);
        pm = TestApp.RegisterPresenters(sc);
        return sc.GetService<IServerProxy>();
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// EmployeeId and TypeId are inputs the test sets before the dialog opens; EmptyOkErrors is
        /// the output Fill records.
        /// </summary>
        public int EmployeeId, TypeId, EmptyOkErrors;

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new AbsenceRequestAddView());
            var events = (IAddViewEvents)p;
            // The first OK is pressed with nothing filled, so the error provider then holds one
            // error for each required control.
            events.OnOkCommand();
            EmptyOkErrors = TestApp.Errors(view).GetControlsWithError().Length;
            // The keys are control names looked up on the view. The two dates give a span of three
            // days, the same days the assertions check.
            foreach (var field in new Dictionary<string, object> { ["lueEmployeeID"] = EmployeeId, ["lueAbsenceTypeID"] = TypeId, ["dateDateFrom"] = new DateTime(2026, 3, 2), ["dateDateTo"] = new DateTime(2026, 3, 4) })
            {
                TestApp.Find(view, field.Key).EditValue = field.Value;
            }
            // The second OK runs with all four fields set.
            events.OnOkCommand();
        }
    }
}
