/*
 * Declares a view cache of AstroSystem items for an optional group. Its constructor builds an
 * ASTROSystemDuplicateRadiosViewProvider from the nullable group id and hands that provider to the
 * base ViewCache.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using System;

using Radio = Pritatro.CommonCPS.Server.EntityModel.Radio;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROSystemDuplicateRadiosViewCache : ViewCache<AstroSystem>
    {
        public ASTROSystemDuplicateRadiosViewCache(Guid? groupId) : base(new ASTROSystemDuplicateRadiosViewProvider(groupId))
        {            
        }
    }
}
