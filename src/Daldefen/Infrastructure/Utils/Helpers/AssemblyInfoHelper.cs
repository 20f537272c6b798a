/*
 * Reads an assembly's product name and version by reflection, giving an empty text instead of null
 * when the assembly or a value is missing.
 */
using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Reads the product name and version of an assembly.
    /// </summary>
    public class AssemblyInfoHelper
    {
        private readonly Assembly _assembly;

        public AssemblyInfoHelper(Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// Without an AssemblyProductAttribute, or when its Product is null, the assembly's simple
        /// name is used instead.
        /// </summary>
        public string Product => _assembly?.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? _assembly?.GetName().Name ?? string.Empty;

        public string AssemblyVersion => _assembly?.GetName().Version?.ToString() ?? string.Empty;
    }
}
