using System.Collections.Generic;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows the three versions of a calendar (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class CalendarOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarOptimisticConcurrencyView
    {
        public CalendarOptimisticConcurrencyView()
        {
            Name = "CalendarOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Year", 3).Caption("Rok").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfYears", 4).Caption("Liczba lat").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).Caption("Opis").Width(200));
        }

        public void FillControls(Calendar orginal, Calendar current, Calendar stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            DataSource = new List<Calendar> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
