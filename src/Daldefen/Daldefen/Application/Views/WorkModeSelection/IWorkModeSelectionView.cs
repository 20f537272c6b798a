using System;
using System.Media;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils.Automation;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Application.Views.DatabaseConnection;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Presentation.WindowsForms.Common.Control;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.WorkModeSelection
{
    public interface IWorkModeSelectionView : IEditView
    {
        new IWorkModeSelectionViewEvents EventsHandler { get; set; }
        string LabelDescription { set; }
        string LabelGroupWorkModes { set; }
        string DescriptionWokModeViso { set; }
        string DescriptionWokModePRMaster { set; }
        string DescriptionWokModeAutonomic { set; }
        string LabelGrupItemWorkModeViso { set; }
        string LabelGrupItemWorkModePRMaster { set; }
        string LabelGrupItemWorkModeAutonomic { set; }
        string MessageGroupsFromViso { set; }
        void FillControls(string databaseDescription);
        string Value { get; }
        int SelectedWorkMode { get; }
        void SetUnabledAutnomicWorkMode();
        void OnTestCommand();
    }
}
