using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Radio Management System view cache; implements ViewCache abstract class
    /// </summary>		
    public class PCRSystemViewCache : ViewCache<PCRSystem>
    {
        /// <summary>
        /// A null groupId is passed as is to the provider. The filter is null, so every fetched
        /// item is kept.
        /// </summary>
        public PCRSystemViewCache(Guid? groupId)
            : base(new PCRSystemViewProvider(groupId), null)
        {
        }
    }
}
