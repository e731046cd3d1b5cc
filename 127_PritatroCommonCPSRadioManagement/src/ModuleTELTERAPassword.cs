/*
 * Declares a module class whose constructor has no body and which holds no state.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    public class ModuleTELTERAPassword
    {
        public ModuleTELTERAPassword()
        {
     
        }  
    }
}
