using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestDetailsView : IDetailsView
    {
        new IAbsenceRequestDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeAbsenceRequest absenceRequest);
        string LabelRequestDate { set; }
        string LabelWho { set; }
        string LabelStatus { set; }
        string LabelStatusUpdatedDate { set; }
        string LabelStatusUpdatedBy { set; }
        string LabelComment { set; }
        string GroupGeneralText { set; }
    }
}
