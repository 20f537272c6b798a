/*
 * Edits an e-mail template through its real edit dialog and then restores it. Loader first presses
 * OK with an empty subject, then fills subject and body and presses OK again. The test checks that
 * only one successful result comes back and that Restore puts the default texts back.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.Options;

/// <summary>E-mail templates: edited through the real dialog, then restored to their default.</summary>
[TestFixture]
public class EmailTemplateTests
{
    [Test]
    public void EditedTemplateIsSavedAndRestoredToItsDefault()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i13_templates", ld);
        RegisterPresenters(sc);
        var list = Open((EmailTemplateListViewPresenter)EmailTemplateListViewPresenter.PresenterCreatorCallback(sc, null), new EmailTemplateListView());
        list.RefreshView();

        list.OnEditCommand();
        // Only one Success is recorded, so the OK with an empty subject did not close the dialog.
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { EditViewDialogResult.Success }));
        var edited = list.Entities.Single(t => t.ID == list.SelectedRowId);
        Assert.That((edited.SubjectDisplay, edited.BodyDisplay), Is.EqualTo(("Twoje konto", "Login: {Login}")));
        // Restore acts on the selected row and must bring back its default subject and body.
        list.OnRestoreCommand();
        var restored = list.Entities.Single(t => t.ID == list.SelectedRowId);
        Assert.That((restored.SubjectDisplay, restored.BodyDisplay), Is.EqualTo((restored.DefaultSubject, restored.DefaultBody)));
        Assert.That(restored.SubjectDisplay, Is.EqualTo("Konto w programie DALDEFEN"));
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new EmailTemplateEditView()), events = p;
            // An empty subject on the first OK checks that the dialog stays open until valid text
            // is entered.
            Find(view, "txtSubject").Text = "";
            events.OnOkCommand();
            Find(view, "txtSubject").Text = "Twoje konto";
            Find(view, "memoBody").Text = "Login: {Login}";
            events.OnOkCommand();
        }
    }
}
