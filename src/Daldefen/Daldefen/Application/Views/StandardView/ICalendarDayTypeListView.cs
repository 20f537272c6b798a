using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeListView : IListView
    {
        new ICalendarDayTypeListViewEvents EventsHandler { get; set; }
        void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillControls(IList<CalendarDayType> calendarDayTypes);
        void FillCalendarDayTypes(IList<ListItem> types);
        string GridColumnCodeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnDayStartTimeCaption { get; set; }
        string GridColumnDayEndTimeCaption { get; set; }
        string GridColumnOvertimeCalcTypeCaption { get; set; }
        string GridColumnWorkTimeTypeCaption { get; set; }
        string ButtonCopyText { set; }
        string NullValueText { get; set; }
    }
}
