/*
 * Lists supported versions per product family by filtering a new ASTRO tiering engine's versions,
 * caching each family's list so each instance builds the engine once per family.
 */
using System.Collections.Generic;
using ASTRO.ModelTiering.Special;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Converged.ModelTiering.Special
{
    public class SelectMVO : ASTRO.ModelTiering.Special.SelectMVO, ISelectMVO
    {
        private Dictionary<ProductFamily, List<SupportVersion>> supportedVersionCache = new Dictionary<ProductFamily, List<SupportVersion>>();
        public override List<SupportVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            // One lock guards the whole dictionary, so a slow first lookup for one family blocks
            // lookups for all others.
            lock (supportedVersionCache)
            {
                if (!supportedVersionCache.ContainsKey(productFamily))
                {
                    supportedVersionCache[productFamily] = GetSupportedVersions_internal(productFamily);
                }
                // The cached list itself is returned, so a caller that modifies it changes what
                // later calls see.
                return supportedVersionCache[productFamily];
            }
        }

        private List<SupportVersion> GetSupportedVersions_internal(ProductFamily productFamily)
        {
            var engine = new CModelTieringEngine(Pritatro.CommonCPS.Server.EntityModel.PACType.ASTRO, false, new Dictionary<string, bool>(), string.Empty);
            return ModelTieringUtility.FindSupportedVerByProductFamily(engine.ModelTieringSupportedVersions, productFamily);
        }
    }
}
