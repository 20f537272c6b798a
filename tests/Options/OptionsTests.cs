/*
 * Drives the options screens end to end. Each test starts a fresh database through the local
 * Start, then creates a presenter with its real Windows Forms view and fires the command an
 * operator would. The nested Loader answers every edit dialog that opens: it fills the fields and
 * presses OK, so the settings reach the server before the command returns. The test then reads
 * those settings back through the proxy services.
 */
using System;
using System.Collections.Generic;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.ApplicationSettings;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.AutoImport;
using Dratara.Daldefen.Application.Presenters.StandardView.Options.DaldefenSystemSettings;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.MainModule.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.Options;

/// <summary>The options' tabs and the system settings with their real views and edit dialogs.</summary>
[TestFixture]
public class OptionsTests
{
    /// <summary>
    /// Edits the application settings, then the auto-import settings. Both dialogs go through one
    /// Loader, whose DialogResults the test checks in order.
    /// </summary>
    [Test]
    public void SettingsTypedInTheEditDialogsAreStoredAndShown()
    {
        var ld = new Loader();
        var sc = Start(ld, "daldefen_i13_options");
        var settings = sc.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>();

        // The presenter is built without parameters and is given its view by hand before any
        // command is sent.
        dynamic app = ApplicationSettingsDetailsViewPresenter.PresenterCreatorCallback(sc, null);
        dynamic appView = Activator.CreateInstance(typeof(ApplicationSettingsDetailsView));
        app.View = appView;
        // Opens the ApplicationSettingsEditPresenter dialog. Loader.Fill answers it by typing the
        // company name, ticking the absence-limit box and pressing OK.
        app.OnEditCommand();
        // Both settings are stored as strings, so the ticked box reads back as "True".
        Assert.That((settings.GetByName("CompanyCode").Value, settings.GetByName("CheckAbsenceLimit").Value), Is.EqualTo(("FIRMA1", "True")));
        // After the dialog closes, the details view shows the typed name, so the edit also
        // refreshes the view it was started from.
        Assert.That(Find(appView, "txtCompanyName").Text, Is.EqualTo("FIRMA1"));

        dynamic import = AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback(sc, null);
        import.View = (IView)Activator.CreateInstance(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.AutoImportEventConfig.AutoImportEventConfigDetailsView));
        import.OnEditCommand();
        // Exactly two Success results, one per dialog. The auto-import dialog gets OK twice, so
        // its first OK, pressed before a file path is typed, must not close it with a result.
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { EditViewDialogResult.Success, EditViewDialogResult.Success }));
        // The auto-import flag and its path land in the same settings store as the application
        // settings.
        Assert.That((settings.GetByName("AutomaticImportOfDaldefenEvents").Value, settings.GetByName("AutomaticImportDaldefenEventsFilePath").Value), Is.EqualTo(("True", "/tmp/zdarzenia")));
    }

    [Test]
    public void ChangedWorkModeIsStoredAndRestartsTheProgram()
    {
        var sc = Start(new Loader(), "daldefen_i13_workmode");
        bool restarted = false;
        ((App)sc.GetService<IApp>()).AppRestart += (s, e) => restarted = true;
        // The edit presenter is driven directly, so the test calls its loading steps itself:
        // GetDataFromDatasource first, then FillView, which hands the stored settings to the view.
        var presenter = (DaldefenSystemSettingsEditViewPresenter)DaldefenSystemSettingsEditViewPresenter.PresenterCreatorCallback(sc, null);
        dynamic view = Activator.CreateInstance(typeof(DaldefenSystemSettingsEditView));
        presenter.View = view;
        presenter.GetDataFromDatasource();
        presenter.FillView();
        // A fresh database starts in Standard mode. The test then changes the entity object the
        // view holds.
        Assert.That(((DaldefenSystemSettings)view.SystemSettings).WorkMode, Is.EqualTo(DaldefenMasterWorkModeTypes.Standard));
        ((DaldefenSystemSettings)view.SystemSettings).WorkMode = DaldefenMasterWorkModeTypes.Prmaster;
        presenter.OnOkCommand();
        // The mode is stored as the enum's name in the RCPMASTER_APP_WORK_MODE system parameter.
        // The handler wired above records that saving it raised AppRestart.
        Assert.That(sc.GetService<IServerProxy>().GetService<ISystemParametersService>().GetByName("RCPMASTER_APP_WORK_MODE").Value, Is.EqualTo("Prmaster"));
        Assert.That(restarted, Is.True);
    }

    /// <summary>
    /// Wraps TestApp.Start with the presenter registration every test here needs. Inside this class
    /// an unqualified Start finds this method before the one imported by using static. The inner
    /// call must therefore name TestApp, or its arguments would not match this signature.
    /// </summary>
    static ServiceContainer Start(Loader ld, string database)
    {
        var sc = TestApp.Start(database, ld);
        RegisterPresenters(sc);
        return sc;
    }

    /// <summary>
    /// Fills whichever edit dialog is opened. An ApplicationSettingsEditPresenter gets the
    /// application-settings view; every other presenter gets the auto-import view.
    /// </summary>
    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            // events is the presenter as dynamic, so OnOkCommand can be sent without naming its
            // interface. view stays unassigned until a branch loads one.
            dynamic events = p, view;
            if (p is ApplicationSettingsEditPresenter)
            {
                view = Load(p, Activator.CreateInstance(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings.ApplicationSettingsEditView)));
                Find(view, "txtCompanyName").Text = "FIRMA1";
                Find(view, "chxCheckAbsenceLimit").Checked = true;
            }
            else
            {
                view = Load(p, Activator.CreateInstance(typeof(AutoImportEventConfigEditView)));
                Find(view, "chxAutomaticImportAfterLogin").Checked = true;
                // OK with only the box ticked and no file path. The path is typed afterwards, and
                // the shared OK below is the one expected to succeed.
                events.OnOkCommand();
                Find(view, "txtFileToImport").Text = "/tmp/zdarzenia";
            }
            events.OnOkCommand();
        }
    }
}
