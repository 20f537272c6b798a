// Stand-in for DevExpress.Utils.Behaviors.BehaviorManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void Attach<T>(Control control, Action<T> setup)
        {
        }
    }
}
