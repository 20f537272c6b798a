using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeDetailsView : IDetailsView
    {
        new IRangeAttendanceTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(RangeAttendanceType rangeAttendanceType);
        void FillRoles(IList<ListItem> roles);
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelRole { set; }
        string LabelDescription { set; }
        string LabelBrake { set; }
        string GroupGeneralText { set; }
        string StartEventTypeNullText { set; }
    }
}
