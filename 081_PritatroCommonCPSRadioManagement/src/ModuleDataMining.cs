/*
 * Declares an empty class in the data-mining namespace, with no members, attributes or base type.
 */
using Microsoft.Practices.Prism.Modularity;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public class ModuleDataMining
    {


    }
}
