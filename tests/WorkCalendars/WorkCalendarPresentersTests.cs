using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Calendar;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using NUnit.Framework;

namespace Daldefen.Tests.WorkCalendars;

/// <summary>Calendars, day types, work norms, employee calendars and leave through the presenters and views Program.Main joins.</summary>
[TestFixture]
public class WorkCalendarPresentersTests
{
    Loader ld;
    IServerProxy px;
    IViewPresenterManager pm;

    [OneTimeSetUp]
    public void Start()
    {
        ld = new Loader();
        var sc = ((App)App.CreateNewApp(s => ld)).ServiceContainer;
        DataServices.Register(sc, TestDatabase.Create("daldefen_i10_work")).ApplyPendingScripts(null);
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        px = sc.GetService<IServerProxy>();
        pm = sc.GetService<IViewPresenterManager>();
        var add = typeof(IViewPresenterManager).GetMethod("AddPresenterCreator");
        var asm = typeof(CalendarListViewPresenter).Assembly;
        foreach (var t in asm.GetTypes().Where(t => t.Namespace?.StartsWith("Dratara.Daldefen.Application.Presenters.StandardView.") == true && t.GetMethod("PresenterCreatorCallback") != null))
        {
            var i = asm.GetType("Dratara.Daldefen.Application.Presenters.StandardView.I" + t.Name);
            if (i != null)
                add.MakeGenericMethod(i).Invoke(pm, new object[] { Delegate.CreateDelegate(typeof(PresenterCreatorCallback<>).MakeGenericType(i), t.GetMethod("PresenterCreatorCallback")) });
        }
    }

    /// <summary>A list or details presenter of the interface with its real view, shown in a form.</summary>
    T Open<T>(Type viewType) where T : class
    {
        var view = (IBaseView)Activator.CreateInstance(viewType);
        var p = pm.CreatePresenterInstance<T>(Guid.NewGuid().ToString());
        ((IBaseViewPresenter)p).View = view;
        Show(view);
        return p;
    }

