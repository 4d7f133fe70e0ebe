/*
 * Reports, as text, the version number of whichever assembly reads Version.
 */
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
                // GetCallingAssembly gives the caller's assembly, not the one containing this
                // class.
                return Assembly.GetCallingAssembly().GetName().Version.ToString();
            }
        }
    }
}
