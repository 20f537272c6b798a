/*
 * Edit view holding the licensing server's address and its port number.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ILicensingServerSelectView : IEditView
    {
        string ServerAddress { get; set; }

        int Port { get; set; }
    }
}
