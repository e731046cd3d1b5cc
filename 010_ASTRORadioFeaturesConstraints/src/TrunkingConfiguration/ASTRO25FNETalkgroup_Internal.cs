/*
 * Static constraint predicates for per-talkgroup trunking fields. Each method reads sibling fields
 * or a related record through the passed node and returns whether the hosted field is editable,
 * applicable or valid, or whether it may take a new value. The methods share no state and can be
 * called in any order. Each HostNode attribute pairs a constraint kind with the field it governs.
 */
using System;
using System.Reflection;

using BL.Utility;

using BL.Constructor.Attribute;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25FNETalkgroup", ConstraintLevel.Internal)]
    public static class ASTRO25FNETalkgroup_Internal
    {
        #region Restricted Section

        #region UserDefinedSection

        [HostNode("Editable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Applicable", "TrkPerTalkgroupTGSecondaryFailsoft_A19989")]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        public static bool ConTrkTypeIIObtFsIsEnabledAndApplicable(INode self)
        {
            // Both failsoft frequencies and the secondary failsoft flag depend only on the
            // talkgroup failsoft checkbox, so clearing it turns all four hosted properties false.
            IBoolField fieldTg = self.GetSibling("TrkPerTalkgroupTalkgroupFailsoft_A8005") as IBoolField;
            return fieldTg.Value;
        }

        [HostNode("Applicable", "TrkPerTalkgroupKeySelect_A8365")]
        public static bool ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25(INode self)
        {
            IListField typeTG = self.GetSibling("TrkPerTalkgroupSecureClearStrapping_A9095") as IListField;
            // Key select applies for every strapping value except clear.
            return typeTG.Value != TrkPerTalkgroupSecureClearStrapping_A9095_Lov.ID_CLEAR.Key;
        }

        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        public static bool ConTG2ndFsEnAndTkGrpFsEnAndFsTypeTkGrp(INode self)
        {
            IBoolField fieldFsEn = self.GetSibling("TrkPerTalkgroupTalkgroupFailsoft_A8005") as IBoolField;
            IBoolField field2ndFsEn = self.GetSibling("TrkPerTalkgroupTGSecondaryFailsoft_A19989") as IBoolField;

            // Secondary failsoft fields need both flags set, so turning on secondary failsoft
            // alone is not enough while primary failsoft is off.
            return (fieldFsEn.Value && field2ndFsEn.Value);
        }

        [HostNode("Valid", "TrkPerTalkgroupTalkgroup_A9274")]
        public static bool ConTlkgrpValid(INode self)
        {
            int data = (self as IIntegerField).Value;
            // The accepted range is 1 to 65534 inclusive, so 0 and 65535 fail. For example, 65535
            // sends the talkgroup validation error and returns false.
            if (data > 0 && data <= 65534)
                return true;
            else
            {
                (self as INodeInteraction).SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO25FNET_talkgroupValidationError);
                return false;
            }
        }

        [HostNode("Applicable", "TrkPerTalkgroupTGSystemID_A19715")]
        public static bool ConTrkPerIsAstro25AndCvrTypeIsWACN(INode self)
        {
            // The coverage type is read from the FNE record within the same top set, not from the
            // talkgroup's own siblings.
            IRecord recTSys = (self as INodePath).GetIntraTopSetRecord(RecordName.ASTRO25.FixedNetworkEquipment.name);
            IListField covType = (recTSys as INodePath).GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            return covType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                || covType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key;
        }

        [HostNode("PreCheck4SetValue", "TrkSysGeneralKeyofTrunkingTalkgroup_A20742")]
        public static bool conTalkgroupNameCannotEmpty(INode self, string value)
        {
            // Trimming first means a whitespace-only name such as "   " is rejected. No error is
            // sent here, so the caller only sees false.
            if (String.IsNullOrEmpty(value.Trim()))
            {
                return false;
            }
            else
            {
                return true;
            }
            
        }

        #endregion
        
        #endregion
    }
}
