/*
 * Declares an empty module class that has only a parameterless constructor and no behavior.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
    public class ModulePCRSymmetricKey
    {
        public ModulePCRSymmetricKey()
        {
        }
    }
}
