/*
 * Adds an export format through the list presenter, whose add command opens the real add dialog
 * through the loader. The loader first presses OK on an empty form, which must not close the
 * dialog. It then enters the name and data source 1, records the fields offered for that source,
 * and builds the result list from two fields and two separators. Finally it removes the last
 * separator with the arrow button and presses OK. The test reads the stored format back through
 * the list's selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.ExportImport;

/// <summary>An export format added through the list and its real add dialog: name required, data source chosen, fields picked.</summary>
[TestFixture]
public class ExportEntryFormatTests
{
    [Test]
    public void AddedFormatKeepsItsDataSourceAndFields()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i15_formats", ld);
        var list = TestApp.Open((ExportEntryFormatListViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IExportEntryFormatListViewPresenter>(), new ExportEntryFormatListView());
        list.RefreshView();
        list.OnAddCommand();

        // Closed counts CloseViewDialog calls. Two OK presses but one close means the first,
        // nameless OK was refused.
        Assert.That(ld.Closed, Is.EqualTo(1), "without a name the dialog stays");
        Assert.That(ld.FieldsOfAbsences, Does.Contain("Kod nieobecności"));
        // After the add, the list's selected row identifies the new format.
        var stored = sc.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>().GetById((int)list.SelectedRowId);
        Assert.That((stored.Name, stored.DataSourceType), Is.EqualTo(("Płace", (byte)1)));
        // Each entry joins the type and OrderIndex, so "Delimiter1" is the separator at position
        // 1. The indices stay contiguous, 0 to 2, after the removal.
        Assert.That(stored.ExportEntryFormatItems.Select(i => i.Type + i.OrderIndex), Is.EqualTo(new[] { "DaldefenNumber0", "Delimiter1", "AbsenceDate2" }), "the arrow takes out the selected Separator");
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// Kept so CloseViewDialog can pass the result back to the presenter that opened the
        /// dialog.
        /// </summary>
        DialogResultCallback _callback;
        public List<string> FieldsOfAbsences;
        public int Closed;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            _callback = callback;
            dynamic view = Activator.CreateInstance(typeof(ExportEntryFormatAddView));
            p.View = view;
            var events = (IExportEntryFormatAddViewEvents)p;
            events.OnLoaded();
            events.OnOkCommand();
            view.Controls.Find("txtName", true)[0].EditValue = "Płace";
            // The byte cast matches the type the stored DataSourceType is compared with in the
            // test.
            view.Controls.Find("cmbDataSourceTypes", true)[0].EditValue = (byte)1;
            dynamic primary = view.Controls.Find("primaryList", true)[0], result = view.Controls.Find("resultList", true)[0];
            // Read after the data source is set, because the primary list is expected to hold that
            // source's fields.
            FieldsOfAbsences = ((IEnumerable<object>)Enumerable.Cast<object>(primary.Items)).Select(i => i.ToString()).ToList();
            object separator = ((IEnumerable<object>)Enumerable.Cast<object>(view.Controls.Find("secondaryList", true)[0].Items)).First(i => i.ToString() == "Separator");
            // Primary items 0 and 3, each followed by the same separator, are appended directly,
            // giving four result entries.
            foreach (object item in new[] { primary.Items[0], separator, primary.Items[3], separator })
                result.Items.Add(item);
            // Index 3 is the second separator, so the arrow click removes it and three items
            // remain.
            result.SelectedIndex = 3;
            view.Controls.Find("rightToLeftBtn", true)[0].PerformClick();
            events.OnOkCommand();
        }

        public override void CloseViewDialog(object result) { Closed++; _callback(result); }
    }
}
