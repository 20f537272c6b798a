using System.Collections.Generic;
using System.Drawing;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Picks calendar day types (code, name, description); OK takes the selected ones.
    /// </summary>
    public class CalendarDayTypeSelectorView : AssignView, ICalendarDayTypeSelectorView
    {
        public CalendarDayTypeSelectorView()
        {
            Name = "CalendarDayTypeSelectorView";
            Caption = "Wybór typu dnia";
            Size = new Size(520, 400);
        }

        public void FillControls(IList<CalendarDayType> calendarDayTypes)
        {
            DataSource = calendarDayTypes;
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption("Kod").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption("Opis").Width(200));
        }
    }
}
