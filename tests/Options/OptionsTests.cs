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

namespace Daldefen.Tests.Options;

/// <summary>The options' tabs and the system settings with their real views and edit dialogs.</summary>
[TestFixture]
public class OptionsTests
{
    [Test]
    public void SettingsTypedInTheEditDialogsAreStoredAndShown()
    {
        var ld = new Loader();
        var sc = Start(ld, "daldefen_i13_options");
        var settings = sc.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>();

        dynamic app = ApplicationSettingsDetailsViewPresenter.PresenterCreatorCallback(sc, null);
        dynamic appView = Activator.CreateInstance(typeof(ApplicationSettingsDetailsView));
        app.View = appView;
        app.OnEditCommand();
        Assert.That((settings.GetByName("CompanyCode").Value, settings.GetByName("CheckAbsenceLimit").Value), Is.EqualTo(("FIRMA1", "True")));
        Assert.That(appView.Controls.Find("txtCompanyName", true)[0].Text, Is.EqualTo("FIRMA1"));

        dynamic import = AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback(sc, null);
        import.View = (IView)Activator.CreateInstance(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.AutoImportEventConfig.AutoImportEventConfigDetailsView));
        import.OnEditCommand();
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { EditViewDialogResult.Success, EditViewDialogResult.Success }));
        Assert.That((settings.GetByName("AutomaticImportOfDaldefenEvents").Value, settings.GetByName("AutomaticImportDaldefenEventsFilePath").Value), Is.EqualTo(("True", "/tmp/zdarzenia")));
    }

    [Test]
    public void ChangedWorkModeIsStoredAndRestartsTheProgram()
    {
        var sc = Start(new Loader(), "daldefen_i13_workmode");
        bool restarted = false;
        ((App)sc.GetService<IApp>()).AppRestart += (s, e) => restarted = true;
        var presenter = (DaldefenSystemSettingsEditViewPresenter)DaldefenSystemSettingsEditViewPresenter.PresenterCreatorCallback(sc, null);
        dynamic view = Activator.CreateInstance(typeof(DaldefenSystemSettingsEditView));
        presenter.View = view;
        presenter.GetDataFromDatasource();
        presenter.FillView();
        Assert.That(((DaldefenSystemSettings)view.SystemSettings).WorkMode, Is.EqualTo(DaldefenMasterWorkModeTypes.Standard));
        ((DaldefenSystemSettings)view.SystemSettings).WorkMode = DaldefenMasterWorkModeTypes.Prmaster;
        presenter.OnOkCommand();
        Assert.That(sc.GetService<IServerProxy>().GetService<ISystemParametersService>().GetByName("RCPMASTER_APP_WORK_MODE").Value, Is.EqualTo("Prmaster"));
        Assert.That(restarted, Is.True);
    }

    static ServiceContainer Start(Loader ld, string database)
    {
        var sc = TestApp.Start(database, ld);
        TestApp.RegisterPresenters(sc);
        return sc;
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic events = p, view;
            if (p is ApplicationSettingsEditPresenter)
            {
                view = Load(p, Activator.CreateInstance(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings.ApplicationSettingsEditView)));
                view.Controls.Find("txtCompanyName", true)[0].Text = "FIRMA1";
                view.Controls.Find("chxCheckAbsenceLimit", true)[0].Checked = true;
            }
            else
            {
                view = Load(p, Activator.CreateInstance(typeof(AutoImportEventConfigEditView)));
                view.Controls.Find("chxAutomaticImportAfterLogin", true)[0].Checked = true;
                events.OnOkCommand();
                view.Controls.Find("txtFileToImport", true)[0].Text = "/tmp/zdarzenia";
            }
            events.OnOkCommand();
        }
    }
}
