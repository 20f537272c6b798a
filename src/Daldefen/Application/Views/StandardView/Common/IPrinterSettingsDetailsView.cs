using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// One of the ustawienia drukarek, read-only.
    /// </summary>
    public interface IPrinterSettingsDetailsView : IDetailsView
    {
        void FillControls(object printerSettings);
    }
}
