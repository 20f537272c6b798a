using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeListView : IListView
    {
        new IAbsenceTypeListViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType[] absenceTypes);
        void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnIsLeaveCaption { get; set; }
        string GridColumnShowInWebAppCaption { get; set; }
        string GridColumnLimitEnabledCaption { get; set; }
    }
}
