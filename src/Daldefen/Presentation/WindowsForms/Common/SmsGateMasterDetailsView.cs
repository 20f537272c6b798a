/*
 * Pairs the SMS gate list with a single details tab. The list is handed to the inherited tabbed
 * master-details view through SetList, and the details view through AddTab.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class SmsGateMasterDetailsView : TabbedMasterDetailsView, ISmsGateMasterDetailsView
    {
        private SmsGateListView smsGateListView;
        private SmsGateDetailsView smsGateDetailsView;

        public SmsGateMasterDetailsView()
        {
            smsGateListView = new SmsGateListView { Name = "smsGateListView" };
            smsGateDetailsView = new SmsGateDetailsView { Name = "smsGateDetailsView" };
            SetList(smsGateListView, "Bramki SMS");
            AddTab(smsGateDetailsView, "Szczegóły", "Szczegóły");
            Name = "SmsGateMasterDetailsView";
        }
    }
}
