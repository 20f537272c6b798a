using System;

namespace Dratara.Application
{
    /// <summary>
    /// The start and end of the application, in the order the host calls them: CheckLicense, Init,
    /// Run, CustomizeServiceContainerToWorkMode, and Close.
    /// </summary>
    public interface IAppExt : IApp
    {
        event EventHandler<AppRestartEventArgs> AppRestart;

        bool CheckLicense();

        bool Init();

        bool Run();

        void CustomizeServiceContainerToWorkMode();

        void Close();
    }
}
