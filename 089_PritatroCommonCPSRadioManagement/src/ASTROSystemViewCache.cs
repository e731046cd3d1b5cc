/*
 * Caches AstroSystem rows for a view, handing the base ViewCache an ASTROSystemViewProvider scoped
 * to the given group id.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROSystemViewCache : ViewCache<AstroSystem>
    {
        public ASTROSystemViewCache(Guid? groupId) : base(new ASTROSystemViewProvider(groupId))
        {
        }
    }
}
