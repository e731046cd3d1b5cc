using System.Collections.Generic;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;

namespace TELTERA.ModelTiering.Special
{
    public class SelectMVO : ISelectMVO
    {
        /// <summary>
        /// One list per family, filled on first request and reused afterwards.
        /// </summary>
        private Dictionary<ProductFamily, List<SupportVersion>> supportedVersionCache = new Dictionary<ProductFamily, List<SupportVersion>>();

        #region ISelectMVO Members

        public List<HOption> GetFPSOptions()
        {
            return new List<HOption>();
        }

        public virtual List<SupportVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            // The lock makes the check-and-fill atomic, so concurrent callers build each family's
            // list once.
            lock (supportedVersionCache)
            {
                if (!supportedVersionCache.ContainsKey(productFamily))
                    supportedVersionCache[productFamily] = GetSupportedVersions_internal(productFamily);
                // Callers share the cached list instance, so changes to it are seen by later
                // calls.
                return supportedVersionCache[productFamily];
            }
        }

        private List<SupportVersion> GetSupportedVersions_internal(ProductFamily productFamily)
        {
            // An engine with no options and an empty version is enough to read the supported
            // version table.
            CModelTieringEngine mte = new CModelTieringEngine(PACType.CPS, false, new Dictionary<string, bool>(), string.Empty);
            return ModelTieringUtility.FindSupportedVerByProductFamily(mte.ModelTieringSupportedVersions, productFamily);
        }

        public List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion SecurityPartitionVersion)
        {
            return new List<string>();
        }

        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            // Always returns a fresh VVS entry; nothing is read from the document.
            MVOEntry mvo = new MVOEntry();
            mvo.Productfamily = ProductFamily.VVS;
            return mvo;
        }

        #endregion
    }
}
