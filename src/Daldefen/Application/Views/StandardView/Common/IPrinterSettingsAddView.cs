using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Adds printer settings: name, printer and orientation.
    /// </summary>
    public interface IPrinterSettingsAddView : IAddView
    {
        string FullName { get; set; }
        string PrinterName { get; set; }
        bool Landscape { get; set; }
    }
}
