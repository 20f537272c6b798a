/*
 * Types a run time into the automatic report's time editor in the add dialog. It then opens the
 * edit dialog for the stored report, reads the time shown there and types a new one. The Loader
 * fills either dialog: Typed is what it enters, and Shown is what it found in the editor first.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>The automatic report's run time typed into its editor in the add and edit dialogs (real views).</summary>
public class ReportAutomaticTimeTests
{
    [Test]
    public void TypedRunTimeIsStoredAndShownAgainForEditing()
    {
        var ld = new Loader { Typed = "14:30" };
        var sc = TestApp.Start("daldefen_i21_report_time", ld);
        var px = sc.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(sc, null).ShowDialog(r => { });
        int id = px.GetAll().Single().ID;
        // Only the time of day is compared; the date part of the stored value is not checked.
        Assert.That(px.GetById(id).ExecutionTime.TimeOfDay, Is.EqualTo(new TimeSpan(14, 30, 0)));

        ld.Typed = "07:05";
        // The edit presenter gets the id both as its creation parameter and inside
        // EditViewParameters.
        ReportAutomaticEditViewPresenter.PresenterCreatorCallback(sc, id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id });
        // The edit dialog shows the time stored by the add dialog before the new one is typed.
        Assert.That(ld.Shown, Is.EqualTo("14:30"));
        Assert.That(px.GetById(id).ExecutionTime.TimeOfDay, Is.EqualTo(new TimeSpan(7, 5, 0)));
    }

    class Loader : TestViewLoader
    {
        public string Typed, Shown;

        protected override void Fill(IBaseViewPresenter p)
        {
            bool adding = p is IReportAutomaticAddViewPresenter;
            // Add and edit use different view classes. The cast to object lets the conditional
            // choose between them.
            dynamic view = Load(p, adding ? (object)new ReportAutomaticAddView() : new ReportAutomaticEditView());
            void Set(string name, object value) => TestApp.Find(view, name).EditValue = value;
            // The add dialog needs its required fields. The edit dialog keeps the stored values,
            // and only the time changes.
            if (adding)
            {
                Set("txtName", "Dzienny");
                Set("cmbReportType", (short)1);
                Set("cmbExecutionDateType", (byte)1);
                Set("cmbTimeRangeType", (byte)2);
                Set("cmbReportFormat", (byte)1);
                Set("cmbDataTransferType", (byte)2);
                Set("txtNetworkPath", Path.GetTempPath());
            }
            // The text box of the time editor, where the operator types the time.
            var time = ((System.Collections.IEnumerable)TestApp.Find(view, "timeEditExecutionTime").Controls).Cast<dynamic>().Single(c => c.GetType().BaseType.Name == "UpDownBase");
            // Read before typing, so Shown holds the stored time as the editor displays it. The
            // text box is the single child whose base type is named UpDownBase; Single throws if
            // there is none or more than one.
            Shown = time.Text;
            time.Text = Typed;
            ((dynamic)p).OnOkCommand();
        }
    }
}
