using System;
using System.Collections.Generic;

namespace Dratara.Daldefen.Infrastructure.Data.Schema
{
    /// <summary>
    /// Brings a database's schema up to the program's: the schema scripts not yet applied.
    /// </summary>
    public interface IDatabaseSchemaMigrationService
    {
        /// <summary>
        /// The names of the scripts not yet applied to the database, in the order they apply.
        /// </summary>
        IList<string> GetPendingScripts();

        /// <summary>
        /// Applies the pending scripts one by one, each in its own transaction, telling the name of
        /// each script and the percent done before it.
        /// </summary>
        void ApplyPendingScripts(Action<string, int> progress);
    }
}