    static void Show(object view) => ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), view, false)).Show();

    static dynamic Find(dynamic view, string name) => view.Controls.Find(name, true)[0];

    static string ErrorOf(object view, string name) =>
        ((dynamic)typeof(DataEntryView).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).GetError(Find(view, name));

    [Test]
    public void CalendarListSetsDaysAndCopiesTheCalendarWithThemAndTheDaysTabClearsThem()
    {
        var calendars = px.GetService<ICalendarProxyService>();
        int id = calendars.Add(new Calendar { Name = "Biuro", Year = 2027, NumberOfYears = 1 });
        int type = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" });
        var list = Open<ICalendarListViewPresenter>(typeof(CalendarListView)) as CalendarListViewPresenter;
        list.RefreshView();
        ld.Dialogs.Enqueue(v =>
        {
            ((CalendarDayEditControl)Find(v, "calendarDayEditControl")).btnSelectFromMondayToFriday.PerformClick();
            Find(v, "lueCalendarDayType").EditValue = type;
        });
        list.OnEditDaysCommand();
        ld.Dialogs.Enqueue(v => { });
        list.OnCopyCommand();

        Assert.That(list.Entities.Select(c => calendars.GetById(c.ID).CalendarDays.Count), Is.EqualTo(new[] { 261, 261 }));
        var days = Open<ICalendarDayDetailsViewPresenter>(typeof(CalendarDayDetailsView)) as IDetailsPartPresenter;
        days.ShowEntity(id);
        ((ICalendarDayDetailsViewEvents)days).OnDeleteCommand();
        Assert.That(calendars.GetById(id).CalendarDays, Is.Empty);
    }

    [Test]
    public void DayTypeDialogsStoreKindAndWorkTimeAndTheCopyTakesTheBreaksAlong()
    {
        var list = Open<ICalendarDayTypeListViewPresenter>(typeof(CalendarDayTypeListView)) as CalendarDayTypeListViewPresenter;
        list.RefreshView();
        ld.Dialogs.Enqueue(v => { Find(v, "txtName").Text = "Zmiany"; Find(v, "cmbWorkTimeType").EditValue = (byte)3; });
        list.OnAddCommand();
        var breaks = Open<ICalendarDayTypeBreakListViewPresenter>(typeof(CalendarDayTypeBreakListView)) as IListPartPresenter;
        breaks.Filter = new MasterDetailsViewParameters { Id = list.SelectedRowId.Value };
        breaks.RefreshView();
        ld.Dialogs.Enqueue(v => { });
        ((IListViewEvents)breaks).OnAddCommand();
        ld.Dialogs.Enqueue(v => Find(v, "txtName").Text = "Kopia");
        list.OnCopyCommand();

        var types = px.GetService<ICalendarDayTypeProxyService>().GetAll().Where(t => t.Name != "8-16").ToList();
        Assert.That(types.Select(t => (t.Name, t.Type, t.WorkTime.Type, t.WorkTime.ShiftNumber)), Is.EqualTo(new[] { ("Zmiany", 0, (byte)3, (byte)3), ("Kopia", 0, (byte)3, (byte)3) }));
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll().Select(b => b.CalendarDayTypeID), Is.EqualTo(types.Select(t => t.ID)));
    }

    [Test]
    public void TheEmployeeDialogListsAndAddsTheEmployeesWorkNormsAndCalendars()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "101", FirstName = "Jan", LastName = "Nowak", GroupID = group });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Zmianowy", Year = 2027, NumberOfYears = 1 });
        int? listed = null;
        ld.Dialogs.Enqueue(v =>
        {
            ld.Dialogs.Enqueue(n => { Find(n, "dateStartDate").EditValue = new DateTime(2027, 1, 1); Find(n, "timeTimeNorm").EditValue = TimeSpan.FromHours(7); });
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeWorkNormListView)).EventsHandler).OnAddCommand();
            ld.Dialogs.Enqueue(c => { Find(c, "spinYear").EditValue = 2027m; Find(c, "lueCalendarID").EditValue = calendar; });
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).OnAddCommand();
            listed = ((EmployeeCalendar[])((dynamic)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).Entities).Single().ID;
        });
        pm.CreatePresenterInstance<IEmployeeEditViewPresenter>(employee.ToString()).ShowDialog(r => { });

        Assert.That(px.GetService<IEmployeeWorkNormProxyService>().GetAll().Select(n => (n.EmployeeID, n.TimeNorm.TotalMinutes)), Is.EqualTo(new[] { (employee, 420) }));
        Assert.That(px.GetService<IEmployeeCalendarProxyService>().GetAll().Select(c => (c.ID, c.EmployeeID, c.CalendarID, c.Year)), Is.EqualTo(new[] { (listed.Value, employee, calendar, (short)2027) }));
    }

    [Test]
    public void AnEmptyNameIsRefusedBesideItsEditor()
    {
        ld.Dialogs.Enqueue(v =>
        {
            Find(v, "txtName").Text = "";
            ld.Ok();
            ld.Result = ErrorOf(v, "txtName");
        });
        pm.CreatePresenterInstance<ICalendarAddViewPresenter>().ShowDialog(r => { });
        Assert.That(ld.Result, Is.EqualTo("Pole jest wymagane"));
    }

    class Loader : TestViewLoader
    {
        readonly Stack<(IBaseViewPresenter Presenter, DialogResultCallback Callback)> _open = new();
        public Queue<Action<dynamic>> Dialogs = new();
        public object Result;

        /// <summary>Presses OK in the top dialog.</summary>
        public void Ok() => ((dynamic)_open.Peek().Presenter).OnOkCommand();

        /// <summary>Opens the presenter's real view, lets the test fill it, then presses OK unless the test closed it.</summary>
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            var type = p.ViewType == typeof(IEmployeeCalendarDayEditView) ? typeof(CalendarDayEditView)
                : typeof(CalendarListView).Assembly.GetType("Dratara.Daldefen.Presentation.WindowsForms.Views." + p.ViewType.Name.Substring(1));
            dynamic view = Activator.CreateInstance(type), form = Activator.CreateInstance(typeof(BaseControlContainer), view, false);
            form.Show();
            _open.Push((p, callback));
            int depth = _open.Count;
            p.View = (IBaseView)view;
            ((IBaseViewEvents)p).OnLoaded();
            Dialogs.Dequeue()((object)view);
            if (_open.Count == depth)
                Ok();
            if (_open.Count == depth)
                _open.Pop();
            form.Close();
        }

        public override void CloseViewDialog(object result)
        {
            Result = result;
            _open.Pop().Callback?.Invoke(result);
        }
    }
}
