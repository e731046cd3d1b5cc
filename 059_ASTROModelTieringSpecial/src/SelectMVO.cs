using System;
using System.Collections.Generic;
using System.Linq;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The model, version and option choices of ASTRO radios: what the model-tiering files list
    /// for a family, model or entry, and what a flashcode holds.
    /// </summary>
    public class SelectMVO : ISelectMVO
    {
        private const string FPSOptionsModel = "SUPPORTEDFPSOPTIONS";
        private const string ModelNumberField = "RadInfoGeneralModelNumber_A8539";
        private const string FlashcodeField = "RadInfoFLASHportFLASHcode_A8132";

        #region ISelectMVO Members

        public List<HOption> GetAvailableOptionForModel(MVOEntry mvoEntry)
        {
            return ToHOptions(ModelTieringEngineFactory.GetInstance(mvoEntry).GetAvailableOptionForModel());
        }

        public List<string> GetAvailableOptionForTest(string modelNumber)
        {
            return ModelTieringEngineFactory.GetInstance(modelNumber).GetAvailableOptionForModel();
        }

        /// <summary>
        /// The options that batch programming may set: those the tiering files list under the
        /// SupportedFPSOptions product.
        /// </summary>
        public List<HOption> GetFPSOptions()
        {
            return ToHOptions(GetAvailableOptionForTest(FPSOptionsModel));
        }

        /// <summary>
        /// The options that the flashcode enables for the model.
        /// </summary>
        public List<OptionDesc> GetHOptions(string modelNumber, string flashCode)
        {
            using (FlashcodeTable table = new FlashcodeTable(ProductFamily.ASTRO))
            {
                table.InitTable(modelNumber);
                return FlashCodeUtility.GetHoptionsBasedOnFlashCode(table, flashCode).Where(option => option.Value).Select(option => option.Key).ToList();
            }
        }

        /// <summary>
        /// The models of the product that the version supports.
        /// </summary>
        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion Version, string productIdentifier, RegionName region)
        {
            return GetProducts(productFamily)
                .Where(product => product.ProductIdentifierNames.Any(name => name.name == productIdentifier))
                .SelectMany(product => product.Models)
                .Where(model => IsInVersionRange(model, Version))
                .Select(model => model.name).ToList();
        }

        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            return GetProducts(productFamily)
                .Where(product => IsInVersionRange(product, version))
                .SelectMany(product => product.ProductIdentifierNames)
                .Select(name => name.name).ToList();
        }

        public virtual List<SupportVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            return ModelTieringUtility.FindSupportedVerByProductFamily(ModelTieringEngineFactory.GetInstance().ModelTieringSupportedVersions, productFamily);
        }

        public bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName)
        {
            return ModelTieringEngineFactory.GetInstance(modelNumber).ModelTieringData.EvaluateOptions(aliasName);
        }

        public bool CheckAliasIsTure(MVOEntry mvo, string aliasName)
        {
            return ModelTieringEngineFactory.GetInstance(mvo).ModelTieringData.EvaluateOptions(aliasName);
        }

        /// <summary>
        /// The virtual option fields of the batch-programmable options of the entry's model.
        /// </summary>
        public List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion SecurityPartitionVersion)
        {
            return GetFPSTableOptions(mvoEntry).Select(option => option.OptionFieldName).Distinct().ToList();
        }

        /// <summary>
        /// The batch-programmable options whose field holds the option's value.
        /// </summary>
        public List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            return GetFPSTableOptions(mvoEntry)
                .Where(option => IsOptionValue(option, fpsFieldsValue))
                .Select(option => new HOption { OptionID = option.OptionID.ToString(), OptionTag = option.Name }).ToList();
        }

        /// <summary>
        /// Each batch-programmable option field as the option list shows it: True when the field
        /// holds the option's value.
        /// </summary>
        public Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            Dictionary<string, string> guiValues = new Dictionary<string, string>();
            foreach (Option option in GetFPSTableOptions(mvoEntry).Where(option => fpsFieldsValue.ContainsKey(option.OptionFieldName)))
            {
                guiValues[option.OptionFieldName] = IsOptionValue(option, fpsFieldsValue).ToString();
            }

            return guiValues;
        }

        /// <summary>
        /// The model number, flashcode, family and version of a document, from its virtual model
        /// and option records.
        /// </summary>
        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            IRecSet model = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel");
            IRecSet options = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            return new ASTROMVOEntry
            {
                Productfamily = doc.ProductLine,
                Version = new BLVersion(doc.CodeplugVersion),
                ModelNumber = model != null && model.TotalNum > 0 ? (model[0].GetField(ModelNumberField) as IStrField).Value : null,
                FlashCode = options != null && options.TotalNum > 0 ? (options[0].GetField(FlashcodeField) as IStrField).Value : null
            };
        }

        /// <summary>
        /// The options that some supported version of the family has.
        /// </summary>
        public HashSet<string> GetAvailableOptionForSupportedVersion(ProductFamily productFamily)
        {
            HashSet<string> options = new HashSet<string>();
            foreach (SupportVersion version in GetSupportedVersions(productFamily))
            {
                options.UnionWith(ModelTieringEngineFactory.GetInstance(new BLVersion(version.value), string.Empty).GetAvailableOptionForSupportedVersion());
            }

            return options;
        }

        #endregion

        private static List<HOption> ToHOptions(List<string> optionTags)
        {
            return optionTags.Select(tag => new HOption { OptionTag = tag }).ToList();
        }

        private static IEnumerable<ProductIdentifier> GetProducts()
        {
            return ModelTieringEngineFactory.GetInstance().ModelTieringHOptions.ProductIdentifiers
                .Where(product => !product.ProductIdentifierNames.Any(name => name.name == "SupportedFPSOptions"));
        }

        /// <summary>
        /// The products of the family: a product name's option is the condition, over the family
        /// asked for, under which the name is listed; a name without one serves every family.
        /// </summary>
        private static IEnumerable<ProductIdentifier> GetProducts(ProductFamily productFamily)
        {
            CModelTieringEngine engine = new CModelTieringEngine(PACType.ASTRO, true, new Dictionary<string, bool> { { productFamily.ToString(), true } }, string.Empty);
            return GetProducts().Where(product => product.ProductIdentifierNames.All(name => string.IsNullOrEmpty(name.option) || engine.ModelTieringData.EvaluateOptions(name.option)));
        }

        private static bool IsInVersionRange(BL.Constructor.ModelTiering.Engine.Version range, BLVersion version)
        {
            return version == null
                || ((string.IsNullOrEmpty(range.startVersion) || new BLVersion(range.startVersion) <= version)
                    && (string.IsNullOrEmpty(range.endVersion) || version <= new BLVersion(range.endVersion)));
        }

        private List<Option> GetFPSTableOptions(MVOEntry mvoEntry)
        {
            HashSet<string> fpsOptions = new HashSet<string>(GetAvailableOptionForTest(FPSOptionsModel));
            // The flashport asks with no entry: the options of no particular model.
            using (FlashcodeTable table = new FlashcodeTable(mvoEntry == null ? ProductFamily.ASTRO : mvoEntry.Productfamily))
            {
                table.InitTable(mvoEntry == null ? null : mvoEntry.ModelNumber);
                return table.FLASHcode.Where(option => fpsOptions.Contains(option.Name)).ToList();
            }
        }

        private static bool IsOptionValue(Option option, Dictionary<string, string> fieldValues)
        {
            string value;
            if (!fieldValues.TryGetValue(option.OptionFieldName, out value))
            {
                return false;
            }

            bool isOn;
            int bitsValue;
            return bool.TryParse(value, out isOn) ? isOn == (option.BitsValue != 0) : int.TryParse(value, out bitsValue) && bitsValue == option.BitsValue;
        }
    }
}
