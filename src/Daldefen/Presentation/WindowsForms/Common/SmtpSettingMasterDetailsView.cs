/*
 * Builds one tabbed screen from the SMTP setting list and a details view. The constructor creates
 * both child views, sets the list as the master through SetList and adds the details view as the
 * single "Szczegóły" tab through AddTab. The children are held in private fields, and apart from
 * naming them and the screen nothing else happens here.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class SmtpSettingMasterDetailsView : TabbedMasterDetailsView, ISmtpSettingMasterDetailsView
    {
        private SmtpSettingListView smtpSettingListView;
        private SmtpSettingDetailsView smtpSettingDetailsView;

        public SmtpSettingMasterDetailsView()
        {
            smtpSettingListView = new SmtpSettingListView { Name = "smtpSettingListView" };
            smtpSettingDetailsView = new SmtpSettingDetailsView { Name = "smtpSettingDetailsView" };
            SetList(smtpSettingListView, "Serwery SMTP");
            AddTab(smtpSettingDetailsView, "Szczegóły", "Szczegóły");
            Name = "SmtpSettingMasterDetailsView";
        }
    }
}
