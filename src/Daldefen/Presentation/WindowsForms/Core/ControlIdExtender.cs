using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Extender that gives each control of a view an identifier (the designer sets it through
    /// SetControlId). A control without an identifier of its own is identified by its name.
    /// </summary>
    [ProvideProperty("ControlId", typeof(Control))]
    public class ControlIdExtender : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, string> _ids = new Dictionary<Control, string>();

        public ControlIdExtender()
        {
        }

        public ControlIdExtender(IContainer container)
        {
            container.Add(this);
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public string GetControlId(Control control)
        {
            string id;
            return _ids.TryGetValue(control, out id) && !string.IsNullOrEmpty(id) ? id : control.Name;
        }

        public void SetControlId(Control control, string value)
        {
            if (string.IsNullOrEmpty(value))
                _ids.Remove(control);
            else
                _ids[control] = value;
        }
    }
}
