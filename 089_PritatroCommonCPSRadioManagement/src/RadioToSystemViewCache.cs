/*
 * Caches the AstroSystem rows linked to one radio, using a RadioToSystemViewProvider built from
 * that radio's uuid.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioToSystemViewCache : ViewCache<AstroSystem>
    {
        public RadioToSystemViewCache(Guid radioUuid) : base(new RadioToSystemViewProvider(radioUuid))
        {
        }
    }
}
