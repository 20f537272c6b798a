/*
 * Supplies employee absences, one entry per day, as a list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmploeyeeAbsenceImporter
    {
        IList<EmployeeAbsenceData> GetEmployeeAbsencesData();
    }
}
