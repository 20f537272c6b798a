/*
 * Turns employees into PersonSelectorDto objects, one per employee in input order, copying the IDs
 * and names and passing false as the last argument. Empty input returns a new empty list.
 */
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class PersonSelectorDtoMapper
    {
        public List<PersonSelectorDto> Map(IList<Employee> employees)
        {
            if(employees.Empty()) return new List<PersonSelectorDto>();

            return employees.Select(employee =>
                new PersonSelectorDto(employee.ID, employee.DaldefenID, employee.UserFriendlyName, employee.FirstName,
                employee.LastName, employee.GroupName, false)).ToList();
        }
    }
}
