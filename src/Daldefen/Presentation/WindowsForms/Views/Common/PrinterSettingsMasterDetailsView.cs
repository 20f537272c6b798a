/*
 * Combines the list view and the read-only details view into one master-details screen. SetList
 * places the list under its caption, and AddTab adds the details view as one tab captioned
 * "Szczegóły". Both child views are created in the constructor and kept in fields for the life of
 * the screen.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views;

namespace Dratara.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class PrinterSettingsMasterDetailsView : TabbedMasterDetailsView, IPrinterSettingsMasterDetailsView
    {
        private PrinterSettingsListView printerSettingsListView;
        private PrinterSettingsDetailsView printerSettingsDetailsView;

        public PrinterSettingsMasterDetailsView()
        {
            printerSettingsListView = new PrinterSettingsListView { Name = "printerSettingsListView" };
            printerSettingsDetailsView = new PrinterSettingsDetailsView { Name = "printerSettingsDetailsView" };
            // The list is set before the details tab is added.
            SetList(printerSettingsListView, "Ustawienia drukarek");
            AddTab(printerSettingsDetailsView, "Szczegóły", "Szczegóły");
            Name = "PrinterSettingsMasterDetailsView";
        }
    }
}
