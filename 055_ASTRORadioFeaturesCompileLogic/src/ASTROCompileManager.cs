using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic
{
    /// <summary>
    /// How the compile writes and reads ASTRO codeplug images: big-endian ISH blocks with
    /// checksums, in the configuration partition, as the repository's CP layout describes them.
    /// </summary>
    public class ASTROCompileManager : CompileManager
    {
        private const string ModelNumberField = "RadInfoGeneralModelNumber_A8539";
        private const string FlashcodeField = "RadInfoFLASHportFLASHcode_A8132";

        private static readonly Dictionary<PartitionType, int> Partitions = new Dictionary<PartitionType, int> { { PartitionType.Config, 1 } };

        protected override PACType pacType
        {
            get { return PACType.ASTRO; }
        }

        public override string ConstNamespacePrefix
        {
            get { return "ASTRO.RadioFeatures.Consts."; }
        }

        public override bool IsBigEndian(ProductFamily productFamily)
        {
            return true;
        }

        public override bool ChecksumValidation(ProductFamily productFamily)
        {
            return true;
        }

        protected override Dictionary<PartitionType, int> GetPartitionMap(ProductFamily productFamily)
        {
            return Partitions;
        }

        public override int GetPartitionValueByName(ProductFamily productFamily, string partName)
        {
            return Partitions[(PartitionType)System.Enum.Parse(typeof(PartitionType), partName)];
        }

        public override int GetPartitionNameByValue(ProductFamily productFamily, int partValue)
        {
            return Partitions.Where(partition => partition.Value == partValue).Select(partition => (int)partition.Key).DefaultIfEmpty(-1).First();
        }

        /// <summary>
        /// The radio's serial number may stay invalid after an unpack: the image of a configuration
        /// that no radio was read into (a template) holds none.
        /// </summary>
        public override List<string> GetEditableFieldList(ProductFamily productFamily)
        {
            return new List<string> { "RadInfoGeneralSerialNumber_A9122" };
        }

        public override CPLayout_Standard GetCPLayoutStdByProductFamilty(ProductFamily productFamily)
        {
            return CPLayout_Standard.CPLStd_V2_LEGACY_ISH;
        }

        public override string GetModelNumberFieldName(ProductFamily productFamily)
        {
            return ModelNumberField;
        }

        /// <summary>
        /// The model number and flashcode that the image holds, and its codeplug version.
        /// </summary>
        public override MVOEntry BuildMVOEntryFromPBA(ProductFamily productFamily, PbaObject pba, ICallbackService service, DeviceInfo devInfo)
        {
            List<ICPFieldData> model = service.ExtractFieldValueFromPBA(productFamily, pba, GetModelNumberFieldName(productFamily), devInfo);
            List<ICPFieldData> flashcode = service.ExtractFieldValueFromPBA(productFamily, pba, FlashcodeField, devInfo);
            return new ASTROMVOEntry
            {
                Productfamily = productFamily,
                Version = new BLVersion(pba.CodeplugData.CPVersion),
                ModelNumber = model.Count > 0 ? model[0].GetFieldValue<string>() : null,
                FlashCode = flashcode.Count > 0 ? flashcode[0].GetFieldValue<string>() : null,
                Options = new List<HOption>()
            };
        }

        /// <summary>
        /// ASTRO has no app licences to add: its options are its model's and its flashcode's.
        /// </summary>
        public override void ProcessAppLicense(ProductFamily productFamily, MVOEntry mvoEntry)
        {
        }

        public override void PreUnpackFixupHandling(IBLDocument doc, ICallbackService service)
        {
        }

        public override bool IsSupportedCPVersionForDecompile(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return service.IsSupportedCPVersion(productFamily, CPVersion);
        }

        public override bool IsSupportedCPVersionForCompile(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return service.IsSupportedCPVersion(productFamily, CPVersion);
        }

        public override bool IsSupportedLegacyCPVersionWoLayout(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return false;
        }

        public override string FormatCPVersionStrInPBA(ProductFamily productFamily, string ver)
        {
            return ver;
        }

        public override int GetDynamicSize(ProductFamily productFamily, string version, PbaObject pba)
        {
            return 0;
        }
    }
}
