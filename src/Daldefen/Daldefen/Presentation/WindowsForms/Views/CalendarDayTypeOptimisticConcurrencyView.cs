using System.Collections.Generic;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shows the three versions of a calendar day type (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class CalendarDayTypeOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarDayTypeOptimisticConcurrencyView
    {
        public CalendarDayTypeOptimisticConcurrencyView()
        {
            Name = "CalendarDayTypeOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 3).Caption("Kod").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption("Opis").Width(200));
        }

        public void FillControls(CalendarDayType orginal, CalendarDayType current, CalendarDayType stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            DataSource = new List<CalendarDayType> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
