using System.Collections;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of bramki sms.
    /// </summary>
    public interface ISmsGateListView : IListView
    {
        void FillControls(IList rows);
    }
}
