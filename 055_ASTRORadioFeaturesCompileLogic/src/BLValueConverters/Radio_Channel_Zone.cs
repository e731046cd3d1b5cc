/*
 * Unpack-side converters that fill display fields from CP data. Hot-list converters mirror a real
 * reference field into its "Virtual_" twin, and the user PIN converter copies an encrypted PIN
 * string. One voice-announcement converter maps a global announcement record to the list record at
 * the same position. Another replaces a reference with the TTS list entry when the referenced
 * item's type matches a fixed code. Pack is empty, or is left to the base converter, except where
 * noted.
 */
using System;
using System.Linq;

using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// Radio -- Hot list item setting, Virtual_UclPhoneHotList_CallID_A00050 -> UclPhoneHotList_CallID_A00050
    /// </summary>
    [BLValueConverter("PhoneHotItem", "Virtual_UclPhoneHotList_CallID_A00050", ProductFamily.ASTRO, "")]
    [BLValueConverter("ASTRO25TrunkingHotItem", "Virtual_UclAstro25TrkHotList_CallID_a00038", ProductFamily.ASTRO, "")]
    [BLValueConverter("ASTROConventionalHotItem", "Virtual_UclAstroCnvHotList_CallID_A00044", ProductFamily.ASTRO, "")]
    [BLValueConverter("MDCConventionalHotItem", "Virtual_UclMDCCnvHotList_CallID_A00047", ProductFamily.ASTRO, "")]
    [BLValueConverter("TypeIITrunkingHotItem", "Virtual_UclT2TrkHotList_CallID_A00041", ProductFamily.ASTRO, "")]
    public class Virtual_UclPhoneHotList_CallID_A00050_UnpackConverter : UnpackOnlyConverter
    {
        /// <summary>
        /// Example: "Virtual_UclPhoneHotList_CallID_A00050" becomes
        /// "UclPhoneHotList_CallID_A00050". Replace removes every occurrence of the text, not just
        /// a leading one.
        /// </summary>
        const string virtual_prefix = "Virtual_";
        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            // dlField is Virtual_UclPhoneHotList_CallID_A00050, type is IRefField
            IRefField dlRF = base.ConvertTo<IRefField>(dlField);
            string toRead = dlField.Name.Replace(virtual_prefix, "");
            // If the sibling is missing or is not an IRefField, origRF is null, and reading
            // CPValue then throws.
            IRefField origRF = dlField.GetSibling(toRead) as IRefField;
            // value from cp, type is ReferenceValue
            ReferenceValue rv = origRF.CPValue as ReferenceValue;
            // A resolved reference copies the real field's value. Otherwise the value falls back
            // to the UUID of the record the reference points to.
            if (rv.ResolveStatus == ResolvedStatus.Resolved)
            {
                dlRF.Value = origRF.Value;
            }
            else
            {
                dlRF.Value = rv.ReferRecord.UUID;
            }
        }
    }

    [BLValueConverter("Radios", "RadWideUserInformationandPINPassword_41303",ProductFamily.ASTRO, "")]
    public class UserPinConverter : UnpackOnlyConverter
    {
        /// <summary>
        /// Reads only the first RadioWide record. When the PIN's CP value is null, the display
        /// field keeps whatever value it already had.
        /// </summary>
        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            IStrField dlSF = ConvertTo<IStrField>(dlField);
            IRecSet physicalRS = dlField.GetRecSetOfTopLevel("RadioWide");
            IStrField userPinSF = physicalRS[0].GetField("RadWideLabtoolEncryptedPINPassword_A41702") as IStrField;

            if (userPinSF.CPValue != null)
            {
                // If the CP value is not a string, the "as" cast gives null and the field is
                // cleared.
                dlSF.Value = userPinSF.CPValue as string;
            }
        }
    }


    /// <summary>
    /// Converts in the unpack direction only; Pack is an empty override.
    /// </summary>
    public class VoiceAnnouncementRefConverter : AbstractBLValueConverter
    {
        public override void Pack(BL.Core.Interface.IField dlField)
        {
        }

        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            IRefField refField = ConvertTo<IRefField>(dlField);

            IRecord globalVoiceAnnouRec = null;
            // Linear search for the global record whose UUID matches the CP value. The explicit
            // cast throws InvalidCastException when the CP value is not an IRecord, and a null CP
            // value fails on UUID.
            foreach(IRecord rec in refField.GetRecSetOfTopLevel("GlobalVoiceAnnouncement"))
            {
                if(rec.UUID == ((IRecord)refField.CPValue).UUID)
                {
                    globalVoiceAnnouRec = rec;
                    break;
                }
            }

            // No matching global record means the CP reference points outside
            // GlobalVoiceAnnouncement, so conversion stops with an exception.
            if(globalVoiceAnnouRec == null)
            {
                throw new Exception("internal error !!!");
            }

            IRecord voiceAnnouncementWideRecord = refField.GetRecSetOfTopLevel("VoiceAnnouncementWide")[0];
            IRecSet recSet = voiceAnnouncementWideRecord.GetRecSetByAbsOrRelPath("VoiceAnnouncementList");
            // Lists are matched by position. For example, a global record with RecNum 2 maps to
            // index 2 of VoiceAnnouncementList in the first VoiceAnnouncementWide record, so both
            // lists must stay aligned.
            refField.Value = recSet[globalVoiceAnnouRec.RecNum].UUID;
        }
    }


    // Every registered field goes through the same type check below. Each of them gets the TTS key
    // of the ScanOnAnnouncementID_A22250 list, not one from its own list.
    [BLValueConverter("Zones", "ZoneVoiceAnnouncementID_A21514", ProductFamily.ASTRO, "")]
    [BLValueConverter("Channel", "ChannelAnnouncementID_A20175", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "ScanOnAnnouncementID_A22250", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "ScanOffAnnouncementID_A22252", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "MonitorOnAnnouncementID_A22254", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "MonitorOffAnnouncementID_A22256", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "DirectModeOnAnnouncementID_A22258", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "DirectModeOffAnnouncementID_A22121", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "TxInhibitOnAnnouncementID_A22260", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "TxInhibitOffAnnouncementID_A22262", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41497", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41499", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41500", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41501", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41502", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41503", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41504", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41505", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "RadErgoCfgVAWide_A41506", ProductFamily.ASTRO, "")]
    [BLValueConverter("VoiceAnnouncementWide", "WrongBatteryOnAnnouncementID_43251", ProductFamily.ASTRO, "")]
    public class VoiceAnnouncementRecRefConverter : BLRefFieldConverter
    {
        /// <summary>
        /// variable to control whether need read conveter to get real CP data
        /// or not
        /// </summary>
        public VoiceAnnouncementRecRefConverter() : base()
        {
            this.checkCPValueForUnpack = false;
        }

        /// <summary>
        /// non bl value WL -> UI
        /// </summary>
        /// <param name="dlField">this field is BL-60's persistent data, used to retrieve all context datas</param>
        public override void UnPack(IField dlField)
        {
            int key = 3649;
            
            IRefField closedRf = ConvertTo<IRefField>(dlField);
            ReferenceValue scanOnRv = closedRf.CPValue as ReferenceValue;

            if(scanOnRv != null)
            {
                // Only a ReferenceValue whose item type equals key changes the field. A null,
                // non-reference or other-typed CP value leaves Value untouched.
                if (scanOnRv.IshItemName.Type == key)
                { 
                    closedRf.Value = ScanOnAnnouncementID_A22250_Lov.ID_TTS.Key;
                }
            }
        }

        /// <summary>
        /// non bl value, UI -> WL
        /// </summary>
        /// <param name="dlField">this field is BL-60's persistent data which no need concern</param>
        public override void Pack(IField dlField)
        {
            // read/write direction depend on pin direction, when    pin direction is 
            // R, cp is provider, bl will read (actually, bl unpack)
            // W, cp is requester, bl will write (actually, bl pack)
            // so Unpack is to B, Pack is to cp
            base.Pack(dlField);
        }

    }
}
