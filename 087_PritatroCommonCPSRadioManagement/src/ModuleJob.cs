/*
 * Declares ModuleJob, a class with only an empty parameterless constructor and no state or
 * behaviour.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    public class ModuleJob
    {
        public ModuleJob()
        {
        }
    }
}
