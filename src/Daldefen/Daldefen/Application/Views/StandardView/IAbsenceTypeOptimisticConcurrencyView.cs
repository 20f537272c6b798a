/*
 * Contract for resolving an absence type save conflict: FillControls shows three versions side by
 * side, the original, the current edit and the stored one, with event types for their lookups.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeOptimisticConcurrencyView : IOptimisticConcurrencyView, IAbsenceTypeOptimisticConcurrencyViewLocalizableElements
    {
        new IAbsenceTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType orginal, AbsenceType current, AbsenceType stored);
        void FillEventTypes(IList<EventType> eventTypes);
    }
}
