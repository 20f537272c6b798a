namespace Dratara.Domain.Security.Entities
{
    /// <summary>A role as a row of a dialog that picks roles.</summary>
    public class CheckableRole : Role
    {
        public bool Selected { get; set; }
    }
}
