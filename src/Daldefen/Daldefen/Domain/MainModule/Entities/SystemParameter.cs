namespace Dratara.Daldefen.Domain.MainModule.Entities
{
    /// <summary>A named system parameter and its value.</summary>
    public class SystemParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
