/*
 * Declares a public class with no members in the home-set editor namespace, so nothing in this
 * file runs, holds state or needs calls in any order.
 */
using System.ComponentModel.Composition;

using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;

 

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;



namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public class ModuleTELTERAHomeSetEditor
    {
    }
}
