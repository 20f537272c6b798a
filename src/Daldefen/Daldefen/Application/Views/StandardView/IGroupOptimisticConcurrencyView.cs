/*
 * Concurrency conflict view for groups: FillControls receives three versions of one Group, and the
 * two comment columns take settable captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IGroupOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(Group orginal, Group current, Group stored);
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
    }
}
