namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// A wrong value: the property that holds it and the message for the user.
    /// </summary>
    public class ValidationError
    {
        public ValidationError(string propertyName, string message)
        {
            PropertyName = propertyName;
            Message = message;
        }

        public string PropertyName { get; }

        public string Message { get; }
    }
}
