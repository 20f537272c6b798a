/*
 * Defines the start page. The presenter sets the product, task, connection and help captions and
 * calls ShowContextHelp with a file path. Clicks come back through IStartPageViewEvents, which
 * derives from IViewEvents rather than from a standard-view base.
 */
using System;
using Dratara.Application.Views.Core;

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
        string LabelReportCenter { set; }
        string LabelFindUser { set; }
        string LabelRunDemo { set; }
        string GroupConnectWithServerText { set; }
        string LabelAddNewConnection { set; }
        string GroupHelpText { set; }
        string GroupBrowseText { set; }
        string LabelDescriptionOfFunctions { set; }
        string LabelFAQ { set; }
        /// <summary>
        /// Declared as String rather than string. Both refer to System.String.
        /// </summary>
        String LabelTroubleshooting { set; }
    }
}
