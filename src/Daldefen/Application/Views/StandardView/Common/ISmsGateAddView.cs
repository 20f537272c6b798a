using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Adds an SMS gate: name, address, account and sender.
    /// </summary>
    public interface ISmsGateAddView : IAddView
    {
        string FullName { get; set; }
        string Address { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Sender { get; set; }
    }
}
