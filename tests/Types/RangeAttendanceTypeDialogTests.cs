/*
 * Runs the range attendance type's add dialog and then its edit dialog, each with its real view,
 * and reads back what the proxy stored. A loader builds the view type named in its View field,
 * fills the view and presses OK. The add step stores the row whose ID the edit step opens, so the
 * two steps must run in this order.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceType;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.Types;

/// <summary>The range attendance type's add and edit dialogs with their real views.</summary>
public class RangeAttendanceTypeDialogTests
{
    [Test]
    public void TheDialogsStoreIncludeInWorkingHoursAndTheBreakFlag()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i16_types", ld);
        var px = sc.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        // The loader reads this field for each dialog, so it must be set before ShowDialog, and
        // the add and edit presenters each need their own view type.
        ld.View = typeof(RangeAttendanceTypeAddView);
        var add = RangeAttendanceTypeAddViewPresenter.PresenterCreatorCallback(sc, null);
        add.ShowDialog(r => { });
        var stored = px.GetById(add.AddedRowId);
        Assert.That((stored.Name, stored.IncludeIntoWorkingHours, stored.Role), Is.EqualTo(("Przerwa", true, AttendanceTypeRole.Brake)));

        ld.View = typeof(RangeAttendanceTypeEditView);
        RangeAttendanceTypeEditViewPresenter.PresenterCreatorCallback(sc, stored.ID.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = stored.ID });
        // BreakShown is read before the loader ticks the break box, so it reports what the edit
        // view loaded from the stored row.
        Assert.That(ld.BreakShown, Is.True);
        Assert.That(px.GetById(stored.ID).IncludeIntoWorkingHours, Is.False);
        Assert.That(px.GetById(stored.ID).Role, Is.EqualTo(AttendanceTypeRole.Brake));
    }

    /// <summary>
    /// Fills whichever view type View names with the same values, so one loader serves both
    /// dialogs.
    /// </summary>
    class Loader : TestViewLoader
    {
        public Type View;
        public bool BreakShown;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback c)
        {
            dynamic view = Load(p, Activator.CreateInstance(View)), presenter = p;
            BreakShown = view.IsBrake;
            Find(view, "txtName").Text = "Przerwa";
            // Flipping whatever the view shows stores true from the add dialog and false from the
            // edit dialog, which loaded true, as the assertions expect.
            Find(view, "checkIncludeInWorkingHours").Checked = !view.IncludeInWorkingHours;
            Find(view, "checkBrake").Checked = true;
            presenter.OnOkCommand();
        }
    }
}
