using System.Reflection;

namespace ASTRO.RadioFeatures.CompileLogic
{
    public class AssemblyHelper
    {
        /// <summary>
        /// return the assembly for the application
        /// </summary>
        public Assembly GetAssembly()
        {
            // Returns the assembly that contains this class, not the entry assembly of the
            // application.
            return Assembly.GetExecutingAssembly();
        }
    }
}
