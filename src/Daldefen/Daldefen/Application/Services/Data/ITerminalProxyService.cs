/*
 * Data operations for terminals: lookup by ID or all at once, a count, and add, update and delete,
 * where Add returns the new ID.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface ITerminalProxyService
    {
        Terminal GetById(int id);

        IList<Terminal> GetAll();

        int Count();

        void Delete(Terminal terminal, bool autoUnlink, bool ignoreConcurrency);

        /// <summary>Saves a new terminal and returns its ID.</summary>
        int Add(Terminal terminal);

        void Update(Terminal terminal);
    }
}
