using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dratara.Infrastructure.Data.Validation.Extensions
{
    public static class DataAnnotationsExtension
    {
        /// <summary>
        /// Checks the object's data annotations ([Required], [StringLength], ...) and gives one
        /// error per broken rule and property.
        /// </summary>
        public static ValidationResult ValidateAnnotations(this object instance)
        {
            var results = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
            Validator.TryValidateObject(instance, new ValidationContext(instance), results, true);
            var validationResult = new ValidationResult();
            foreach (var result in results)
            {
                var memberNames = new List<string>(result.MemberNames);
                if (memberNames.Count == 0)
                {
                    memberNames.Add(string.Empty);
                }
                foreach (var memberName in memberNames)
                {
                    validationResult.AddError(memberName, result.ErrorMessage);
                }
            }
            return validationResult;
        }
    }
}
