// Stand-in for DevExpress.XtraEditors.Mask.MaskSettings of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Mask settings set by name.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public string MaskExpression { get; set; }

        public void Set(string name, object value) => _values[name] = value;

        public object Get(string name) => _values.TryGetValue(name, out var value) ? value : null;

        public T Configure<T>() where T : new() => new T();
    }
}
