/*
 * Converts field values in both directions between a field's Value and its CPValue: Pack fills
 * CPValue from the field and its neighbours, and UnPack rebuilds Value from CPValue. Contact
 * records are chained through next and previous references. The call-list head and tail point at
 * index 1 and the last index, and a zero-index prepend reference marks each end. Transmit power is
 * stored as a scaled base-10 logarithm of milliwatts. Each system alias is packed into ID fields
 * and recovered on unpack by matching those IDs against top-level system records. During unpack
 * each alias converter reads its sibling ID fields' CPValue, while each ID converter's Pack reads
 * the alias sibling's selection.
 */
using System;
using System.Globalization;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// Keeps the repeater ID as a zero-padded decimal string on the CP side and as an integer on
    /// the field side.
    /// </summary>
    [BLValueConverter("MDCRepeaterIDItem", "CnvCfgMDCRepeaterIDListRepeaterID_A8941", ProductFamily.ASTRO25, "")]
    public class MDCRepeaterIDConverter : AbstractBLValueConverter
    {
        /// <summary>
        /// Fields that are not IIntegerField are left untouched.
        /// </summary>
        public override void Pack(IField dlField)
        {
            IIntegerField repeaterIdField = dlField as IIntegerField;
            if (repeaterIdField != null)
            {
                // Invariant culture keeps digits locale-independent. PadLeft only widens, so 42
                // packs as "0042" while 12345 stays "12345".
                repeaterIdField.CPValue = Convert.ToString(repeaterIdField.Value, CultureInfo.InvariantCulture).PadLeft(4, '0');
            }
        }

        /// <summary>
        /// Reverses Pack: "0042" parses back to 42; a string that is not an integer makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public override void UnPack(IField dlField)
        {
            IIntegerField repeaterIdField = dlField as IIntegerField;
            if (repeaterIdField != null)
            {
                repeaterIdField.Value = Convert.ToInt32(repeaterIdField.CPValue, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// Fills the forward link of each Contact record so the records after index 0 form a chain that
    /// ends in a zero reference.
    /// </summary>
    [BLValueConverter("Contact", "Next Contact Reference", ProductFamily.ASTRO25, "")]
    public class UCL_NextContactRefConverter : PackOnlyConverter
    {
        /// <summary>
        /// Assumes the field's parent is an IRecord whose parent is an IRecSet; the as-casts yield
        /// null otherwise.
        /// </summary>
        public override void Pack(IField dlField)
        {
            ReferenceValue rv = new ReferenceValue();
            IRecord contact = dlField.Parent as IRecord;
            // Example with four contacts (indices 0 to 3): lastIndex is 3, so records 1 and 2
            // point at 2 and 3, and records 0 and 3 get the zero reference.
            int lastIndex = (contact.Parent as IRecSet).Count() - 1;
            int recNum = contact.RecNum;

            if (recNum == 0 || recNum == lastIndex)
            {
                // The end marker is a resolved prepend reference with index 0 and IshItemName(0,
                // 0), the same shape the head, tail and previous converters use.
                rv.IsPrependValue = true;
                rv.ReferenceIndex = 0;
                rv.IshItemName = new BL.Compile.Interface.IshItemName(0, 0);
                rv.ResolveStatus = ResolvedStatus.Resolved;
            }
            else
            {
                rv.IsPrependValue = false;
                // Points at the following record in the same set; recNum + 1 stays in range
                // because the last index was handled above.
                rv.ReferRecord = (contact.Parent as IRecSet)[recNum + 1];
            }
            dlField.CPValue = rv;
        }
    }

    // The sixteen attributes bind this one conversion to every listed field. Pack and UnPack below
    // replace the base float handling with a logarithmic encoding.
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevelsbyFrequencyRange", "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861", ProductFamily.ASTRO25, "")]
    [BLValueConverter("TxPowerLevels", "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860", ProductFamily.ASTRO25, "")]
    public class PowerLevelConverter : FloatNumberConverter
    {
        public PowerLevelConverter()
            : base(4, 3)
        {
        }

        // TryParse on the CPValue's text skips fields whose CP value is not an integer, leaving
        // Value unchanged. A null CPValue would throw on ToString before that.
        public override void UnPack(IField dlField)
        {
            int cpValue = 0;
            if (int.TryParse(dlField.CPValue.ToString(), out cpValue))
            {
                // Inverts Pack: 36990 gives 10^3.699 ≈ 5000.3 mW, which divided by 1000 and
                // rounded to two places is 5.00 W; 30000 gives exactly 1.00 W.
                double watts = Math.Round(Math.Pow(10d, cpValue / 10000d) / 1000d, 2);
                (dlField as IDecimalField).Value = Convert.ToDecimal(watts);
            }
        }

        // Encodes watts as 10000 × log10(milliwatts), rounded to an integer. For example, 5 W is
        // 5000 mW, log10 is 3.69897, and the result is 36990.
        public override void Pack(IField dlField)
        {
            double watts = Convert.ToDouble(ConvertTo<IDecimalField>(dlField).Value);
            // Watts must be positive: Log10 of zero or of a negative product is not a finite
            // number.
            dlField.CPValue = (int)Math.Round(10000d * Math.Log10(watts * 1000d));
        }
    }

    /// <summary>
    /// Adds no members, so it behaves exactly as BLRefFieldConverter under a second type name, and
    /// it carries no BLValueConverter attribute.
    /// </summary>
    public class PrependWithZeroBaseRefConverter : BLRefFieldConverter
    {
    }

    /// <summary>
    /// Fills the backward link of each Contact record, mirroring the next-contact converter.
    /// </summary>
    [BLValueConverter("Contact", "Previous Contact Reference", ProductFamily.ASTRO25, "")]
    public class UCL_PreviousContactRefConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            ReferenceValue rv = new ReferenceValue();
            IRecord contact = dlField.Parent as IRecord;
            int recNum = contact.RecNum;

            // Record 1, the head, has no predecessor in the chain, and record 0 is outside it, so
            // both get the zero reference. With four contacts, record 2 points at 1 and record 3
            // points at 2.
            if (recNum == 0 || recNum == 1)
            {
                rv.IsPrependValue = true;
                rv.ReferenceIndex = 0;
                rv.IshItemName = new BL.Compile.Interface.IshItemName(0, 0);
                rv.ResolveStatus = ResolvedStatus.Resolved;
            }
            else
            {
                rv.IsPrependValue = false;
                // recNum - 1 is at least 1 here, so index 0 is never referenced.
                rv.ReferRecord = (contact.Parent as IRecSet)[recNum - 1];
            }
            dlField.CPValue = rv;
        }
    }

    /// <summary>
    /// Derives the packed home system ID from the system alias selected in the same record.
    /// </summary>
    [BLValueConverter("ASTRO25TrunkingIDList", "UclAstro25Trk_HomeSystemID_A00012", ProductFamily.ASTRO25, "")]
    public class UclAstro25Trk_HomeSystemID_Converter : PackOnlyConverter
    {
        /// <summary>
        /// Reads the FNE record's resolved Value, while the alias UnPack compares against CPValue.
        /// </summary>
        public override void Pack(IField dlField)
        {
            IIntegerField homeSystemIdField = ConvertTo<IIntegerField>(dlField);
            IRefField systemAliasField = dlField.GetSibling("UclAstro25Trk_SystemAlias_A00010") as IRefField;

            // With a selected trunking system, the ID comes from that system's
            // fixed-network-equipment record. If that reference is empty, CPValue is not assigned.
            if (systemAliasField.SelRecord != null)
            {
                IRefField fneField = systemAliasField.SelRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                if (fneField.SelRecord != null)
                {
                    IIntegerField systemIdField = fneField.SelRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
                    homeSystemIdField.CPValue = systemIdField.Value;
                }
            }
            else if (systemAliasField.IsValuePrepend)
            {
                // Without a selected record, a prepend alias is either the customized entry, which
                // copies the user's customized ID, or the unassigned entry, which clears the CP
                // value. Any other prepend value assigns nothing.
                if (systemAliasField.Value == UclAstro25Trk_SystemAlias_A00010_Lov.ID_CUSTOMIZED.Key)
                {
                    homeSystemIdField.CPValue = (dlField.GetSibling("UclAstro25Trk_CustomizedHomeSystemID_A00016") as IIntegerField).Value;
                }
                else if (systemAliasField.Value == UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key)
                {
                    homeSystemIdField.CPValue = null;
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the trunking alias from the unpacked WACN and home system ID siblings, so those
    /// siblings must already hold their CP values.
    /// </summary>
    [BLValueConverter("ASTRO25TrunkingIDList", "UclAstro25Trk_SystemAlias_A00010", ProductFamily.ASTRO25, "")]
    public class UclAstro25Trk_SystemAlias_Converter : UnpackOnlyConverter
    {
        /// <summary>
        /// Set in the constructor so the flag from the base class is in place before the first
        /// UnPack call.
        /// </summary>
        public UclAstro25Trk_SystemAlias_Converter()
        {
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBLDocument doc = dlField.Document;
            IRefField systemAliasField = ConvertTo<IRefField>(dlField);
            IIntegerField wacnIdField = dlField.GetSibling("UclAstro25Trk_WACNID_A00011") as IIntegerField;
            IIntegerField homeSystemIdField = dlField.GetSibling("UclAstro25Trk_HomeSystemID_A00012") as IIntegerField;

            // Convert.ToInt32 maps null to 0, so a null WACN with a zero system ID also takes this
            // branch, as do two zeros.
            if ((wacnIdField.CPValue == null && homeSystemIdField.CPValue == null) ||
                (Convert.ToInt32(wacnIdField.CPValue, CultureInfo.InvariantCulture) == 0 &&
                Convert.ToInt32(homeSystemIdField.CPValue, CultureInfo.InvariantCulture) == 0))
            {
                systemAliasField.Value = UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key;
                return;
            }

            // The first trunking system whose FNE record carries both IDs wins, and its UUID
            // becomes the alias value.
            foreach (IRecord trunkingSystem in doc.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem"))
            {
                IRefField fneField = trunkingSystem.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                if (fneField == null)
                {
                    // Every trunking system record is expected to own the FNE reference field; a
                    // missing one aborts the whole unpack.
                    throw new Exception("something wrong during unpack!!");
                }

                IRecord fneRecord = (fneField.CPValue as ReferenceValue).ReferRecord;
                if (fneRecord == null)
                {
                    // An FNE reference with no record ends the search at once, leaving the alias
                    // value untouched and skipping later systems.
                    return;
                }

                IIntegerField fneWacnIdField = fneRecord.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField;
                IIntegerField fneSystemIdField = fneRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
                // object.Equals compares the boxed CP values by type and value, so both IDs must
                // match exactly, and two nulls count as equal.
                if (object.Equals(wacnIdField.CPValue, fneWacnIdField.CPValue) && object.Equals(homeSystemIdField.CPValue, fneSystemIdField.CPValue))
                {
                    systemAliasField.Value = trunkingSystem.UUID;
                    return;
                }
            }
            // Reached only when no system matched, so the IDs are kept as a customized entry.
            systemAliasField.Value = UclAstro25Trk_SystemAlias_A00010_Lov.ID_CUSTOMIZED.Key;
        }
    }

    /// <summary>
    /// Packs the WACN ID from the alias selection by the same rules as the home system ID
    /// converter, using the FNE's home WACN field and the customized WACN sibling.
    /// </summary>
    [BLValueConverter("ASTRO25TrunkingIDList", "UclAstro25Trk_WACNID_A00011", ProductFamily.ASTRO25, "")]
    public class UclAstro25Trk_WACNID_Converter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            IIntegerField wacnIdField = ConvertTo<IIntegerField>(dlField);
            IRefField systemAliasField = dlField.GetSibling("UclAstro25Trk_SystemAlias_A00010") as IRefField;

            // If the selected system's FNE reference is empty, the WACN CP value is not assigned.
            if (systemAliasField.SelRecord != null)
            {
                IRefField fneField = systemAliasField.SelRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                if (fneField.SelRecord != null)
                {
                    IIntegerField fneWacnIdField = fneField.SelRecord.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField;
                    wacnIdField.CPValue = fneWacnIdField.Value;
                }
            }
            else if (systemAliasField.IsValuePrepend)
            {
                // Customized copies the user's WACN entry and unassigned clears it; other prepend
                // values leave CPValue as it was.
                if (systemAliasField.Value == UclAstro25Trk_SystemAlias_A00010_Lov.ID_CUSTOMIZED.Key)
                {
                    wacnIdField.CPValue = (dlField.GetSibling("UclAstro25Trk_CustomizedWACNID_A00015") as IIntegerField).Value;
                }
                else if (systemAliasField.Value == UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key)
                {
                    wacnIdField.CPValue = null;
                }
            }
        }
    }

    /// <summary>
    /// Points the call list's head at the Contact record at index 1, the first record inside the
    /// chain built by the contact converters.
    /// </summary>
    [BLValueConverter("CallListWide", "UCL Head Item Name", ProductFamily.ASTRO25, "")]
    public class UCL_Head_Item_Converter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            IRecSet rs = dlField.GetRecSetOfTopLevel("Contact");
            ReferenceValue rv = new ReferenceValue();

            // With zero or one contact there is no chain, so the head gets the zero-index prepend
            // reference instead.
            if (rs.Count() > 1)
            {
                rv.IsPrependValue = false;
                rv.ReferRecord = rs[1];
            }
            else
            {
                rv.IsPrependValue = true;
                rv.ReferenceIndex = 0;
                rv.IshItemName = new BL.Compile.Interface.IshItemName(0, 0);
                rv.ResolveStatus = ResolvedStatus.Resolved;
            }
            dlField.CPValue = rv;
        }        
    }

    /// <summary>
    /// Points the call list's tail at the last Contact record, which is also the record whose next
    /// link is the zero reference.
    /// </summary>
    [BLValueConverter("CallListWide", "UCL Tail Item Name", ProductFamily.ASTRO25, "")]
    public class UCL_Tail_Item_Converter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            IRecSet rs = dlField.GetRecSetOfTopLevel("Contact");
            ReferenceValue rv = new ReferenceValue();

            if (rs.Count() > 1)
            {
                rv.IsPrependValue = false;
                // With four contacts this is rs[3]; a single-record set falls to the zero
                // reference, just as the head does.
                rv.ReferRecord = rs[rs.Count() - 1];
            }
            else
            {
                rv.IsPrependValue = true;
                rv.ReferenceIndex = 0;
                rv.IshItemName = new BL.Compile.Interface.IshItemName(0, 0);
                rv.ResolveStatus = ResolvedStatus.Resolved;
            }
            dlField.CPValue = rv;

        }
    }

    /// <summary>
    /// Recovers the conventional alias from the unpacked system group number by searching the
    /// top-level conventional systems.
    /// </summary>
    [BLValueConverter("ASTROConventionalIDList", "UclAstroCnv_SystemAlias_A00022", ProductFamily.ASTRO25, "")]
    public class UclAstro_Cnv_SystemAlias_Converter : UnpackOnlyConverter
    {
        public UclAstro_Cnv_SystemAlias_Converter()
        {
            this.checkCPValueForUnpack = false;
        }

        /// <summary>
        /// Null or zero group numbers mean unassigned, which covers both encodings noted below.
        /// </summary>
        public override void UnPack(IField dlField)
        {
            IBLDocument doc = dlField.Document;
            IRefField systemAliasField = ConvertTo<IRefField>(dlField);
            IIntegerField systemGroupNumberField = dlField.GetSibling("UclAstroCnv_SystemGroupNumber_A00023") as IIntegerField;

            //Special cover for new versions when the ids were unassigned, and also for when 00000 was used.
            if (systemGroupNumberField.CPValue == null || Convert.ToInt32(systemGroupNumberField.CPValue, CultureInfo.InvariantCulture) == 0)
            {
                systemAliasField.Value = UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key;
            }
            else
            {
                var systemRecords = doc.Root.GetRecSetOfTopLevel("ConventionalSystem");
                foreach (IRecord system in systemRecords)
                {
                    IIntegerField systemGroupNumber = system.GetField("CnvSysGeneralSystemGroupNumber_A21960") as IIntegerField;
                    IListField systemTypeField = system.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                    // Only ASTRO and DVRS system types qualify. The group number is compared with
                    // Equals on the boxed CP values, so type and value must both agree, and the
                    // first match wins.
                    if ((Convert.ToInt32(systemTypeField.CPValue, CultureInfo.InvariantCulture) == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Value ||
                        Convert.ToInt32(systemTypeField.CPValue, CultureInfo.InvariantCulture) == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Value) &&
                        systemGroupNumberField.CPValue.Equals(systemGroupNumber.CPValue))
                    {
                        systemAliasField.Value = system.UUID;
                        return;
                    }
                }
                // No conventional system matched, so the group number is kept as a customized
                // entry.
                systemAliasField.Value = UclAstroCnv_SystemAlias_A00022_Lov.ID_CUSTOMIZED.Key;
            }
        }
    }

    /// <summary>
    /// Same lookup as the ASTRO conventional alias, restricted to systems whose type is MDC.
    /// </summary>
    [BLValueConverter("MDCConventionalIDList", "UclMDCCnv_SystemAlias_A00028", ProductFamily.ASTRO25, "")]
    public class UclMDCCnv_SystemAlias_Converter : UnpackOnlyConverter
    {
        public UclMDCCnv_SystemAlias_Converter()
        {
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBLDocument doc = dlField.Document;
            IRefField systemAliasField = ConvertTo<IRefField>(dlField);
            IIntegerField systemGroupNumberField = dlField.GetSibling("UclMDCCnv_SystemGroupNumber_A00029") as IIntegerField;

            if (systemGroupNumberField.CPValue == null || Convert.ToInt32(systemGroupNumberField.CPValue, CultureInfo.InvariantCulture) == 0)
            {
                systemAliasField.Value = UclMDCCnv_SystemAlias_A00028_Lov.ID_UNASSIGNED.Key;
                return;
            }

            foreach (IRecord system in doc.Root.GetRecSetOfTopLevel("ConventionalSystem"))
            {
                IIntegerField systemGroupNumber = system.GetField("CnvSysGeneralSystemGroupNumber_A21960") as IIntegerField;
                IListField systemTypeField = system.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                // CPValue cannot be null here because the null case returned above, so calling
                // Equals on it does not throw.
                if (Convert.ToInt32(systemTypeField.CPValue, CultureInfo.InvariantCulture) == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Value &&
                    systemGroupNumberField.CPValue.Equals(systemGroupNumber.CPValue))
                {
                    systemAliasField.Value = system.UUID;
                    return;
                }
            }
            systemAliasField.Value = UclMDCCnv_SystemAlias_A00028_Lov.ID_CUSTOMIZED.Key;
        }
    }

    /// <summary>
    /// Recovers the alias for a second set of trunking systems from a single system ID, following
    /// the same search rules as the ASTRO trunking alias.
    /// </summary>
    [BLValueConverter("TypeIITrunkingIDList", "UclT2Trk_SystemAlias_A00017", ProductFamily.ASTRO25, "")]
    public class UclT2Trk_SystemAlias_Converter : UnpackOnlyConverter
    {
        public UclT2Trk_SystemAlias_Converter()
        {
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBLDocument doc = dlField.Document;
            IRefField systemAliasField = ConvertTo<IRefField>(dlField);
            IIntegerField systemIdField = dlField.GetSibling("UclT2Trk_SystemID_A00018") as IIntegerField;

            // Null or zero system ID means unassigned; Convert.ToInt32 treats null as 0.
            if (systemIdField.CPValue == null || Convert.ToInt32(systemIdField.CPValue, CultureInfo.InvariantCulture) == 0)
            {
                systemAliasField.Value = UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key;
                return;
            }

            foreach (IRecord trunkingSystem in doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem"))
            {
                IRefField fneField = trunkingSystem.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                if (fneField == null)
                {
                    throw new Exception("something wrong during unpack!!");
                }

                // A trunking system whose FNE reference has no record stops the search and returns
                // without setting the alias.
                IRecord fneRecord = (fneField.CPValue as ReferenceValue).ReferRecord;
                if (fneRecord == null)
                {
                    return;
                }

                IIntegerField fneSystemIdField = fneRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
                // The first system whose FNE system ID equals the unpacked ID by boxed Equals
                // supplies the UUID.
                if (systemIdField.CPValue.Equals(fneSystemIdField.CPValue))
                {
                    systemAliasField.Value = trunkingSystem.UUID;
                    return;
                }
            }
            systemAliasField.Value = UclT2Trk_SystemAlias_A00017_Lov.ID_CUSTOMIZED.Key;
        }
    }

    /// <summary>
    /// Packs the system ID from the alias selection, the counterpart of the alias UnPack above.
    /// </summary>
    [BLValueConverter("TypeIITrunkingIDList", "UclT2Trk_SystemID_A00018", ProductFamily.ASTRO25, "")]
    public class UclT2Trk_SystemID_Converter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            IIntegerField systemIdField = ConvertTo<IIntegerField>(dlField);
            IRefField systemAliasField = dlField.GetSibling("UclT2Trk_SystemAlias_A00017") as IRefField;

            // A selected system supplies its FNE system ID Value; an empty FNE reference leaves
            // CPValue unassigned.
            if (systemAliasField.SelRecord != null)
            {
                IRefField fneField = systemAliasField.SelRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                if (fneField.SelRecord != null)
                {
                    IIntegerField fneSystemIdField = fneField.SelRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
                    systemIdField.CPValue = fneSystemIdField.Value;
                }
            }
            else if (systemAliasField.IsValuePrepend)
            {
                // Customized copies the customized system ID sibling and unassigned clears the CP
                // value; other prepend values change nothing.
                if (systemAliasField.Value == UclT2Trk_SystemAlias_A00017_Lov.ID_CUSTOMIZED.Key)
                {
                    systemIdField.CPValue = (dlField.GetSibling("UclT2Trk_CustomizedSystemID_A00021") as IIntegerField).Value;
                }
                else if (systemAliasField.Value == UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key)
                {
                    systemIdField.CPValue = null;
                }
            }
        }
    }
}
