/*
 * Generates each of the reports creator's six report types in turn, over one employee's group, and
 * checks the preview grid's cells. Each report must contain its expected Polish caption and the
 * print date. None may show a designer control name, a binding path or an English caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>The reports creator's printed reports name their columns in Polish, not by their designer names.</summary>
public class ReportCaptionsTests
{
    /// <summary>
    /// Captions that would show a column still carrying English text.
    /// </summary>
    static readonly string[] English = { "Date", "Color", "Code", "Name", "Value", "Workday name", "Total time", "Calculated time", "Created:" };

    [Test]
    public void EachReportOfTheCreatorPrintsItsPolishCaptions()
    {
        var sc = TestApp.Start("daldefen_i14_captions");
        var px = sc.GetService<IServerProxy>();
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Ewa", LastName = "Lis", GroupID = group });
        var creator = TestApp.Open((ReportsCreatorViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IReportsCreatorViewPresenter>(), new ReportsCreatorView());
        creator.RefreshView();
        dynamic view = creator.View;
        view.CheckGroups(new List<int> { group });
        view.SetDateRange(false, new DateTime(2026, 3, 2), new DateTime(2026, 3, 3));
        // The expected caption for each report type, indexed by the type number the loop ticks.
        var expected = new[] { "Data", "Zdarzenie", "Nadgodziny", "Obliczone godziny pracy", "Kod", "Bieżący rok" };
        for (int type = 0; type < 6; type++)
        {
            // Resets every item's CheckState to the enum's zero value, so only the type ticked
            // next is generated.
            foreach (dynamic item in TestApp.Find(view, "checkedListBoxControlReportTypes").Items)
                item.CheckState = (dynamic)Enum.ToObject(item.CheckState.GetType(), 0);
            view.CheckTypesOfReports(new List<int> { type });
            creator.OnGenerateReport();
            // The preview grid is the document viewer's first child control.
            dynamic grid = TestApp.Find(view, "reportPreviewCtrl").documentViewer1.Controls[0];
            // Concatenating with an empty string turns null cell values into empty text before the
            // cast.
            var cells = ((System.Collections.IEnumerable)grid.Rows).Cast<dynamic>().SelectMany(r => ((System.Collections.IEnumerable)r.Cells).Cast<dynamic>().Select(c => (string)("" + c.Value))).ToList();
            // The print date must be today's, written as yyyy-MM-dd.
            Assert.That(cells, Has.Member(expected[type]).And.Member("Data wydruku: " + DateTime.Now.ToString("yyyy-MM-dd")), "type " + type);
            // Cells that start with col or xr, or contain Items., look like designer names or
            // binding paths.
            Assert.That(cells.Where(c => c.StartsWith("col") || c.StartsWith("xr") || c.Contains("Items.") || English.Contains(c)), Is.Empty, "type " + type);
        }
    }
}
