/*
 * Adapts the shared CMDBLL logic hooks for TELTERA radios. Reading applications, filling database
 * columns after a read and preparing file items before a write are all passed to
 * TELTERA_ContextForReadWriteTargetHelper. Codeplug packing and unpacking are switched off. Import
 * without unpacking builds a bare configuration and reads applications from the radio's
 * server-side codeplug when one is given. Language, voice, bitmap, password, PCI and validation
 * hooks do nothing, accept everything or return empty results.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using BL.RFHooks;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.Parameters;
using TELTERA.Utility;

namespace TELTERA.CMDBLL.SpecialLogic
{
    public class SpecialLogicManager : CMDBLLLogicManager
    {
        public override void GetApplications(Codeplug codeplug, PbaObject pba, IBLDocument doc)
            => TELTERA_ContextForReadWriteTargetHelper.GetApplications(codeplug, pba, doc);

        public override void PopulateDBColumnsAfterRead(CruncherData jpData, PbaObject pba, DeviceInfo devInfo)
            => TELTERA_ContextForReadWriteTargetHelper.PopulateDBColumnsAfterRead(jpData, pba, devInfo);

        /// <summary>
        /// The document is never read; every call returns a fresh TELTERADeviceInfo with its
        /// default values.
        /// </summary>
        public override DeviceInfo GenerateDeviceInfofromBLDocument(IBLDocument doc)
        {
            TELTERADeviceInfo telteraDevInfo = new TELTERADeviceInfo();
            return telteraDevInfo;
        }

        public override void ProcessFileItemBeforeWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
            => TELTERA_ContextForReadWriteTargetHelper.ProcessWrite(contextForWriteTarget, pba);


        /// <summary>
        /// Returns false whatever product family is passed, so codeplug unpacking is declined for
        /// every family.
        /// </summary>
        public override bool RequireUnpackCodeplug(ProductFamily productFamily) => false;

        /// <summary>
        /// Packing is declined for every family, in the same way as unpacking.
        /// </summary>
        public override bool RequirePackCodeplug(ProductFamily productFamily) => false;

        /// <summary>
        /// Fills the import result without unpacking anything: any existing ConfigColumn is
        /// replaced by a new Configuration that carries only the product family and an empty
        /// extension.
        /// </summary>
        public override void ProcessNotRequireUnpackCodeplug(ResultOfImportPBA result, PbaObject pba, ProductFamily productFamily, KeyValuePair<Radio, Codeplug>? EMRadioOnServer)
        {
            result.ConfigColumn = new Configuration();
            result.ConfigColumn.ProductFamily = productFamily;
            result.ConfigColumn.ConfigurationExt = new ConfigurationExtention();

            // The pair's Value is the server's Codeplug for this radio. When the nullable pair is
            // absent, no applications are read and the result keeps only the bare configuration.
            // When it is present, the applications go into result.UnpackedDoc.
            if (EMRadioOnServer.HasValue)
            {
                GetApplications(EMRadioOnServer.Value.Value, pba, result.UnpackedDoc);
            }
        }


        public override void PopulateColumns(CruncherData cruncherData, IBLDocument doc) { }

        /// <summary>
        /// Returns false for any change indicator, null included.
        /// </summary>
        public override bool IsUpgrade(int? changeIndicator)
        {
            return false;
        }

        /// <summary>
        /// This hook and the next three are deliberate no-ops: there is no language pack, voice
        /// announcement or prepack step to handle.
        /// </summary>
        public override void PopulateLanguagePackageAfterRead(Codeplug codePlug, PbaObject pba, IBLDocument doc)
        {
            
        }
        public override void PopulateVoiceAnnouncementAfterRead(CruncherData cruncherData, PbaObject pba, IBLDocument doc)
        {
            
        }

        public override void ProcessLanguageBeforeWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba, Codeplug currentCodeplug)
        {
            
        }

        public override void UpdateDocumentBeforePacking(IBLDocument doc, PrepackData data)
        {
           
        }

        /// <summary>
        /// Changes the passed PBA in place and returns that same instance. File sets, radio UUID,
        /// reboot count, factory-reset flag and both memory-image lists are reset. UpdateData and
        /// PreUpdateData must be non-null. inputParameters and devInfo are not used.
        /// </summary>
        public override PbaObject ModifyTargetPbaObject_forRestoreJob(ProductFamily productFamily, PbaObject TargetPba, InputParamForModifyPba_ForRestoreJob inputParameters, DeviceInfo devInfo)
        {
            TargetPba.FileSetList.Clear();
            TargetPba.IsFactoryResetOp = false;
            TargetPba.RadioUuid = null;
            TargetPba.RebootCount = 0;
            TargetPba.UpdateData.MemoryImages.Clear();
            TargetPba.PreUpdateData.MemoryImages.Clear();
            return TargetPba;
        }

        /// <summary>
        /// Every password is accepted, null or empty included, for every operation type.
        /// </summary>
        public override bool ValidatePassword(DeviceInfo deviceInfo, OperationType op, string password, IBLDocument doc)
        {
            return true;
        }

        /// <summary>
        /// No password field is added, so the validation list passed in is left unchanged.
        /// </summary>
        public override void AddPasswordValidation(List<ValidationField> validationFields, PbaObject TargetPba, string Password)
        {
            
        }

        public override void ApplyPasswordToBLDoc(IBLDocument doc, Codeplug codeplug, ProductFamily productFamily)
        {
            
        }

        public override void HandleVATTSDependency(IBLDocument doc, Codeplug codeplug)
        {
        }

        /// <summary>
        /// A write of file sets needs no codeplug values checked against the radio.
        /// </summary>
        public override List<ValidationField> PopulateValidationFields(PbaObject pba, ContextForWriteTarget contextForWriteTarget, ProductFamily productFamily, DeviceInfo devInfo)
        {
            return new List<ValidationField>();
        }

        /// <summary>
        /// Upgrades, like plain writes, produce no fields to check.
        /// </summary>
        public override List<ValidationField> PopulateUpgradeValidationFields(PbaObject pba, ContextForWriteTarget contextForWriteTarget, int? changeIndicator, ProductFamily productFamily, DeviceInfo devInfo)
        {
            return new List<ValidationField>();
        }

        /// <summary>
        /// Both ValidationInfo hooks return a new empty list rather than null, so callers can
        /// iterate over the result.
        /// </summary>
        public override List<ValidationInfo> PopulateValidationInfosFromPBA(Codeplug codePlug, ContextForWriteTarget contextForWriteTarget)
        {
            return new List<ValidationInfo>();
        }

        public override List<ValidationInfo> PopulateUpgradeValidationInfosFromPBA(Codeplug currentCodeplug, Codeplug targetCodeplug, ContextForWriteTarget contextForWriteTarget)
        {
            return new List<ValidationInfo>();
        }

        /// <summary>
        /// Nothing of the codeplug is flashed; the device info stays as it is.
        /// </summary>
        public override UpdateDeviceData BuildUpdateDataForCruncher(ref DeviceInfo devInfo, PbaObject upgradedPba, Codeplug codeplug)
        {
            return new UpdateDeviceData();
        }

        public override void PCIValidate(IBLDocument workingDoc, PbaObject currentPBA)
        {
            // Nothing to check: TELTERA has no PCI fields; its licences travel in the CFS.
        }

        /// <summary>
        /// No welcome bitmap or voice announcements are copied into the document; the last hook
        /// likewise ignores language before an upgrade.
        /// </summary>
        public override void GetWelcomeBitmap(PbaObject pba, IBLDocument doc, ProductFamily productFamily)
        {
        }

        public override void GetVoiceAnnouncements(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
        }

        public override void ProcessLanguageBeforeUpgrade(ContextForWriteTarget contextForWriteTarget, PbaObject TargetPba, Codeplug currentCodeplug)
        {
        }
    }
}
