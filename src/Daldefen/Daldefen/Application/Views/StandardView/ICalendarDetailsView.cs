using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDetailsView : IDetailsView
    {
        new ICalendarDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Domain.Entities.Calendar calendar);
        string LabelName { set; }
        string LabelYear { set; }
        string LabelNumberOfYears { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelIsContinuousCalendar { set; }
    }
}
