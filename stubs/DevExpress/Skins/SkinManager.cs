// Stand-in for DevExpress.Skins.SkinManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    /// <summary>Keeps registered skins; drawing stays plain.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins() => AllowFormSkins = true;

        public static void DisableFormSkins() => AllowFormSkins = false;

        public static void EnableMdiFormSkins()
        {
        }

        public List<Assembly> Assemblies { get; } = new List<Assembly>();

        public void RegisterAssembly(Assembly assembly) => Assemblies.Add(assembly);
    }
}
