using DomainConcurrencyState = Dratara.Domain.Core.ConcurrencyState;

namespace Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency
{
    /// <summary>
    /// The copies an optimistic-concurrency view shows, under the name some views use.
    /// </summary>
    public static class ConcurrencyStateType
    {
        public const DomainConcurrencyState Original = DomainConcurrencyState.Orginal;
        public const DomainConcurrencyState Current = DomainConcurrencyState.Current;
        public const DomainConcurrencyState Stored = DomainConcurrencyState.Stored;
    }
}
