using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarListView : IListView
    {
        new ICalendarListViewEvents EventsHandler { get; set; }
        void FillControls(Calendar[] calendars);
        string GridColumnYearCaption { get; set; }
        string GridColumnNumberOfYearsCaption { get; set; }
        string ButtonCopyText { set; }
        string ButtonEditDaysText { set; }
    }
}
