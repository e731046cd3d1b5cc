/*
 * Specializes the inherited special-logic manager for TELTERA devices, sending application lookup
 * and post-read column population through a TELTERA helper. It builds device information directly
 * from a business-logic document's first model and radio records. It reports that codeplugs always
 * need unpacking and packing, whatever the product family.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.Communication.Pba;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using ASTRO.RadioFeatures.Utility;
using Pritatro.CommonCPS.Common.CommonUtility;
using TELTERA.Utility;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace Converged.CMDBLL.SpecialLogic
{
    public class SpecialLogicManager : ASTRO.CMDBLL.SpecialLogic.SpecialLogicManager
    {
        /// <summary>
        /// This replaces the base behaviour entirely, because the base implementation is not
        /// called.
        /// </summary>
        public override void GetApplications(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
            TELTERA.Utility.TELTERA_ContextForReadWriteTargetHelper.GetApplications(codeplug, pba, doc);
        }

        public override void PopulateDBColumnsAfterRead(CruncherData jpData, PbaObject pba, DeviceInfo devInfo)
        {
            // The base populates its columns before the TELTERA-specific helper runs, so the helper
            // sees and can overwrite the base values.
            base.PopulateDBColumnsAfterRead(jpData, pba, devInfo);
            TELTERA.Utility.TELTERA_ContextForReadWriteTargetHelper.PopulateDBColumnsAfterRead(jpData, pba, devInfo);
        }

        /// <summary>
        /// The model number comes from the virtual radio model record. The serial number,
        /// subscriber IP address and firmware version come from the radios record, and the codeplug
        /// version comes from the document itself.
        /// </summary>
        public override DeviceInfo GenerateDeviceInfofromBLDocument(IBLDocument doc)
        {
            TELTERADeviceInfo deviceInfo = new TELTERADeviceInfo();
            // Only the first record of each top-level set is used.
            IRecord virtualRadioModel = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord radioInformation = doc.Root.GetRecSetOfTopLevel("Radios")[0];

            deviceInfo.CodeplugVersion = doc.CodeplugVersion;
            deviceInfo.Family = Pritatro.Common.Communication.CommonUtil.DeviceFamily.TELTERA;
            deviceInfo.ModelNumber = (virtualRadioModel.GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            deviceInfo.SerialNumber = (radioInformation.GetField("RadInfoGeneralSerialNumber_A9122") as IStrField).Value;
            deviceInfo.ConnectionInfo = new ConnectionInfo();
            deviceInfo.ConnectionInfo.UniqueAddress = (radioInformation.GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField).Value;
            deviceInfo.SoftwareVersion = (radioInformation.GetField("RadInfoGeneralFirmwareVersion_A8124") as IStrField).Value;
            // The ESN takes a fixed constant instead of a value read from the document.
            deviceInfo.ESN = AESCryptoUtil.CIPHER_DEF_KEY;

            return deviceInfo;
        }

        /// <summary>
        /// The argument is ignored, so every family gets the same answer, as in the packing check
        /// below.
        /// </summary>
        public override bool RequireUnpackCodeplug(ProductFamily productFamily)
        {
            return true;
        }

        public override bool RequirePackCodeplug(ProductFamily productFamily)
        {
            return true;
        }
    }
}
