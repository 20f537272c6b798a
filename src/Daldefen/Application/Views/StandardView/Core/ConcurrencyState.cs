namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// The concurrency states an optimistic-concurrency view gives its three copies of a record
    /// (and a list gives a deleted row), as values of the entities' ConcurrencyState.
    /// </summary>
    public static class ConcurrencyState
    {
        public const Dratara.Domain.Core.ConcurrencyState Orginal = Dratara.Domain.Core.ConcurrencyState.Orginal;
        public const Dratara.Domain.Core.ConcurrencyState Original = Dratara.Domain.Core.ConcurrencyState.Orginal;
        public const Dratara.Domain.Core.ConcurrencyState Current = Dratara.Domain.Core.ConcurrencyState.Current;
        public const Dratara.Domain.Core.ConcurrencyState Stored = Dratara.Domain.Core.ConcurrencyState.Stored;
        public const Dratara.Domain.Core.ConcurrencyState Deleted = Dratara.Domain.Core.ConcurrencyState.Deleted;
    }
}
