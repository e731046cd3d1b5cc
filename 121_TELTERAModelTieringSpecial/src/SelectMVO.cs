/*
 * Answers model and option queries by building a fresh CModelTieringEngine for each call. There
 * are three kinds of engine. One has only a model number as its option. One has an entry's options
 * plus its model number. One has an empty option dictionary, for catalog lookups such as product
 * identifiers, model numbers and available options. Only supported versions are cached, per
 * product family, under a lock. The FPS methods return empty lists or echo their input.
 */
using System.Collections.Generic;
using System.Linq;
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
        /// Filled lazily by GetSupportedVersions and never cleared; the dictionary itself serves as
        /// the lock object.
        /// </summary>
        private Dictionary<ProductFamily, List<SupportVersion>> supportedVersionCache = new Dictionary<ProductFamily, List<SupportVersion>>();

        #region ISelectMVO Members

        public List<HOption> GetFPSOptions()
        {
            return new List<HOption>();
        }

        /// <summary>
        /// The lock makes the check-and-fill atomic, so concurrent callers for one family build the
        /// list once; all callers then share the same list instance, so changing it changes later
        /// results.
        /// </summary>
        public virtual List<SupportVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            lock (supportedVersionCache)
            {
                if (!supportedVersionCache.ContainsKey(productFamily))
                    supportedVersionCache[productFamily] = GetSupportedVersions_internal(productFamily);
                return supportedVersionCache[productFamily];
            }
        }

        private List<SupportVersion> GetSupportedVersions_internal(ProductFamily productFamily)
        {
            // Uses the false flag and empty options, unlike the catalog lookups below; the utility
            // narrows the engine's full version list to the requested family.
            CModelTieringEngine mte = new CModelTieringEngine(PACType.TELTERA, false, new Dictionary<string, bool>(), string.Empty);
            return ModelTieringUtility.FindSupportedVerByProductFamily(mte.ModelTieringSupportedVersions, productFamily);
        }

        public List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion SecurityPartitionVersion)
        {
            return new List<string>();
        }

        /// <summary>
        /// The options the tiering data gives the entry's model and options.
        /// </summary>
        public List<HOption> GetAvailableOptionForModel(MVOEntry mvoEntry)
        {
            // Each tag becomes an HOption with only OptionTag set.
            return GetEngine(mvoEntry).GetAvailableOptionForModel().Select(tag => new HOption { OptionTag = tag }).ToList();
        }

        /// <summary>
        /// Only the model number is active here, so no entry options widen the result.
        /// </summary>
        public List<string> GetAvailableOptionForTest(string modelNumber)
        {
            return GetEngine(modelNumber).GetAvailableOptionForModel();
        }

        /// <summary>
        /// TELTERA radios have no flashcode and no batch-programmable options (GetFPSOptions), so
        /// no flashcode or FPS field enables an option.
        /// </summary>
        public List<OptionDesc> GetHOptions(string modelNumber, string flashCode)
        {
            return new List<OptionDesc>();
        }

        public List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            return new List<HOption>();
        }

        public Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            return fpsFieldsValue;
        }

        public bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName)
        {
            // productFamily is ignored; the alias is evaluated against an engine whose sole option
            // is the model number.
            return GetEngine(modelNumber).ModelTieringData.EvaluateOptions(aliasName);
        }

        public bool CheckAliasIsTure(MVOEntry mvo, string aliasName)
        {
            // Unlike CheckModelNumberInAliasMap, the entry's own options also count when the alias
            // is evaluated.
            return GetEngine(mvo).ModelTieringData.EvaluateOptions(aliasName);
        }

        /// <summary>
        /// The products and their models as the tiering data lists them.
        /// </summary>
        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            CModelTieringEngine mte = new CModelTieringEngine(PACType.TELTERA, true, new Dictionary<string, bool>(), string.Empty);
            // Family, version and region are not used; names are flattened across identifiers, so
            // identifiers named [A] and [B, C] yield [A, B, C].
            return mte.ModelTieringHOptions.ProductIdentifiers.SelectMany(p => p.ProductIdentifierNames).Select(n => n.name).ToList();
        }

        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion Version, string productIdentifier, RegionName region)
        {
            CModelTieringEngine mte = new CModelTieringEngine(PACType.TELTERA, true, new Dictionary<string, bool>(), string.Empty);
            // Matches by exact, case-sensitive name and collects models from every matching
            // identifier; an unknown identifier yields an empty list.
            return mte.ModelTieringHOptions.ProductIdentifiers.Where(p => p.ProductIdentifierNames.Any(n => n.name == productIdentifier)).SelectMany(p => p.Models).Select(m => m.name).ToList();
        }

        public HashSet<string> GetAvailableOptionForSupportedVersion(ProductFamily productFamily)
        {
            // productFamily is not used; the result always comes from the engine with empty
            // options.
            CModelTieringEngine mte = new CModelTieringEngine(PACType.TELTERA, true, new Dictionary<string, bool>(), string.Empty);
            return mte.GetAvailableOptionForSupportedVersion();
        }

        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            // doc is not read; the entry carries only the product family, with no model number or
            // options.
            MVOEntry mvo = new MVOEntry();
            mvo.Productfamily = ProductFamily.VVS;
            return mvo;
        }

        #endregion

        private static CModelTieringEngine GetEngine(string modelNumber)
        {
            // An empty version string is passed, so no entry version applies.
            return new CModelTieringEngine(PACType.TELTERA, true, new Dictionary<string, bool> { { modelNumber, true } }, string.Empty);
        }

        /// <summary>
        /// The engine over the entry's model number and options, as 059's factory builds it; an
        /// entry read from a document (GetMVOEntryFromBLDocument) has no option list.
        /// </summary>
        private static CModelTieringEngine GetEngine(MVOEntry mvo)
        {
            Dictionary<string, bool> options = new Dictionary<string, bool>();
            foreach (HOption hOption in mvo.Options ?? new List<HOption>())
            {
                // Tags are upper-cased invariantly, so "abc" and "ABC" become one key, and indexer
                // assignment keeps duplicate tags from throwing.
                options[hOption.OptionTag.ToUpperInvariant()] = true;
            }
            // Assigned after the option loop, so the model number stays true even if an option tag
            // matches it.
            options[mvo.ModelNumber] = true;
            return new CModelTieringEngine(PACType.TELTERA, true, options, ModelTieringConsts.GetVersion(mvo));
        }
    }
}
