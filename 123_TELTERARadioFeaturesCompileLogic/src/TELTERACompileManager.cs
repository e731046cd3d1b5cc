using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;

namespace TELTERA.RadioFeatures.CompileLogic
{
    /// <summary>
    /// TELTERA radios take file sets instead of a codeplug: there are no partitions to pack or
    /// unpack, and the model is what the device reports.
    /// </summary>
    public class TELTERACompileManager : CompileManager
    {
        protected override PACType pacType
        {
            get { return PACType.TELTERA; }
        }

        public override bool IsSupportedCPVersionForCompile(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return true;
        }

        public override bool IsSupportedCPVersionForDecompile(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return true;
        }

        public override bool IsSupportedLegacyCPVersionWoLayout(ProductFamily productFamily, string CPVersion, ICallbackService service)
        {
            return false;
        }

        public override bool IsBigEndian(ProductFamily productFamily)
        {
            return false;
        }

        public override bool ChecksumValidation(ProductFamily productFamily)
        {
            return false;
        }

        protected override Dictionary<PartitionType, int> GetPartitionMap(ProductFamily productFamily)
        {
            return new Dictionary<PartitionType, int>();
        }

        /// <summary>
        /// -1: the family has no such partition.
        /// </summary>
        public override int GetPartitionValueByName(ProductFamily productFamily, string partName)
        {
            var partition = GetPartitionMap(productFamily).Where(p => p.Key.ToString() == partName);
            return partition.Any() ? partition.First().Value : -1;
        }

        public override int GetPartitionNameByValue(ProductFamily productFamily, int partValue)
        {
            var partition = GetPartitionMap(productFamily).Where(p => p.Value == partValue);
            return partition.Any() ? (int)partition.First().Key : (int)PartitionType.Invalid;
        }

        public override CPLayout_Standard GetCPLayoutStdByProductFamilty(ProductFamily productFamily)
        {
            return CPLayout_Standard.None;
        }

        public override string GetModelNumberFieldName(ProductFamily productFamily)
        {
            return "ModelNumber";
        }

        /// <summary>
        /// The model is the one the device reports; TELTERA models have no options to tier.
        /// </summary>
        public override MVOEntry BuildMVOEntryFromPBA(ProductFamily productFamily, PbaObject pba, ICallbackService service, DeviceInfo devInfo)
        {
            return new MVOEntry
            {
                Productfamily = productFamily,
                Version = new BLVersion(pba.CodeplugData.CPVersion),
                ModelNumber = devInfo == null ? null : devInfo.ModelNumber,
                Options = new List<HOption>()
            };
        }

        /// <summary>
        /// TELTERA licences travel in the codeplug's CFS and are written as a file set.
        /// </summary>
        public override void ProcessAppLicense(ProductFamily productFamily, MVOEntry mvoEntry)
        {
        }

        public override void PreUnpackFixupHandling(IBLDocument doc, ICallbackService service)
        {
        }

        public override string FormatCPVersionStrInPBA(ProductFamily productFamily, string ver)
        {
            return ver;
        }

        public override int GetDynamicSize(ProductFamily productFamily, string version, PbaObject pba)
        {
            return 0;
        }

        public override string ConstNamespacePrefix
        {
            get { return "TELTERA.RadioFeatures.Consts."; }
        }
    }
}
