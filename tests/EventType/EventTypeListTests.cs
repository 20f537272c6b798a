using System;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests.EventTypes;

/// <summary>The event type list with its real view: a built-in type is not deleted.</summary>
[TestFixture]
public class EventTypeListTests
{
    [Test]
    public void BuiltInTypeIsNotDeleted_TheListSaysWhy()
    {
        var sc = ((App)App.CreateNewApp(s => new Loader())).ServiceContainer;
        DataServices.Register(sc, TestDatabase.Create("daldefen_i12_types")).ApplyPendingScripts(null);
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        var pm = sc.GetService<IViewPresenterManager>();
        pm.AddPresenterCreator<IEventTypeListViewPresenter>(EventTypeListViewPresenter.PresenterCreatorCallback);
        var list = (EventTypeListViewPresenter)pm.CreatePresenterInstance<IEventTypeListViewPresenter>();
        list.View = (IView)Activator.CreateInstance(typeof(EventTypeListView));
        ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), list.View, false)).Show();
        list.RefreshView();
        int id = list.SelectedRowId.Value;
        Assert.That(list.Entities.Single(e => e.ID == id).IsInBuild, Is.True);

        list.OnDeleteCommand();
        Assert.That(sc.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetById(id), Is.Not.Null);
        Assert.That(((dynamic)list.View).Controls.Find("lblError", true)[0].Text, Is.EqualTo("Obiektu wbudowanego nie można usunąć."));
    }

    class Loader : TestViewLoader
    {
    }
}
