using System.Reflection;

namespace Utilities
{
    public class AssemblyInformation
    {
        public AssemblyInformation()
        {
        }

        public static string Version
        {
            get
            {
                Assembly assembly = Assembly.GetCallingAssembly();
                return assembly.GetName().Version.ToString();
            }
        }
    }
}
