/*
 * Read-only display of application settings: FillControls pushes the SMTP choices with the default
 * id, the flags and the company code in one call, and SetControlsDisabled locks the form.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IApplicationSettingsDetailsView : IDetailsView, IApplicationSettingsFieldTexts
    {
        new IApplicationSettingsDetailsViewEvents EventsHandler { get; set; }
        void FillControls( IList<ListItem> smtpSettings, int defaultSmtpSettingsId, bool checkUpdatesBeforeStart, bool winterSummerTime, bool checkAbsenceLimit, bool checkRemoteWorkStatements, bool checkReportToExternalSystemsByExternalId, string companyCode );
        void SetControlsDisabled();
        /// <summary>
        /// Lets the presenter hide the winter/summer time option.
        /// </summary>
        void SetWinterSummerTimeControlVisible( bool visibilty );
        string LabelName { set; }
    }
}
