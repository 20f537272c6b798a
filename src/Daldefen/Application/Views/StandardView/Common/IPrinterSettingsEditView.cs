using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Edits printer settings: name, printer and orientation.
    /// </summary>
    public interface IPrinterSettingsEditView : IEditView
    {
        string FullName { get; set; }
        string PrinterName { get; set; }
        bool Landscape { get; set; }
    }
}
