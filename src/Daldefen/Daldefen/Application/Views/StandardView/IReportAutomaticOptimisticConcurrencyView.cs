using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Command;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enum;
using Dratara.Daldefen.Presentation.Utils.Resources;
using Dratara.Domain.Common;
using Dratara.Infrastructure.Utils.Language;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IReportAutomaticOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(ReportAutomatic orginal, ReportAutomatic current, ReportAutomatic stored);
    }
}
