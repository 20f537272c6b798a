using System.Collections.Generic;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorListView : IOperatorListView
    {
        new IDaldefenOperatorListViewEvents EventsHandler { get; set; }
        void AddRowsAndSelectIt(object data);
        void ResetPasswordButtonEnabled(bool enabled);
        string ButtonAddSerialText { get; set; }
        string ButtonResetPasswordText { get; set; }
    }
}
