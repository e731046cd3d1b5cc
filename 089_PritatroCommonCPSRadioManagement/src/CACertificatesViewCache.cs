/*
 * Binds the generic package view cache to the CA certificate package type, optionally passing a
 * filter through to the base cache.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CACertificatesViewCache : PackageViewCache<CACertificates>
    {
        public CACertificatesViewCache( IFilter<CACertificates> filter = null)
            : base(Server.EntityModel.PackageType.CA_CERTIFICATES, filter)
        {

        }
    }
}
