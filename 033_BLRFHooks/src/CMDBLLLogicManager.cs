/*
 * Defines the product-specific hooks that the read, validate, write, upgrade, restore and pack
 * steps call on a codeplug, its PBA object, the BL document and the device info. A derived class
 * must implement every abstract member. The virtual members have simple built-in behaviour: most
 * do nothing, the two Require checks answer true, DoesntSupportDirectlyModifyPba answers false,
 * and ClonePba and UpgradeRadio hand back the objects they were given. IsRestore is the only
 * concrete member that inspects its input. The class declares no fields, so hooks share data only
 * through the objects passed to them or through state a derived class adds.
 */
using System;
using System.Collections.Generic;

namespace BL.RFHooks
{
    using BL.Core.Interface;
    using BL.Compile.Interface;
    using BL.Compile.Interface.Parameters;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.Common.Communication.Pba;
    using Pritatro.CommonCPS.Server.EntityModel;
    using BL.Constructor.Interface;
    using BL.Utility;

    #region CMDBLLLogicManager
    /// <summary>
    /// Holds no state of its own, so each hook works only on its arguments. Validation hooks get a
    /// list they can fill, and population hooks get a target object they can write into.
    /// </summary>
    public abstract class CMDBLLLogicManager : IRFHandler
    {
        /// <summary>
        /// (this method is only used separately in validation job for setting operation:backup, cpswrite, and clone)
        /// Prepare validation Fields by retrieve field info from both PBA and BLDocument, every time when do cps_validate
        /// </summary>
        /// <param name="pba">the target pba object</param>
        /// <param name="contextForWriteTarget"></param>
        /// <param name="productFamily">product family</param>
        /// <param name="devInfo"></param>
        /// <returns>the validation field list</returns>
        public abstract List<ValidationField> PopulateValidationFields(PbaObject pba, ContextForWriteTarget contextForWriteTarget, ProductFamily productFamily, DeviceInfo devInfo);

        /// <summary>
        /// (this method is only used separately in validation job for setting operation: upgrade)
        /// Prepare validation Fields by retrieve field info from both PBA and BLDocument, every time when do cps_validate
        /// </summary>
        /// <param name="pba"></param>
        /// <param name="contextForWriteTarget"></param>
        /// <param name="changeIndicator"></param>
        /// <param name="productFamily"></param>
        /// <param name="devInfo"></param>
        /// <returns>the validation field list</returns>
        public abstract List<ValidationField> PopulateUpgradeValidationFields(PbaObject pba, ContextForWriteTarget contextForWriteTarget, int? changeIndicator, ProductFamily productFamily, DeviceInfo devInfo);

        /// <summary>
        /// retrieve (only) validation Info from PBA object, both target PBA and current PBA
        /// </summary>
        /// <param name="codePlug"></param>
        /// <param name="contextForWriteTarget"></param>
        /// <returns></returns>
        public abstract List<ValidationInfo> PopulateValidationInfosFromPBA(Codeplug codePlug, ContextForWriteTarget contextForWriteTarget);


        /// <summary>
        /// Takes both the current and the target codeplug, unlike the single-codeplug variant
        /// above, so an implementation can compare the two when it builds upgrade validation infos.
        /// </summary>
        public abstract List<ValidationInfo> PopulateUpgradeValidationInfosFromPBA(Codeplug currentCodeplug, Codeplug targetCodeplug, ContextForWriteTarget contextForWriteTarget);

        /// <summary>
        /// devInfo is passed by ref, so an implementation may replace the caller's DeviceInfo
        /// reference itself, not only change its contents.
        /// </summary>
        public abstract UpdateDeviceData BuildUpdateDataForCruncher(ref DeviceInfo devInfo, PbaObject upgradedPba, Codeplug codeplug);

        /// <summary>
        /// Builds a DeviceInfo from the document; UpdateField_DocToDeviceInfo further down instead
        /// copies fields into a DeviceInfo the caller already has.
        /// </summary>
        public abstract DeviceInfo GenerateDeviceInfofromBLDocument(IBLDocument doc);
        public abstract void PopulateColumns(CruncherData cruncherData, IBLDocument doc);

