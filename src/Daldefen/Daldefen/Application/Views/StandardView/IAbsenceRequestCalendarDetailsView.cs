using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestCalendarDetailsView : IDetailsView
    {
        new IAbsenceRequestCalendarDetailsViewEvents EventsHandler { get; set; }
        void AdjustAutoScroll();
        void FillDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults);
        void FillCalendarDateRange(DateTime startDate, DateTime endDate);
        string ButtonShowHideEmployeeCalendarDaysText { get; set; }
    }
}
