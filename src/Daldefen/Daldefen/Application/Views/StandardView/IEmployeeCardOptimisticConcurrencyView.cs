using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEmployeeCardOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(Daldefen.Domain.Entities.EmployeeCard orginal, Daldefen.Domain.Entities.EmployeeCard current, Daldefen.Domain.Entities.EmployeeCard stored);
        string GridColumnCardNumberCaption { get; set; }
    }
}
