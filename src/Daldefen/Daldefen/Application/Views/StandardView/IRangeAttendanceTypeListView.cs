using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeListView : IListView
    {
        new IRangeAttendanceTypeListViewEvents EventsHandler { get; set; }
        void FillControls(RangeAttendanceType[] rangeAttendanceTypes);
        void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnIsBrakeCaption { get; set; }
    }
}
