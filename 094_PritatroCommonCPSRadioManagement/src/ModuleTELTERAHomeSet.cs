/*
 * Module class with only an empty constructor; it sets nothing up.
 */
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    public class ModuleTELTERAHomeSet
    {
        public ModuleTELTERAHomeSet()
        {
        }
    }
}
