using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IStartPageView : IView
    {
        new IStartPageViewEvents EventsHandler { get; set; }
        void ShowContextHelp(string helpFilePath);
        string LabelProductName { set; }
        string LabelProductDescription { set; }
        string LabelProductVersion { set; }
        string GroupCommonTasksText { set; }
        string LabelImportAndExport { set; }
        string LabelSystemDiagnostic { set; }
        string LabelRaportWizard { set; }
        string LableReportCenter { set; }
        string LabelFindUser { set; }
        string LabelRunDemo { set; }
        string GroupConnectWithServerText { set; }
        string LabelAddNewConnection { set; }
        string GroupHelpText { set; }
        string GroupBrowseText { set; }
        string LabelDescriptionOfFunctions { set; }
        string LabelFAQ { set; }
        String LabelTroubleshooting { set; }
    }
}
