using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Service;
using BL.Constructor.Service;
using BL.Core.Interface;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The P25 family's metadata ships in Converged.Metadata (047) and Common.Metadata (041). The
    // plug-ins the Converged repository loads by file name are built into bin/ by FrontEnd.sln;
    // the family's model-tiering assembly is not built in the tree: where it is missing from bin/,
    // the test compiles a stand-in under its name, which hands the entry to the engine.
    [Collection("RF handlers")]
    public class BLCompileConstructorTests
    {
        private const string ModelTieringSource = @"
using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
namespace P25Lecacy.ModelTiering.Special
{
    public class ModelTiering : ModelTieringBase, IModelTiering
    {
        public ModelTiering(IBLDocument doc, MVOEntry mvo, ActionTypes action)
        {
            ProductFamily = ProductFamily.P25;
            actionType = action;
            var options = new Dictionary<string, bool>();
            BuildCommonAliasDic(options, ProductFamily);
            if (mvo != null && mvo.Options != null)
                foreach (HOption option in mvo.Options)
                    options[option.OptionTag.ToUpperInvariant()] = true;
            isNoMVO = mvo == null || string.IsNullOrEmpty(mvo.ModelNumber);
            curModel = isNoMVO ? string.Empty : mvo.ModelNumber;
            options[""NOMVO""] = isNoMVO;
            mte = new CModelTieringEngine(PACType.P25Lecacy, true, options, mvo == null || mvo.Version == null ? string.Empty : mvo.Version.ToString());
        }
        protected override PACType CurPac { get { return PACType.P25Lecacy; } }
        protected override void ProcessDefaultValuesPerRecord(IField blField) { }
        public void ProcessField(IField blField) { ProcessFieldInternal(blField, false); }
        public void ProcessRecordset(IRecSet blRecset) { ProcessRecset(blRecset); }
        public void ProcessSpecailRecordset(IRecSet blRecset) { }
        public List<KeyValuePair<string, bool>> GetPCIBitsToBeSet(string strHostVersion) { return new List<KeyValuePair<string, bool>>(); }
        public List<string> GetPCIFields() { return mte.PCIFieldsAndUpdateCriteria.Keys.ToList(); }
        public Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName) { return GetMTFDataInCurrentMVO(fieldsName); }
        public bool ValidateModelNumberAndFlashcode() { return mte.IsModelNumberValid(curModel); }
        public void SetPossibleFPSDefaultValue(IField blField) { }
        public void RemoveNodeFromStructureForPacking(IBLDocument doc) { }
        private string curModel = string.Empty;
        public static MVOEntry CreateEntry(ProductFamily productFamily, BLVersion version, RegionName region, string modelNumber)
        { return new MVOEntry { Productfamily = productFamily, Version = version, Region = region, ModelNumber = modelNumber }; }
    }

    public class SelectMVO : ISelectMVO
    {
        private static CModelTieringEngine Engine() { return new CModelTieringEngine(PACType.P25Lecacy, true, new Dictionary<string, bool>(), string.Empty); }
        public List<SupportVersion> GetSupportedVersions(ProductFamily productFamily) { return ModelTieringUtility.FindSupportedVerByProductFamily(Engine().ModelTieringSupportedVersions, productFamily); }
        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        { return Engine().ModelTieringHOptions.ProductIdentifiers.SelectMany(p => p.ProductIdentifierNames).Select(n => n.name).ToList(); }
        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion Version, string productIdentifier, RegionName region)
        { return Engine().ModelTieringHOptions.ProductIdentifiers.Where(p => p.ProductIdentifierNames.Any(n => n.name == productIdentifier)).SelectMany(p => p.Models).Select(m => m.name).ToList(); }
        public List<HOption> GetAvailableOptionForModel(MVOEntry mvoEntry) { return new List<HOption>(); }
        public List<string> GetAvailableOptionForTest(string modelNumber) { return new List<string>(); }
        public List<HOption> GetFPSOptions() { return new List<HOption>(); }
        public List<OptionDesc> GetHOptions(string modelNumber, string flashCode) { return new List<OptionDesc>(); }
        public bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName) { return false; }
        public bool CheckAliasIsTure(MVOEntry mvo, string aliasName) { return false; }
        public List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion SecurityPartitionVersion) { return new List<string>(); }
        public List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue) { return new List<HOption>(); }
        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc) { return new MVOEntry { Productfamily = doc.ProductLine }; }
        public Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue) { return fpsFieldsValue; }
        public HashSet<string> GetAvailableOptionForSupportedVersion(ProductFamily productFamily) { return Engine().GetAvailableOptionForSupportedVersion(); }
    }

    // Opening a configuration asks each top record's minimum options: the P25 models require none.
    public class OptionMismatchCheck : IOptionMismatch
    {
        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records) { return records.ToDictionary(r => r, r => new OptionsCollection()); }
        public List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds) { throw new System.NotSupportedException(); }
        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg) { throw new System.NotSupportedException(); }
        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions) { throw new System.NotSupportedException(); }
        public void AddMismatchOptionsToMVOEntry(Configuration config, List<RadioFeatureSet> mismatchOptions, ProductFamily productFamily, MVOEntry mvoEntry) { throw new System.NotSupportedException(); }
    }
}";

        internal static void PlaceP25Handlers()
        {
            BLRFHooksTests.CompileIntoBin("P25Lecacy.ModelTiering.Special.dll", ModelTieringSource,
                "BL.Compile.Interface.dll", "Pritatro.Common.Communication.dll", "BL.Constructor.Interface.dll", "BL.Constructor.ModelTiering.dll");
        }

        private static MVOEntry Entry(params string[] options)
        {
            return new MVOEntry
            {
                Productfamily = ProductFamily.P25,
                Version = new BLVersion("R01.00.00"),
                ModelNumber = "M25K",
                Options = options.Select(o => new HOption { OptionTag = o }).ToList()
            };
        }

        private static IBLDocument DefaultConfiguration(params string[] options)
        {
            PlaceP25Handlers();
            return BLLoaderFactory.Instance(PACType.P25Lecacy).GenerateDefaultConfiguration(ProductFamily.P25, Entry(options), false);
        }

        private static PbaObject CompileChangedConfiguration()
        {
            IBLDocument doc = DefaultConfiguration();
            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            ((IStrField)zones[1]["ZoneName"]).Value = "Alpha";
            ((IIntegerField)zones[1]["ZoneNumber"]).Value = 7;
            ((IBoolField)zones[1]["ZoneScan"]).Value = true;
            ((IIntegerField)doc.Root.GetRecSetOfTopLevel("RadioWide")[0]["TxPower"]).Value = 9;
            return CompileServiceSingleton.Instance.Compile(doc);
        }

        private static IBLDocument Decompile(PbaObject pba)
        {
            IBLDocument target = BLLoaderFactory.Instance(PACType.P25Lecacy).GenerateDefaultConfigurationStructure(ProductFamily.P25, Entry(), true);
            return CompileServiceSingleton.Instance.Decompile(target, pba, null);
        }

        [Fact]
        public void DefaultConfigurationIsBuiltFromTheSetStructure()
        {
            IBLDocument doc = DefaultConfiguration();

            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            Assert.Equal(2, zones.TotalNum);
            Assert.Equal("Zone", zones[0]["ZoneName"].GetFieldValue());
            Assert.Equal(1, zones[1]["ZoneNumber"].GetFieldValue());
            IRecSet radioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            Assert.Equal(1, radioWide.TotalNum);
            Assert.Equal(5, radioWide[0]["TxPower"].GetFieldValue());
            Assert.Equal(true, radioWide[0]["Beep"].GetFieldValue());
        }

        [Fact]
        public void CompiledImageDecompilesToAnEqualDocument()
        {
            PbaObject pba = CompileChangedConfiguration();
            Assert.Equal(3, pba.CodeplugData.DataPartitions.Single().DataBlocks.Count);

            IBLDocument doc = Decompile(pba);

            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            Assert.Equal(2, zones.TotalNum);
            Assert.Equal("Zone", zones[0]["ZoneName"].GetFieldValue());
            Assert.Equal("Alpha", zones[1]["ZoneName"].GetFieldValue());
            Assert.Equal(7, zones[1]["ZoneNumber"].GetFieldValue());
            Assert.Equal(true, zones[1]["ZoneScan"].GetFieldValue());
            IRecSet radioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            Assert.Equal(9, radioWide[0]["TxPower"].GetFieldValue());
            Assert.Equal("M25K", radioWide[0]["ModelNumber"].GetFieldValue());
        }

        [Fact]
        public void ImageExportsAsXml()
        {
            string xml = CompileServiceSingleton.Instance.ConvertPBA2XML(CompileChangedConfiguration(), ProductFamily.P25, null);

            Assert.Contains("<BLOCK Name=\"Zones\">", xml);
            Assert.Contains("<FIELD Name=\"ZoneName\" Value=\"Alpha\" />", xml);
            Assert.Contains("<FIELD Name=\"TxPower\" Value=\"9\" />", xml);
        }

        [Fact]
        public void FieldTheModelOptionsDoNotAllowIsTieredOut()
        {
            IBLDocument doc = DefaultConfiguration();
            IField backlight = doc.Root.GetRecSetOfTopLevel("RadioWide")[0]["Backlight"];
            Assert.True(backlight.TieredOut);
            Assert.False(backlight.Visible);

            MVOHandlerFactory.Instance(PACType.P25Lecacy).ApplyMVO(doc, Entry("H01"));

            Assert.False(backlight.TieredOut);
            Assert.True(backlight.Visible);
        }

        [Fact]
        public void SupportedVersionsAndModelNumbersComeFromTheModelTieringData()
        {
            PlaceP25Handlers();
            var handler = MVOHandlerFactory.Instance(PACType.P25Lecacy);

            Assert.Equal(new[] { "1.0.0", "2.0.0" }, handler.GetSupportedVersions(ProductFamily.P25).Select(v => v.ToString()));
            Assert.Equal(new[] { "P25 Portable", "APX Portable" }, handler.GetProductIdentifierList(ProductFamily.P25, new BLVersion("R01.00.00"), RegionName.None));
            Assert.Equal(new[] { "M25K", "M25L" }, handler.GetModelNumberList(ProductFamily.P25, new BLVersion("R01.00.00"), "P25 Portable", RegionName.None));
            Assert.True(CompileServiceSingleton.Instance.IsSupportedCPVersion(ProductFamily.P25, "R02.00.00"));
            Assert.False(CompileServiceSingleton.Instance.IsSupportedCPVersion(ProductFamily.P25, "R03.00.00"));
        }

        [Fact]
        public void ImageWithABadCrcIsRefused()
        {
            PbaObject pba = CompileChangedConfiguration();
            pba.CodeplugData.DataPartitions[0].DataBlocks[2].PacketValue[3] ^= 0xFF;

            CommonException refused = Assert.Throws<CommonException>(() => Decompile(pba));

            Assert.IsType<PackUnpackException>(refused.InnerException);
            Assert.StartsWith("Invalid CRC", refused.InnerException.Message);
        }
    }
}
