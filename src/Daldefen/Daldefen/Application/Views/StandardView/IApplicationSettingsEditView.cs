/*
 * Edit form for application settings: FillControls loads the SMTP list, default id, flags and
 * company value, and the getters return what the user left for saving.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IApplicationSettingsEditView : IEditView, IApplicationSettingsFieldTexts
    {
        new IApplicationSettingsEditViewEvents EventsHandler { get; set; }
        void FillControls(IList<ListItem> smtpSettings, int defaultSmtpSettingsId, bool checkUpdatesBeforeStart, bool winterSummerTime, bool checkAbsenceLimit, bool checkRemoteWorkStatements, bool checkReportToExternalSystemsByExtId, string company_name);
        int DefaultSmtpSettingsId { get; }
        bool CheckUpdatesBeforeStart { get; }
        bool WinterSummerTime { get; }
        bool CheckAbsenceLimit { get; }
        bool CheckRemoteWorkStatements { get; }
        void SetWinterSummerTimeControlVisible(bool visibilty);
        string CompanyName { get; }
        /// <summary>
        /// Edited counterpart of the checkReportToExternalSystemsByExtId flag passed to
        /// FillControls.
        /// </summary>
        bool ReportToExternalSystemsByExtId { get; }
        /// <summary>
        /// Declared on the view itself, since its events interface is empty.
        /// </summary>
        void OnTestCommand();
        string LabelName { set; }
    }
}
