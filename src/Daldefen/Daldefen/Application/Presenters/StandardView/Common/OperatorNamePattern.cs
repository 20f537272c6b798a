namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using Dratara.Daldefen.Domain.Entities;

    /// <summary>
    /// An operator's name and login made from an employee by a pattern: {Imię}, {Nazwisko}, {I}
    /// (the first name's initial) and {ID} (the employee's identifier) are replaced; a login is in
    /// small letters without Polish letters or spaces.
    /// </summary>
    public static class OperatorNamePattern
    {
        public static readonly string[] NamePatterns = { "{Imię} {Nazwisko}", "{Nazwisko} {Imię}" };

        public static readonly string[] LoginPatterns = { "{Imię}.{Nazwisko}", "{I}{Nazwisko}", "{Nazwisko}{ID}" };

        public static string Name(string pattern, Employee employee)
        {
            string firstName = employee.FirstName ?? string.Empty;
            return (pattern ?? string.Empty)
                .Replace("{Imię}", firstName)
                .Replace("{Nazwisko}", employee.LastName ?? string.Empty)
                .Replace("{I}", firstName.Length > 0 ? firstName.Substring(0, 1) : string.Empty)
                .Replace("{ID}", employee.DaldefenID ?? string.Empty)
                .Trim();
        }

        public static string Login(string pattern, Employee employee)
        {
            string text = Name(pattern, employee).ToLowerInvariant().Replace('ł', 'l');
            string plain = new string(text.Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && !char.IsWhiteSpace(c)).ToArray());
            return plain.Normalize(NormalizationForm.FormC);
        }
    }
}
