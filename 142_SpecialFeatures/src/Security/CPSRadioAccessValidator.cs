/*
 * Applies radio-access security decisions to the loaded codeplug features, as overrides of
 * RadioAccessValidatorBase. The restore methods copy the owner key type, WACN ID, system ID,
 * ASK-required flag and write-protect value held in radSecData back into the radio-wide feature.
 * HandleWriteProtect sets the write-protect field after a user prompt or from the batch flags.
 * GetCodeplugTrkSystemIDs turns each trunking system into a TrkSysID and marks the systems whose
 * ASK-required setting differs from what the radio holds. UpdateASKProgrammingHistory merges
 * serial-number history unpacked from the radio's ISH items with askSerialNumList.
 * UpdateTrkSysShuffledBandPlans sets each system's shuffled band plan from the radio's list or
 * from the loaded keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Pritatro.Common.Communication.CommonUtil;
using AlteNex;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using ASK.Interface;
using CommonASK;
using AcpSecurityLib;
using Pritatro.Acp.PackUnpack.Ish;
using ByteBufferStream = BL.Compile.Core.Ish.ByteBufferStream;
using ByteBufferStreamReader = BL.Compile.Core.Ish.ByteBufferStreamReader;
using Layouts = BL.Compile.Core.Ish.Layouts;
using SpecialFeatures.Comms;

using CommonResources;

namespace SpecialFeatures.Security
{
    
    /// <summary>
    /// The radio-wide feature is fetched fresh from FeatureManager in every override, so nothing
    /// here caches codeplug state between calls. The three fields hold only what the constructor
    /// was given.
    /// </summary>
    public class CPSRadioAccessValidator : RadioAccessValidatorBase
    {
        /// <summary>
        /// Raw ISH items read from the radio. UpdateASKProgrammingHistory scans them for the
        /// last-program-date type and does nothing when this is null.
        /// </summary>
        private IshItemCollection askProgHistItems = null;
        /// <summary>
        /// Per-system shuffled band plan flags as read from the radio.
        /// UpdateTrkSysShuffledBandPlans is skipped entirely when this is null.
        /// </summary>
        private Collection<TrkSysBandPlan> radTrkSysShuffledBandPlans = null;
        /// <summary>
        /// When true, HandleWriteProtect skips the confirmation dialog and follows
        /// WriteProtectWriteProtectedRadio, the same as an OTAP batch run.
        /// </summary>
        private bool bUpdateWriteProtect;

        /// <summary>
        /// The two trailing false arguments to the base constructor are fixed here and cannot be
        /// set by callers of this class.
        /// </summary>
        public CPSRadioAccessValidator(COMMS_OP WriteType, RadioSecurityData radSecData, RadioSecurityData cpgSecData, IshItemCollection progHistoryItems, Collection<TrkSysBandPlan> radioTrkShuffledBandPlans, bool writeProtectWriteProtectedRadio = false, bool otapBatchProgramming = false,bool updateWriteProtect = false)
            : base(WriteType, radSecData, cpgSecData, writeProtectWriteProtectedRadio, otapBatchProgramming, false, false)
        { 
            askProgHistItems = progHistoryItems;
            radTrkSysShuffledBandPlans = radioTrkShuffledBandPlans;
            bUpdateWriteProtect = updateWriteProtect;
        }
        
        #region RestoreRadioWideSecurityData
        /// <summary>
        /// Restore validated RW owner security data in case of an invalid programmed ASK
        /// </summary>
        protected override void RestoreRadioWideSecurityData()
        {
            // The write-protect state lives in the Depot AdvancedExternalMicOnly field; every
            // method in this class that reads or sets write protection uses that field.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radWideFeature = (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)SeldeTro.FeatureManager.GetFeature(CpsFeatureID.RW_CPS_FEATURE_ID)[0];
            radWideFeature.Depot.AdvancedExternalMicOnly.SetValue(radSecData.WriteProtected);
            radWideFeature.General.RadWideGeneralOwnerAdvancedKeyType_A38663.SetValue(radSecData.OwnerAdvancedKeyType);
            radWideFeature.General.RadWideGeneralOwnerWACNID_A38656.SetValue(radSecData.OwnerWACNID);
            radWideFeature.General.RadWideGeneralOwnerSystemID_A37153.SetValue(radSecData.OwnerSystemID);
            radWideFeature.General.RadWideGeneralASKRequired_A37152.SetValue(radSecData.ASKRequired);
        }
        #endregion RestoreRadioWideSecurityData
        #region RestoreOwnerSystemData
        /// <summary>
        /// Restore validated RW owner security data in case of an invalid programmed ID
        /// </summary>
        protected override void RestoreOwnerSystemData()
        {
            // Same as RestoreRadioWideSecurityData, except that the write-protect and ASK-required
            // values are left as they currently are in the codeplug.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radWideFeature = (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)SeldeTro.FeatureManager.GetFeature(CpsFeatureID.RW_CPS_FEATURE_ID)[0];
            radWideFeature.General.RadWideGeneralOwnerAdvancedKeyType_A38663.SetValue(radSecData.OwnerAdvancedKeyType);
            radWideFeature.General.RadWideGeneralOwnerSystemID_A37153.SetValue(radSecData.OwnerSystemID); // 37153
            radWideFeature.General.RadWideGeneralOwnerWACNID_A38656.SetValue(radSecData.OwnerWACNID); // 38656
        }
        #endregion RestoreOwnerSystemData
        #region RestoreASKRequiredFlag
        /// <summary>
        /// Restore validated ASK Required flag 
        /// </summary>
        protected override bool RestoreASKRequiredFlag(bool bUnLimitedOwnASKAttached)
        {
            // The result is true only when the radio-wide feature resolves to a RadioWide, meaning
            // the flag was actually written. The bUnLimitedOwnASKAttached argument does not affect
            // the outcome.
            bool askProgrammingRequired = false;
            RadioWide radioWideFeature = FeatureManager.GetFeature(CpsFeatureID.RW_CPS_FEATURE_ID)[0] as RadioWide;
            if (radioWideFeature != null)
            {               
                radioWideFeature.General.RadWideGeneralASKRequired_A37152.SetValue(radSecData.ASKRequired);
                askProgrammingRequired = true;
            }

            return askProgrammingRequired;
        }
        #endregion RestoreASKRequiredFlag
        #region RestoreWriteProtect
        /// <summary>
        /// Restore validated write protect status
        /// </summary>
        protected override void RestoreWriteProtect()
        {
            // Restores only the write-protect field, leaving the owner and ASK settings untouched.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radWideFeature = (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)SeldeTro.FeatureManager.GetFeature(CpsFeatureID.RW_CPS_FEATURE_ID)[0];
            radWideFeature.Depot.AdvancedExternalMicOnly.SetValue(radSecData.WriteProtected);
        }
        #endregion RestoreWriteProtect
        #region HandleWriteProtect
        /// <summary>
        /// Write protect the radio if option is set and user agrees to write protect.
        /// </summary>
        /// <param name="stsMsg"></param>
        /// <returns>True if the radio is write protected</returns>
        protected override bool HandleWriteProtect(out string stsMsg)
        {
            // Returns false whenever the field is not set, and stsMsg then carries the reason
            // shown to the user.
            bool bWriteProtected = false;            
            stsMsg = null;

            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radWideFeature = (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)SeldeTro.FeatureManager.GetFeature(CpsFeatureID.RW_CPS_FEATURE_ID)[0];

            // write protect check - first time or [modified when LWS=False] => this is to avoid additional questions from FOTA.           
            if (!OtapBatchProgramming && !bUpdateWriteProtect)
            {
                //* Fixes CPS DCR# ACR6MIA00038822
                   if (System.Windows.MessageBox.Show(AppResources.Warning_You_are_about_to_write_protect_the_attached_radio, AppResources.Radio_Write_Protect_Warning, System.Windows.MessageBoxButton.OKCancel,System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.OK)
                   {
                       radWideFeature.Depot.AdvancedExternalMicOnly.SetValue(true);
                       bWriteProtected = true;
                   }
                   else
                   {
                       stsMsg = AppResources.Write_Radio_Operation_Aborted_WP_Canceled_by_User;
                   }
            }
            else
            {
                // Non-interactive path: no prompt is shown, and write protect is applied only if
                // the caller allowed write-protecting an already protected radio.
                if (WriteProtectWriteProtectedRadio)
                {
                    radWideFeature.Depot.AdvancedExternalMicOnly.SetValue(true);
                    bWriteProtected = true;
                }
                else
                {
                    stsMsg = AppResources.Write_Radio_Operation_Aborted_WP_Canceled_by_Batch; //* Fixes CPS DCR# ACR6MIA00038822
                }
            }

            return bWriteProtected;
        }
        #endregion HandleWriteProtect
        #region IsCpgOwnerIDValid
        /// <summary>
        /// Validate the selected ID based on Owner System ID
        /// </summary>
        /// <param name="statusMsg"></param>
        /// <returns></returns>
        protected override bool IsCpgOwnerIDValid(out string statusMsg)
        {
            // Delegates to the static check on RadioAccessValidator, which fills statusMsg.
            return RadioAccessValidator.IsCpgOwnerSystemIDValid(out statusMsg);
        }
        #endregion IsCpgOwnerIDValid
        #region GetCodeplugTrkSystemIDs
        /// <summary>
        /// Get Trunking System IDs that are in the CPS
        /// </summary>
        /// <returns></returns>
        protected override Collection<TrkSysID> GetCodeplugTrkSystemIDs()
        {
            // Stays null when the trunking-system feature cannot be cast to TrunkingSystemRecset,
            // so callers get null rather than an empty collection in that case.
            Collection<TrkSysID> trkSystems = null;

            TrunkingSystemRecset trkSysRecset = FeatureManager.GetFeature(CpsFeatureID.TS_CPS_FEATURE_ID) as TrunkingSystemRecset;
            if (trkSysRecset != null)
            {
                trkSystems = new Collection<TrkSysID>();
                
                foreach (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trk in trkSysRecset.Cast<TrunkingSystem>())
                {
                    KeyType trkType;
                    int sysID;
                    bool? askRequired = null;
                    string systemName = null;
                    // Coverage type 5 is treated as extended: the ID is the home WACN ID and
                    // askRequired stays null. Because of that null, SetUnlimitedAskRequiredFlag
                    // never selects extended systems.
                    if (trk.General.TrkSysGeneralCoverageType_A7782Value == 5) //Trunking Type: Extended
                    {
                        trkType = KeyType.EXTENDED_KEY; //"Extended";
                        sysID = trk.General.TrkSysGeneralHomeWACNID_A8205Value;
                        askRequired = null;
                    }
                    else
                    {
                        // Every other coverage type is keyed by system ID and carries its
                        // ASK-required flag and system name. Name plus ID is what the radio-side
                        // dictionaries are matched against.
                        trkType = KeyType.SYSTEM_KEY; // "System";
                        sysID = trk.General.TrkSysGeneralSystemID_A9239Value;
                        // For fix due to BCT DCR ACR6MIA00062631.
                        askRequired = trk.General.TrkSysGeneralAskRequired_A44909Value;
                        systemName = trk.General.TrkSysGeneralKeyofTrunkingSystem_A12658Value;
                    }

                    // For fix due to BCT DCR ACR6MIA00062631 - added systemName as additional parameter.
                    TrkSysID trkSys = new TrkSysID(trkType, sysID, askRequired , systemName);
                    // One TrkSysID is added per trunking system, in recordset order.
                    trkSystems.Add(trkSys);
                }

                //For fix due to BCT DCR ACR6MIA00062631.
                SetUnlimitedAskRequiredFlagForSystemsWithAskReqModified(trkSystems);
            }
            
            return trkSystems;
        }

        /// <summary>
        /// The first pass looks for systems that were ASK-required ON in the radio and are now
        /// written as false. The second pass looks for systems that were OFF and are now written as
        /// true. Either way, the change of value is what gets flagged.
        /// </summary>
        internal void SetUnlimitedAskRequiredFlagForSystemsWithAskReqModified(ICollection<TrkSysID> trkSystems)
        {
            SetUnlimitedAskRequiredFlag(radSecData?.RadioTrkSystemsWithAskRequiredOn, false, trkSystems);
            SetUnlimitedAskRequiredFlag(radSecData?.RadioTrkSystemsWithAskRequiredOff, true, trkSystems);
        }

        /// <summary>
        /// The dictionary maps system name to system ID for systems on the radio that hold the old
        /// value. A null or empty dictionary leaves every TrkSysID unchanged.
        /// </summary>
        internal void SetUnlimitedAskRequiredFlag(Dictionary<string, int> trkSystemsOnRadioWithOldAskReqValue, bool newAskRequiredValue, ICollection<TrkSysID> trkSystemsToBeWritten)
        {
            if (trkSystemsOnRadioWithOldAskReqValue == null 
                || !trkSystemsOnRadioWithOldAskReqValue.Any())
            {
                return;
            }

            // Only systems with a definite flag equal to the new value are candidates. For
            // example, if newAskRequiredValue is false, a system written with AskRequired false is
            // checked, while true or null ones are skipped.
            var writtenTrksWithNewAskReqValue = trkSystemsToBeWritten.Where(x => x.AskRequired.HasValue && x.AskRequired.Value == newAskRequiredValue).ToArray();
            for (int i = 0; i < writtenTrksWithNewAskReqValue.Length; i++)
            {
                var trkSys = writtenTrksWithNewAskReqValue[i];
                // Both name and ID must match. For example, radio entry {"SYS_A": 291} matches a
                // written system named SYS_A with ID 291, but not SYS_A with ID 292.
                if (trkSystemsOnRadioWithOldAskReqValue.Any(x => x.Value == trkSys.ID && x.Key == trkSys.SystemName))
                {
                    // Set unlimited = true if ask required of the system to be written
                    // is different than the ask required value stored in the radio.
                    trkSys.AskRequired = trkSys.UnlimitedAskRequired = true;
                }
            }
        }
        #endregion GetCodeplugTrkSystemIDs

        #region Update ASKProgrammingHistory
        /// <summary>
        /// Updates the ASKProgrammingHistory Recordset with the radio asky serial numbers updated 
        ///  When ASKs in Radio is more than 25, builds the ASKProgrammingHistory using the 1062 ISH Ddata of Radio
        ///    and retains 25 latest ASKs programmed
        /// </summary>
        protected override void UpdateASKProgrammingHistory()
        {
            // Every ISH item with this type is parsed as ASK history. 0x0426 is 1062 decimal.
            const ushort IshTypeAdvancedSystemKeyLastProgramDate = 0x0426; //1062
            const int MaxBytes1062IshData = 16;
            const int Max1062IshHeaderSize = 19;
            const int Max1062IshDataSize = 2;
            const int MaxAskBuffersAllowed = 25;
            ASKProgrammingHistoryInnerRecset askHistoryRecSet = new ASKProgrammingHistoryInnerRecset();
            if (askHistoryRecSet != null && askProgHistItems != null)
            {

                // SortedList - Lowest Index Key returns oldest ASK serial number buffer of Radio
                SortedList<long, FeatureNode> askHistoryRecSetSrtLst = new SortedList<long, FeatureNode>();
                askHistoryRecSet.SetMax(MaxAskBuffersAllowed);
                ASKProgrammingHistoryInnerRecset._Min = 0;
                foreach (KeyValuePair<IshHeader, IshItem> item in askProgHistItems)
                {
                    if (item.Key.IshType == IshTypeAdvancedSystemKeyLastProgramDate)
                    {
                        // ASKSerialNumberBuffers containing a valid ASK serial number are followed by the timestamps, 
                        // A valid HDL header, the 3 bytes for Binary Coded Strings ("ASK","Special Options"){since CPS 64 }
                        if (item.Value.Data != null)
                        {
                            // The serial/date area is the data minus a 19-byte header and 2
                            // trailing bytes. For example, 69 bytes of data leave 48 bytes, which
                            // is three 16-byte entries.
                            int askSerNumDateTimeBufLen = item.Value.Data.Length - Max1062IshHeaderSize - Max1062IshDataSize;

                            // Find out the number ASKSerialNumberBuffers
                            if (askSerNumDateTimeBufLen % MaxBytes1062IshData == 0)
                            {
                                // Each 16-byte entry holds a serial number starting at byte 0 and
                                // an 8-byte timestamp starting at byte 8 of the entry.
                                int numSerNumDateTmeBufs = askSerNumDateTimeBufLen / MaxBytes1062IshData;
                                byte[] buffer = new byte[askSerNumDateTimeBufLen];

                                // Copies only the entry area, so offsets passed to the unpack
                                // helpers are relative to the first entry.
                                Array.Copy(item.Value.Data, Max1062IshHeaderSize, buffer, 0, askSerNumDateTimeBufLen);

                                using (ByteBufferStream stream = new ByteBufferStream(buffer))
                                {

                                    // Unpack ASKSerialNumberBuffers containing a valid ASK serial number using PackUnPack
                                    ByteBufferStreamReader reader = new ByteBufferStreamReader(stream, true);
                                    Layouts.StringFieldLayout askSerialNumLay = new Layouts.StringFieldLayout("STRING_ADV_SYS_KEY_IBUTTON_ID", Layouts.StringEncoding.DEFAULT_STRING,
                                                                                    0, Layouts.FieldJustification.RIGHT, 16);
                                    for (int dtCount = 0; dtCount < numSerNumDateTmeBufs; dtCount++)
                                    {
                                        // Entry dtCount starts at dtCount*16. For example, the
                                        // third entry (dtCount 2) has its serial at offset 32 and
                                        // its timestamp at offset 40.
                                        string askSerialNum = UnpackBinaryCodedCharString(reader, askSerialNumLay, dtCount * MaxBytes1062IshData);
                                        long timeStamp = UnpackInt64Field(reader, sizeof(long) + dtCount * MaxBytes1062IshData);
                                        ASKProgrammingHistoryInner askProgHistInnerNode = new ASKProgrammingHistoryInner(askHistoryRecSet);
                                        askProgHistInnerNode.ASKProgrammingHistoryInnerSection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411Value = askSerialNum;
                                        askProgHistInnerNode.ASKProgrammingHistoryInnerSection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410Value = timeStamp;
                                        // The sorted list is keyed by timestamp, so an entry with
                                        // the same timestamp as an earlier one is dropped and the
                                        // first one read is kept.
                                        if (!askHistoryRecSetSrtLst.ContainsKey(timeStamp))
                                        {
                                            askHistoryRecSetSrtLst.Add(timeStamp, askProgHistInnerNode);
                                        }
                                    }
                                    continue;                    
                                }
                            }
                            else
                            {
                                // A length that is not a whole number of 16-byte entries abandons
                                // the whole update: the history recordset and radio information
                                // feature are left as they were.
                                return; //Only wrong ISH isn't fatal.
                            }
                        }
                    }

                }
                // j is added in ticks to each new timestamp, so serials written in the same
                // millisecond still get distinct, increasing keys in the sorted list.
                int j = 0;
                foreach (string askSerialNum in askSerialNumList)
                {
                    // Adds the new ASK serial number to the ASK Programmed history recordset.
                    ASKProgrammingHistoryInner askProgHistInnerNode = new ASKProgrammingHistoryInner(askHistoryRecSet);
                    ASKProgrammingHistoryInnerSection askProgSec = askProgHistInnerNode.ASKProgrammingHistoryInnerSection;
                    // New serial numbers are stored upper-cased.
                    askProgSec.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411Value = askSerialNum.ToUpper();

                    DateTime currentDateTime = DateTime.Now;
                    // Rebuilding the DateTime drops the sub-millisecond part of Now, so the tick
                    // value is a whole number of milliseconds before j is added.
                    DateTime currentDateTimeMillSec = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day, currentDateTime.Hour, currentDateTime.Minute, currentDateTime.Second, currentDateTime.Millisecond);
                    // Stored as UTC ticks. For example, two serials written in the same
                    // millisecond get T and T+1.
                    long timeStamp = currentDateTimeMillSec.ToUniversalTime().Ticks + j;
                    askProgSec.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410Value = timeStamp;
                    if (!askHistoryRecSetSrtLst.ContainsKey(timeStamp))
                    {
                        askHistoryRecSetSrtLst.Add(timeStamp, askProgHistInnerNode);
                    }                    
                    j++;
                }
                // Once at least one new serial was added, an entry whose timestamp is zero is
                // discarded so it does not take one of the retained slots.
                if (j > 0 && askHistoryRecSetSrtLst.ContainsKey(0))
                {
                    askHistoryRecSetSrtLst.Remove(0);
                }
                // With nothing collected, the existing history in the radio information feature is
                // left untouched.
                if (askHistoryRecSetSrtLst.Count > 0)
                {
                    // Clear the old history records.
                    askHistoryRecSet?.Clear();
                    int count = 0;

                    // Add records with latest serial numbers in descending order.
                    for (int cnt = askHistoryRecSetSrtLst.Count - 1; cnt >= 0 && count < MaxAskBuffersAllowed; cnt--)
                    {
                        askHistoryRecSet.AddRecord(askHistoryRecSetSrtLst.Values[cnt]);
                        count++;
                    }
                    RadioInformation radioInfoFeature = FeatureManager.GetFeature(CpsFeatureID.RI_CPS_FEATURE_ID)[0] as RadioInformation;
                    if (radioInfoFeature != null && radioInfoFeature.AdvancedSystemKeyInfo != null)
                    {
                        // The rebuilt recordset replaces the embedded history only when the radio
                        // information feature and its key info section exist.
                        radioInfoFeature.AdvancedSystemKeyInfo.EmbeddedRecset = askHistoryRecSet;
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks the BCD string
        /// </summary>
        /// <param name="reader">InputStream</param>
        /// <param name="layout">stringFieldLayout</param>
        /// <param name="offset">dataoffset</param>
        /// <returns>Returns the unpacked Binary coded string</returns>
        private string UnpackBinaryCodedCharString(ByteBufferStreamReader reader, Layouts.StringFieldLayout layout, int offset)
        {
            // Seeks to an absolute position in the copied entry buffer, so calls can be made in
            // any order.
            reader.BaseStream.Position = offset;
            byte[] buffer = reader.ReadBytes(layout.Size);
            // A short read near the end of the buffer raises IOException instead of producing a
            // truncated string.
            if (buffer.Length != layout.Size)
            {
                throw new IOException();
            }

            int nibbles;
            byte theByte, theNibble;
            char c;
            bool isTerminated = false;
            StringBuilder sb = new StringBuilder(layout.Size);

            for (int i = 0; i < layout.Size; ++i)
            {
                theByte = buffer[i];
                // Each byte gives two characters, high nibble first. For example, byte 0x4A
                // appends "4A".
                for (nibbles = 2; nibbles > 0; --nibbles)
                {
                    if (nibbles == 2)
                        theNibble = (byte)((theByte >> 4) & 0x0F);
                    else
                        theNibble = (byte)(theByte & 0x0F);

                    // The 0–9 range is enforced only for BCD-encoded layouts. Other encodings map
                    // nibbles A–F to letters.
                    if (layout.Encoding == Layouts.StringEncoding.BCD)
                    {
                        if (theNibble > 0x09)
                            throw new InvalidDataException(AppResources.Invalid_BCD_character_for_field.AcpStringFormat(theNibble, layout.Name));
                    }

                    c = "0123456789ABCDEF"[theNibble];
                    // Scanning stops at the terminator only for left-justified layouts.
                    // Right-justified layouts always emit two characters for every byte read.
                    if (layout.Justification == Layouts.FieldJustification.LEFT && c == layout.Terminator)
                    {
                        isTerminated = true;
                        break;
                    }
                    else
                        sb.Append(c);
                }

                if (isTerminated)
                    break;
            }
            return sb.ToString();
        }
        /// <summary>
        /// Unpacks the Int64 field
        /// </summary>
        /// <param name="reader">InputStream</param>
        /// <param name="offset">dataoffset</param>
        /// <returns>Returns unpacked timestamp</returns>
        private long UnpackInt64Field(ByteBufferStreamReader reader, int offset)
        {
            // Reads eight bytes at the absolute offset. If the reader is big-endian the bytes are
            // reversed first, so the assembly below always treats them as little-endian.
            reader.BaseStream.Position = offset;
            byte[] buffer = reader.ReadBytes(sizeof(long));

            if (reader.BigEndian)
            {
                Array.Reverse(buffer, 0, sizeof(long));
            }

            // low and high are the lower and upper 32-bit halves. For example, bytes 01 00 00 00
            // 00 00 00 00 yield low 1, high 0, and the result is 1.
            uint low = (uint)(buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24);
            uint high = (uint)(buffer[4] | buffer[5] << 8 | buffer[6] << 16 | buffer[7] << 24);

            // low is unsigned, so it widens without sign extension and does not disturb the bits
            // of high.
            return (((long)high) << 32) | low;
        }
        
        #endregion Update ASKProgrammingHistory

        #region Update Shuffled Band Plans from CPG to Radio
        /// <summary>
        /// Updates the Shuffled Band Plan field.
        /// </summary>
        protected override void UpdateTrkSysShuffledBandPlans()
        {
            TrunkingSystemRecset trkSysRecset = FeatureManager.GetFeature(CpsFeatureID.TS_CPS_FEATURE_ID) as TrunkingSystemRecset;
            // Nothing changes unless both the trunking-system recordset and the radio's band plan
            // list are available.
            if (trkSysRecset != null && radTrkSysShuffledBandPlans != null)
            {
                bool continueconstraint = false;
                try
                {
                    // Constraints are suspended while the fields are set, and resumed in finally
                    // only if Suspend reported that it took effect.
                    continueconstraint = SeldeTro.ConstraintManager.Suspend();//### 24 mag 2011 Crash issue
                    foreach (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trk in trkSysRecset.Cast<TrunkingSystem>())
                    {
                        // Only systems of type 2 are considered; the shuffled band plan of every
                        // other system is left as it is.
                        if (trk.General.TrkSysGeneralSystemType_A9252Value == 2)//If it is a SystemKey/Conventional System
                        {
                            int sysID = trk.General.TrkSysGeneralSystemID_A9239Value;
                            // Enabled in the radio for this system ID, or a system key loaded for
                            // it, turns the plan on. Otherwise it is turned off.
                            if (IsTrkSysShuffledBandPlanEnabledInRadio(2, sysID, radTrkSysShuffledBandPlans))
                            {
                                trk.TypeIIChannelSetup.TrkSysTypeIIChannelSetupShuffledBandPlan_A9128.SetValue((true));  
                            }
                            else if (SecurityManager.IsSystemKeyLoaded(sysID, KeyType.SYSTEM_KEY, true))
                            {
                                trk.TypeIIChannelSetup.TrkSysTypeIIChannelSetupShuffledBandPlan_A9128.SetValue((true));
                            }
                            else
                            {
                                trk.TypeIIChannelSetup.TrkSysTypeIIChannelSetupShuffledBandPlan_A9128.SetValue((false));
                            }
                        }
                    }

             
               
                }
                catch (Exception e)
                {
                    // Any failure is rethrown as a plain Exception whose message is the resource
                    // text followed by the original message. The original exception is not
                    // attached.
                    throw new Exception(AppResources.Error_updating_Shuffled_Band_Plan + e.Message);
                }
                finally
                {
                    if (continueconstraint)
                        SeldeTro.ConstraintManager.Resume();

                }
            }
        }

        /// <summary>
        /// Checks if the Shuffled BandPlan is enabled
        /// </summary>
        /// <param name="sysType">system type</param>
        /// <param name="sysId">system ID</param>
        /// <param name="radTrkSysShuffledBandPlans">Shuffled BandPlan</param>
        /// <returns>Returns if Shuffled Band Plan enabled</returns>
        private bool IsTrkSysShuffledBandPlanEnabledInRadio(int sysType, int sysId, Collection<TrkSysBandPlan> radTrkSysShuffledBandPlans)
        {
            // Matching entries whose flag is false are skipped and the search continues, so the
            // result is true if any entry for the type and ID has the flag set.
            bool shuffledBandPlan = false;
            if (radTrkSysShuffledBandPlans != null)
            {
                foreach (TrkSysBandPlan trkSys in radTrkSysShuffledBandPlans)
                {
                    if (trkSys.SystemType == sysType && trkSys.SystemId == sysId)
                    {
                        if (trkSys.ShuffledBandPlan)
                        {
                            shuffledBandPlan = true;
                            break;
                        }
                    }
                }
            }
            return shuffledBandPlan;
        }
        #endregion

    }
}
