using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView
{
    /// <summary>
    /// The operator's login and password; OK logs in, Cancel leaves.
    /// </summary>
    public interface ILoginView : IView
    {
        new ILoginViewEvents EventsHandler { get; set; }
        string Login { get; set; }
        string Password { get; }
    }
}