        /// <summary>
        /// Virtual, unlike the Name of the other handlers, so a derived class can report its own
        /// name in place of the fixed base string.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return "CMDBLLLogicManager";
            }
        }

        //populate jobpayload column from pba,docuemnt, after read source codeplug
        public virtual void PopulateDBColumnsFromDocAfterRead(CruncherData jpData, PbaObject pba, IBLDocument doc)
        {
        }

        /// <summary>
        /// Abstract, so every derived class must supply its own validation of the working document
        /// against the current PBA.
        /// </summary>
        public abstract void PCIValidate(IBLDocument workingDoc, PbaObject currentPBA);

        public abstract void GetWelcomeBitmap(PbaObject pba, IBLDocument doc, ProductFamily productFamily);

        public virtual void PopulateTextToSpeech(Codeplug codePlug, PbaObject pba, IBLDocument doc)
        {
        }

        public abstract void PopulateDBColumnsAfterRead(CruncherData jpData, PbaObject pba, DeviceInfo devInfo);
        //populate  jobpayload column from devInfo
        public virtual void PopulateDBColumnsFromDeviceInfo(CruncherData jpData, DeviceInfo devInfo)
        {

        }

        /// <summary>
        /// changeIndicator is nullable, so each implementation decides whether a missing indicator
        /// counts as an upgrade.
        /// </summary>
        public abstract bool IsUpgrade(int? changeIndicator);

        //move language pack handling jobs into method, and there are more logic will be handled here, basically, cmd knows more about this thing
        public abstract void PopulateLanguagePackageAfterRead(Codeplug codePlug, PbaObject pba, IBLDocument doc);

        // move voice annoucement handling jobs into method, vendor needs deal with uncompress the voice annoucement itself
        public abstract void PopulateVoiceAnnouncementAfterRead(CruncherData cruncherData, PbaObject pba, IBLDocument doc);

        /// <summary>
        /// By default it returns without checking, so a derived class that doesn't override it
        /// accepts any document after a read.
        /// </summary>
        public virtual void ValidateRadioAfterRead(IBLDocument doc)
        {
        }

        /// <summary>
        /// EMRadio pairs a Radio with its Codeplug. The default ignores both and writes no password
        /// column.
        /// </summary>
        public virtual void PopulatePassword2CodeplugColumn(IBLDocument doc, OperationType op, KeyValuePair<Radio, Codeplug> EMRadio, DeviceInfo devInfo)
        {
        }

        /// <summary>
        /// Abstract and returns a bool, so each product family must decide how a password is
        /// accepted for the given operation.
        /// </summary>
        public abstract bool ValidatePassword(DeviceInfo deviceInfo, OperationType op, string password, IBLDocument doc);

        public abstract void ApplyPasswordToBLDoc(IBLDocument doc, Codeplug codeplug, ProductFamily productFamily);

        public abstract void HandleVATTSDependency(IBLDocument doc, Codeplug codeplug);

        /// <summary>
        /// The caller's validationFields list is passed in so an override can append to it. By
        /// default nothing is added, so no firmware-type check is made.
        /// </summary>
        public virtual void AddFwTypeValidation(ProductFamily productFamily, List<ValidationField> validationFields, PbaObject TargetPba)
        {
        }
        /// <summary>
        /// Same pattern as the firmware-type hook: by default no flash-size field is appended to
        /// the caller's list.
        /// </summary>
        public virtual void AddFlashSizeValidation(List<ValidationField> validationFields, PbaObject TargetPba, DeviceInfo devInfo)
        {
        }
        /// <summary>
        /// Unlike the firmware-type and flash-size hooks, this one is abstract, so every derived
        /// class must add or skip its own password check.
        /// </summary>
        public abstract void AddPasswordValidation(List<ValidationField> validationFields, PbaObject TargetPba, string Password);

        public virtual void ProcessSecurityKeysBeforePack(Configuration configuration)
        {

        }

        public abstract void ProcessLanguageBeforeWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba, Codeplug currentCodeplug);

        public abstract void ProcessLanguageBeforeUpgrade(ContextForWriteTarget contextForWriteTarget, PbaObject TargetPba, Codeplug currentCodeplug);

        public virtual void ProcessLanguagePacksForExport(PbaObject pba, Codeplug workingCodeplug)
        {

        }

        public virtual void ProcessTTSLanguageBeforeWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba, Codeplug currentCodeplug)
        {

        }

        public virtual void ProcessTTSLanguageBeforeUpgrade(ContextForWriteTarget contextForWriteTarget, PbaObject TargetPba, Codeplug currentCodeplug)
        {

        }

        public virtual void ProcessFileItemBeforeWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
        {
        }

        public abstract void UpdateDocumentBeforePacking(IBLDocument doc, PrepackData data);

        public abstract void GetVoiceAnnouncements(Codeplug codeplug, PbaObject pba, IBLDocument doc);


        public virtual void UpdateCodeplugVersion(Radio radio, Codeplug codeplug, DeviceInfo devInfo)
        {
        }

        /// <summary>
        /// Answers true for every product family, so by default the codeplug is treated as needing
        /// an unpack.
        /// </summary>
        public virtual bool RequireUnpackCodeplug(ProductFamily productFamily)
        {
            return true;
        }

        /// <summary>
        /// Like the unpack check, it answers true for every family unless overridden.
        /// </summary>
        public virtual bool RequirePackCodeplug(ProductFamily productFamily)
        {
            return true;
        }

        /// <summary>
        /// EMRadioOnServer is a nullable pair, so callers may pass no server-side radio. The
        /// default does nothing with the import result.
        /// </summary>
        public virtual void ProcessNotRequireUnpackCodeplug(ResultOfImportPBA result, PbaObject pba, ProductFamily productFamily, KeyValuePair<Radio, Codeplug>? EMRadioOnServer)
        {
        }

        public virtual PbaObject ClonePba(ProductFamily family, PbaObject currentPba, PbaObject writePba, int? changeIndicator, DeviceInfo devInfo)
        {
            // Passes back writePba unchanged and ignores currentPba, changeIndicator and devInfo,
            // so without an override the clone is simply the write PBA.
            return writePba;
        }

        public bool IsRestore(CruncherData cruncherData)
        {
            // A job counts as a restore whenever RestoreTargetPbaFile is non-null. Only the
            // reference is tested, not what it holds, and a null cruncherData throws
            // NullReferenceException.
            return (cruncherData.RestoreTargetPbaFile != null);
        }

        /// <summary>
        /// Abstract, so each family must say how the target PBA is changed for a restore job; the
        /// result may be a different object from TargetPba.
        /// </summary>
        public abstract PbaObject ModifyTargetPbaObject_forRestoreJob(ProductFamily productFamily, PbaObject TargetPba, InputParamForModifyPba_ForRestoreJob inputParameters, DeviceInfo devInfo);

        public virtual RadioUpgradeResult UpgradeRadio(DeviceInfo deviceInfo, PbaObject pbaObject, CruncherData cruncherData)
        {
            // Does no upgrade by default: it wraps the given DeviceInfo and PbaObject references
            // in a new result, and cruncherData is not used.
            RadioUpgradeResult radioUpgradeResult = new RadioUpgradeResult();
            radioUpgradeResult.DeviceInfo = deviceInfo;
            radioUpgradeResult.Pba = pbaObject;
            return radioUpgradeResult;
        }

        public virtual void FillJobUpdateDataInUpgrade(CruncherData cruncherData, PbaObject pba, DeviceInfo deviceInfo)
        {
        }

        public virtual void SyncCodeplugDataIntoUpdateImage(ProductFamily productFamily, int? changeIndicator, PbaObject pba, RadioUpgradeResult radioUpgradeResult)
        {
        }

        public virtual void GetApplications(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
        }

        public virtual void PostHandlePBA(PbaObject pba, ContextForWriteTarget contextForWriteTarget, DeviceInfo devInfo)
        {
        }

        public virtual void AttachInterestTypeList(PbaObject pba, ProductFamily productFamily)
        {
        }
        /// <summary>
        /// Returns false for every family and version unless a derived class overrides it.
        /// </summary>
        public virtual bool DoesntSupportDirectlyModifyPba(ProductFamily _productFamily, string Version)
        {
            return false;
        }

        /// <summary>
        /// Paired with UpdateField_DocToDeviceInfo below for the opposite direction; both do
        /// nothing by default.
        /// </summary>
        public virtual void UpdateField_DeviceInfoToDoc(DeviceInfo deviceInfo, IBLDocument iBLDocument)
        {
        }
        public virtual void UpdateField_DocToDeviceInfo(DeviceInfo deviceInfo, IBLDocument doc)
        {
        }
        /// <summary>
        /// Receives the packed provisioning tables and the target PBA. The default ignores both, so
        /// packing output passes through unchanged.
        /// </summary>
        public virtual void SpecialHandlingAfterPacking(byte[] provTables, PbaObject targetPBA)
        {
        }
    }
    #endregion  //CMDBLLLogicManager
}
