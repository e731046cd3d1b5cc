/*
 * Declares an empty class with a parameterless constructor. Nothing is initialised, registered or
 * loaded here.
 */
#region Using Directives

using System.ComponentModel.Composition;
using System.Windows;

using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Global;

#endregion



namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    public class ModulePCRManageSystem
    {

        public ModulePCRManageSystem()
        {

        }
    }
}
