using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Reads what a write job's context holds: a normal write packs a configuration document, a
    /// restore writes a stored PBA back. Each product's helper derives from it.
    /// </summary>
    public class ContextForWriteTargetHelper
    {
        public static IBLDocument GetBLDocument(ContextForWriteTarget context)
        {
            return context.TargetDocument;
        }

        public static Codeplug GetTargetCodeplug(ContextForWriteTarget context)
        {
            return context.TargetCodeplug;
        }

        public static PbaObject GetTargetPbaObject(ContextForWriteTarget context)
        {
            return context.TargetPba;
        }

        public static DeviceInfo GetDeviceInfo(ContextForWriteTarget context)
        {
            return context.DeviceInfo;
        }

        /// <summary>
        /// The family of the radio written to.
        /// </summary>
        public static ProductFamily GetProductFamily(ContextForWriteTarget context)
        {
            return (ProductFamily)context.CurrentRadio.ProductFamily.Value;
        }

        public static bool IsNormalWriteJob(ContextForWriteTarget context)
        {
            return context.TargetDocument != null;
        }

        public static bool IsRestoreJob(ContextForWriteTarget context)
        {
            return context.TargetDocument == null && context.TargetPba != null;
        }

        /// <summary>
        /// True when the target codeplug keeps the language pack of the radio's current one (the
        /// same package and version, or none on either).
        /// </summary>
        public static bool LP_NotChanged(ContextForWriteTarget context)
        {
            ASTROLanguagePack current = (context.CurrentCodeplug as APXCodeplug)?.ASTROLanguagePack;
            ASTROLanguagePack target = (GetTargetCodeplug(context) as APXCodeplug)?.ASTROLanguagePack;
            if (current == null || target == null)
            {
                return current == target;
            }

            return current.PackageName == target.PackageName && current.PackageVersion == target.PackageVersion;
        }
    }
}
