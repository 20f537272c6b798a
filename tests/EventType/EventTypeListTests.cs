/*
 * Opens the event type list over a fresh database and tries to delete the selected type, which
 * must be a built-in one; the type stays stored and the lblError label shows the refusal text.
 */
using System;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.EventTypes;

/// <summary>The event type list with its real view: a built-in type is not deleted.</summary>
[TestFixture]
public class EventTypeListTests
{
    [Test]
    public void BuiltInTypeIsNotDeleted_TheListSaysWhy()
    {
        var sc = TestApp.Start("daldefen_i12_types", new Loader());
        // RegisterPresenters returns the presenter manager that creates the list presenter, and
        // Open pairs that presenter with a real view.
        var list = TestApp.Open((EventTypeListViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IEventTypeListViewPresenter>(), new EventTypeListView());
        list.RefreshView();
        // The row selected after refresh is the one deleted, so the test first checks that it is
        // built in.
        int id = list.SelectedRowId.Value;
        Assert.That(list.Entities.Single(e => e.ID == id).IsInBuild, Is.True);

        list.OnDeleteCommand();
        Assert.That(sc.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetById(id), Is.Not.Null);
        Assert.That(((dynamic)list.View).Controls.Find("lblError", true)[0].Text, Is.EqualTo("Obiektu wbudowanego nie można usunąć."));
    }

    /// <summary>
    /// Adds nothing to TestViewLoader; it is passed to Start as is.
    /// </summary>
    class Loader : TestViewLoader
    {
    }
}
