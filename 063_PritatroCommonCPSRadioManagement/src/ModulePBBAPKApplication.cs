/*
 * Declares an empty class whose only member is a parameterless constructor that does nothing. It
 * has no state, imports or export attribute, so creating it has no effect on the other types in
 * this namespace.
 */
using System.ComponentModel.Composition;

using Microsoft.Practices.Prism.Regions;

using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.PBBAPKApplication;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PBBAPKApplication
{
    public class ModulePBBAPKApplication
    {
        public ModulePBBAPKApplication()
        {
        }
    }
}
