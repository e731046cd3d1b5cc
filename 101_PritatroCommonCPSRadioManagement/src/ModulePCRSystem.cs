/*
 * Declares the ModulePCRSystem class with no members, attributes or base type, so on its own it
 * carries no behavior.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Modularity;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.PCRSystem;
using Microsoft.Practices.Prism.Interactivity;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    public class ModulePCRSystem
    {
    }
}
