using System;
using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNETalkgroup
{
    /// <summary>
    /// Holds the per-talkgroup constraints for the CommonTypeIIFNETalkgroup setting. Each method is
    /// bound by its HostNode attributes to the nodes and checks it serves, so one method can decide
    /// several nodes.
    /// </summary>
    [ConstraintSettingClass("CommonTypeIIFNETalkgroup")]
    public static class CommonTypeIIFNETalkgroup_Internal
    {
        /// <summary>
        /// Constraint implementation for the Secondary Failsoft Tx Freq (MHz) parameter.
        /// </summary>
        /// <param name="self">The associated node instance for SecondaryFailsoftTxFreqMHz_Editable.</param>        
        /// <returns>Returns a boolean depending upon Editability.</returns>
        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        public static bool SecondaryFailsoftTxFreqMHz_Editable(INode self)
        {
            // Secondary failsoft frequencies are editable only when the failsoft selection is
            // primary and secondary. Primary only, or any other value, makes them read-only.
            IListField lself = self.GetSibling("TRKPAGTGFLELL_FSTGPSEN") as IListField;
            return lself.Value == CommonTRKPAGTGFLELL_FSTGPSEN_Lov.PRIMARYSECONDARY.Key;
        }

        /// <summary>
        /// Constraint implementation for the Failsoft Tx Frequency (MHz) parameter.
        /// </summary>
        /// <param name="self">Failsoft Tx Frequency (MHz)</param>        
        /// <returns>Returns a boolean depending upon Editability.</returns>
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Editable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Editable", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        public static bool FailsoftTxFrequencyMHz_Editable(INode self)
        {
            // Primary failsoft frequencies are editable for both primary only and primary and
            // secondary. Only a selection other than those two locks them.
            IListField lself = self.GetSibling("TRKPAGTGFLELL_FSTGPSEN") as IListField;
            return ((lself.Value == CommonTRKPAGTGFLELL_FSTGPSEN_Lov.PRIMARYSECONDARY.Key) || (lself.Value == CommonTRKPAGTGFLELL_FSTGPSEN_Lov.PRIMARYONLY.Key));
        }


        /// <summary>
        /// Constraint to check whether talkgroup failsoft is enabled.
        /// </summary>
        /// <param name="self">INode instance</param>        
        /// <returns>Returns the value of the talkgroup failsoft sibling.</returns>
        [ProductCPVersion(Product = (ProductFamily)65)]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001")]
        [HostNode("Applicable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Editable", "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003")]
        [HostNode("Applicable", "TrkPerTalkgroupTGSecondaryFailsoft_A19989")]
        public static bool ConTrkTypeIIObtFsIsEnabledAndApplicable(INode self)
        {
            // The talkgroup failsoft flag alone decides this. The same result sets applicability
            // of both primary frequencies and of the secondary failsoft flag, plus editability of
            // the Tx frequency.
            IBoolField self1 = self.GetSibling("TrkPerTalkgroupTalkgroupFailsoft_A8005") as IBoolField;
            return (self1.Value);
        }


        /// <summary>
        /// To set the applicability for the node TrkPerTalkgroupKeySelect_A8365.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the applicability of the node TrkPerTalkgroupKeySelect_A8365.</returns>
        [HostNode("Applicable", "TrkPerTalkgroupKeySelect_A8365")]
        [ProductCPVersion(Product = (ProductFamily)65)]
        public static bool ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25(INode self)
        {
            // Key select applies for every strapping value except clear, so any non-clear option
            // keeps it applicable.
            IListField secureClearStrappingSibling = self.GetSibling("TrkPerTalkgroupSecureClearStrapping_A9095") as IListField;

            return (secureClearStrappingSibling.Value != CommonTrkPerTalkgroupSecureClearStrapping_A9095_Lov.ID_CLEAR.Key);
        }


        /// <summary>
        /// To set the applicability for the node TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the applicability of the node TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.</returns>
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900")]
        [ProductCPVersion(Product = (ProductFamily)65)]
        [HostNode("Applicable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        public static bool ConTG2ndFsEnAndTkGrpFsEnAndFsTypeTkGrp(INode self)
        {
            // Secondary frequencies apply only when both talkgroup failsoft and secondary failsoft
            // are on. Secondary failsoft on its own is not enough.
            IBoolField boco = self.GetSibling("TrkPerTalkgroupTalkgroupFailsoft_A8005") as IBoolField;

            IBoolField fstypeco = self.GetSibling("TrkPerTalkgroupTGSecondaryFailsoft_A19989") as IBoolField;

            return (boco.Value && fstypeco.Value);
        }

        /// <summary>
        /// The constraint is introduced to check the value validity of 
        /// TrkPerTalkgroupSecureClearStrapping_A9095.
        /// </summary>
        /// <param name="self">Instance of node TrkPerTalkgroupSecureClearStrapping_A9095</param>
        /// <param name="itemValue">Value to be checked</param>
        /// <returns>False, if the strapping is not clear, Signal Type is Analog and BW is 12.5</returns>
        [HostNode("Valid_ItemValue", "TrkPerTalkgroupSecureClearStrapping_A9095")]
        public static bool ConTgStrpIsClrAndTxVSigTypNotAngOrBndWdhNot125(INode self, string itemValue)
        {
            // Channel bandwidth comes from the fixed network equipment record, not from this
            // talkgroup, so a change there can make a stored strapping invalid.
            IRecord _sys = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            IListField _bandField = (_sys.GetField("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654") as IListField);

            // Get the Parameter
            IListField _sigTypeSibling = self.GetSibling("TrkPerTalkgroupTxVoiceSignalType_A9575") as IListField;

            // Rejects only the one combination of non-clear strapping, analog Tx voice and the
            // 12.5 kHz bandwidth key. If any of the three differs, the value passes.
            if (!(itemValue != CommonTrkPerTalkgroupSecureClearStrapping_A9095_Lov.ID_CLEAR.Key && 
                _sigTypeSibling.Value == CommonTrkPerTalkgroupTxVoiceSignalType_A9575_Lov.ID_ANALOG.Key && 
                _bandField.Value == CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key))            
            {
                return true;
            }

            // Error is raised before returning false so the user sees why the value was refused.
            self.SendInvalidError((CPSErrorCodes)600300601);
            return false;
        }

        /// <summary>
        /// To validate the property TrkPerTalkgroupTalkgroup_A9274.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns> true/false based on the value range of TrkPerTalkgroupTalkgroup_A9274.</returns>
        [HostNode("Valid", "TrkPerTalkgroupTalkgroup_A9274")]
        public static bool ConTlkgrpValid(INode self)
        {
            // The valid range depends on the frequency band of the fixed network equipment record.
            IIntegerField self1 = self as IIntegerField;
            IRecord _parent = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
            IListField _referenceField =
                      (_parent.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField);

            if (_referenceField.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                // In the 700/800 MHz band, 508 to 511 are excluded. Valid values are 1..507 and
                // 512..4094, so 507 and 512 pass while 509 fails.
                if ((self1.Value > 0 && self1.Value  <= 507) || (self1.Value > 511 && self1.Value <= 4094))
                {
                    return true;
                }
                // Each band has its own error code so the message can state the range that
                // applies.
                self.SendInvalidError((CPSErrorCodes)600501801);
            }
            else
            {
                // Outside 700/800 MHz the whole range 1..4094 is accepted. Zero and negative
                // values fail in both bands.
                if (self1.Value > 0 && self1.Value <= 4094)
                {
                    return true;
                }

                self.SendInvalidError((CPSErrorCodes)600501802);
            }

            return false;
        }

        /// <summary>
        /// To set the editability for the node TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the editability of the node TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.</returns>
        [HostNode("Editable", "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902")]
        [ProductCPVersion(Product = (ProductFamily)65)]
        public static bool conTGSecondaryFailsoftTxFreqApplicabilityEditbl_Internal(INode self)
        {
            // Editability follows the same rule as applicability: both failsoft flags must be set.
            IBoolField _tlkgrpFsSibling = self.GetSibling("TrkPerTalkgroupTalkgroupFailsoft_A8005") as IBoolField;
            IBoolField _tgSecondaryFsSibling = self.GetSibling("TrkPerTalkgroupTGSecondaryFailsoft_A19989") as IBoolField;

            return (_tlkgrpFsSibling.Value && _tgSecondaryFsSibling.Value);
        }

        /// <summary>
        /// To set the value validity for the property TrkPerTalkgroupTxVoiceSignalType_A9575.
        /// </summary>
        /// <param name="self">INode instance for which the value is to be checked</param>
        /// <param name="value">Value to be checked for the specified node</param>
        /// <returns>True or False, depending on the validation result</returns>
        [ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid_ItemValue", "TrkPerTalkgroupTxVoiceSignalType_A9575")]
        public static bool ConTrkPerTxIsTypeIINot900MDigital(INode self, string value)
        {           
                bool result = true;
                IRecord record = self.GetIntraTopSetRecord("CommonTypeIIFixedNetworkEquipment");
                IListField listChnlSetupBand = record.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;

                // Digital Tx voice is refused only in the 900 MHz band. Analog is accepted in
                // every band, and digital is accepted in any other band.
                result = (!(value == ASTRO.RadioFeatures.Consts.TrkPerTalkgroupTxVoiceSignalType_A9575_Lov.ID_DIGITAL.Key && listChnlSetupBand.Value == ASTRO.RadioFeatures.Consts.TrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key));
                if (!result)
                {
                    self.SendInvalidError((CPSErrorCodes)601000201);
                }
                return result;
        }

        /// <summary>
        /// Constraint is used to check whether Talkgroup Name is not empty.
        /// </summary>
        /// <param name="self">A node</param>
        /// <param name="value">Talkgroup Name</param>
        [HostNode("PreCheck4SetValue", "TrkSysGeneralKeyofTrunkingTalkgroup_A20742")]
        public static bool conTalkgroupNameCannotEmpty(INode self, string value)
        {
            // Runs before the value is set. Null, empty or whitespace-only names are rejected
            // without raising an error code, so only the false result blocks the set.
            if (string.IsNullOrWhiteSpace(value))
                return false;  
                 
            return true;
        }   
    }
}
