using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.UseChecks;

/// <summary>What trying the calendar, day type and employee screens found, through the presenters and views Program.Main joins.</summary>
[TestFixture]
public class UseCheckTests
{
    WorkCalendars.WorkCalendarPresentersTests.Loader ld;
    IServerProxy px;
    IViewPresenterManager pm;

    [OneTimeSetUp]
    public void Start()
    {
        ld = new();
        var sc = TestApp.Start("daldefen_i18_use", ld);
        px = sc.GetService<IServerProxy>();
        pm = RegisterPresenters(sc);
    }

    T Open<T>(Type viewType) where T : class => TestApp.Open(pm.CreatePresenterInstance<T>(Guid.NewGuid().ToString()), Activator.CreateInstance(viewType));

    [Test]
    public void ABreakWithoutItsAttendanceTypeIsRefusedBesideItsEditor()
    {
        var breaks = Open<ICalendarDayTypeBreakListViewPresenter>(typeof(CalendarDayTypeBreakListView)) as IListPartPresenter;
        breaks.Filter = new MasterDetailsViewParameters { Id = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" }) };
        ld.Dialogs.Enqueue(v => { ld.Ok(); ld.Result = Errors(v).GetError(Find(v, "lueAttendanceTypeID")); });
        ((IListViewEvents)breaks).OnAddCommand();
        Assert.That(ld.Result, Is.EqualTo("Pole jest wymagane"));
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll(), Is.Empty);
    }
}
