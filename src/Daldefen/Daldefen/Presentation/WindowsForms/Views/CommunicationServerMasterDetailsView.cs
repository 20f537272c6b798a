using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły, Procesy, Dziennik procesów).
    /// </summary>
    public class CommunicationServerMasterDetailsView : TabbedMasterDetailsView, ICommunicationServerMasterDetailsView
    {
        private CommunicationServerListView communicationServerListView;
        private CommunicationServerDetailsView communicationServerDetailsView;
        private CommunicationServerProcessListView communicationServerProcessListView;
        private CommunicationServerProcessLogListView communicationServerProcessLogListView;

        public CommunicationServerMasterDetailsView()
        {
            communicationServerListView = new CommunicationServerListView { Name = "communicationServerListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.NameText, GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.DescriptionText };
            communicationServerDetailsView = new CommunicationServerDetailsView { Name = "communicationServerDetailsView" };
            SetList(communicationServerListView, "Serwery komunikacji");
            AddTab(communicationServerDetailsView, "Szczegóły", "Szczegóły");
            communicationServerProcessListView = new CommunicationServerProcessListView { Name = "communicationServerProcessListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.NameText };
            AddTab(communicationServerProcessListView, "Procesy");
            communicationServerProcessLogListView = new CommunicationServerProcessLogListView { Name = "communicationServerProcessLogListView" };
            AddTab(communicationServerProcessLogListView, "Dziennik procesów");
            Name = "CommunicationServerMasterDetailsView";
        }
    }
}
