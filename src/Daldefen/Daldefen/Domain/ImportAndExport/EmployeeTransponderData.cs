/*
 * Links a card number to an employee through EmployeeTAID. FactorTypeID may be null; UserID may
 * not.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeTransponderData
    {
        public string CardNumber { get; set; }
        public string Description { get; set; }
        public string EmployeeTAID { get; set; }
        public int? FactorTypeID { get; set; }
        public int UserID { get; set; }
    }
}
