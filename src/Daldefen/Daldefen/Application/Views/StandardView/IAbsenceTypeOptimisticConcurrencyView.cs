using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeOptimisticConcurrencyView : IOptimisticConcurrencyView, IAbsenceTypeOptimisticConcurrencyViewLocalizableElements
    {
        new IAbsenceTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType orginal, AbsenceType current, AbsenceType stored);
        void FillEventTypes(IList<EventType> eventTypes);
    }
}
