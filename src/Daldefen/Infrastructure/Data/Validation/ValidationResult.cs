using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// The outcome of validating an object: valid when it holds no errors.
    /// </summary>
    public class ValidationResult
    {
        private readonly List<ValidationError> _errors = new List<ValidationError>();

        public bool IsValid => _errors.Count == 0;

        public IList<ValidationError> Errors => _errors.AsReadOnly();

        public void AddError(string propertyName, string message)
        {
            _errors.Add(new ValidationError(propertyName, message));
        }

        /// <summary>
        /// The messages about one property, in the order they were added.
        /// </summary>
        public IEnumerable<string> GetMessages(string propertyName)
        {
            return _errors.Where(error => error.PropertyName == propertyName).Select(error => error.Message);
        }
    }
}
