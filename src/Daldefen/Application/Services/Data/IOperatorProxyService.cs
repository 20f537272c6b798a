using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Operators of the data source.
    /// </summary>
    public interface IOperatorProxyService
    {
        Operator GetById(int id);

        Operator GetListItemById(int id);

        Operator GetTreeListItemById(int id);

        IList<Operator> GetAllTreeListItems();

        int Count();

        /// <summary>
        /// Stores a new operator and returns its id.
        /// </summary>
        int Add(Operator systemOperator);

        void Update(Operator systemOperator);

        void Delete(Operator systemOperator, bool deleteWithAutoUnlink, bool withoutConcurrencyCheck);
    }
}
