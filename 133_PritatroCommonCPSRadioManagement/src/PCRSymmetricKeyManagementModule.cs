/*
 * Declares an empty module class for symmetric key management; it has no members and no behavior.
 */
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Modularity;
namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    public class PCRSymmetricKeyManagementModule
    {
        
    }
}
