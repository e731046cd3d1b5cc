/*
 * Holds the constraint callbacks for a conventional personality record's nodes: checks that decide
 * whether a value or a selected record is valid, and checks that decide whether a node is
 * applicable. Each callback reads sibling fields of the host node and follows reference fields
 * through SelRecord into the conventional system, data profile, secure-wide, scan list, channel
 * and personality records. A rejecting check calls SendInvalidError with an error code and then
 * returns false, so the reason is reported before the result. Several methods are bound to the
 * same host node and differ only in their ProductCPVersion, ReferSet or ConsException attributes.
 * No state is kept between calls; every method is static and only reads records or reports errors.
 */
namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    using System;

    using ASTRO.RadioFeatures.Consts;
    using ASTRO.RadioFeatures.Constraints.Utility;
    using BL.Core.Interface;
    using BL.Constructor.Attribute;
    using Pritatro.CommonCPS.Server.EntityModel;
    using ASTRO.RadioFeatures.Utility;

    /// <summary>
    /// Class to define constraints for ASTROConvPersonality 
    /// </summary>
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// If in ASTROConvPersonality the Incident Signaling Type is valid.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="value">Current selected value.</param>
        /// <returns>If this function returns true, 
        /// the value is valid, otherwise invalid.</returns>
        [HostNode("Valid_ItemValue", "ConPerFeatureIncidentSignalingType_A41507")]
        [ProductCPVersion(Version = "-12.00.00")]
        [ReferSet("ConventionalSystem"), ReferSet("DataProfiles")]
        public static bool ConIncidentSignalingTypeIsValid(INode self, string value)
        {
            // The disabled key is accepted before any referenced record is read, so this value
            // never depends on the conventional system selection.
            if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_DISABLED.Key)
            {
                // Return true if select "None".
                return true;
            }
            else if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_TACTICALPUBLICSAFETY.Key ||
                value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
            {
                // Only the tactical public safety and personnel accountability values depend on
                // the referenced system, and the helper IsSystemNoneOrNotDVRS decides the outcome
                // for both of them.
                if (IsSystemNoneOrNotDVRS(self))
                {
                    return true;
                }
                else
                {
                    // The error is sent before returning false so the rejection carries this
                    // specific reason code.
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_INCIDENT_SIGNAL_TYPE_SIGNAL_TYPE_NONE_OR_NOT_DVRS);
                    return false;
                }
            }

            // Any value other than the three keys compared above passes without further checks.
            return true;
        }

        /// <summary>
        /// If in ASTROConvPersonality the Incident Signaling Type is valid for R12 and after.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="value">Current selected value.</param>
        /// <returns>If this function returns true,
        /// the value is valid, otherwise invalid.</returns>
        [HostNode("Valid_ItemValue", "ConPerFeatureIncidentSignalingType_A41507")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("ConventionalSystem"), ReferSet("DataProfiles")]
        public static bool ConIncidentSignalingTypeIsValid_7145(INode self, string value)
        {
            // As in the variant above, the disabled key passes at once, and it also skips the
            // broadband data profile check that follows.
            if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_DISABLED.Key)
            {
                // Return true if select "None".
                return true;
            }
            else
            {
                // / Added for defect 7145
                IRefField CnvPerSignalingASTROSystem_Ref =
                    self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;

                // The personality's referenced conventional system record. It is null when no
                // system is selected, and in that case the whole broadband check is skipped.
                IRecord record = CnvPerSignalingASTROSystem_Ref.SelRecord;
                if (record != null)
                {
                    IRefField CnvSysGeneralDataProfileSelection_Ref =
                        record.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                    // The data profile selected on that conventional system. A null record also
                    // skips the broadband check.
                    IRecord CnvSysGeneralDataProfileSelection_Rec = CnvSysGeneralDataProfileSelection_Ref.SelRecord;
                    if (CnvSysGeneralDataProfileSelection_Rec != null)
                    {
                        IListField DataProfGeneralDataProfileType_List =
                            CnvSysGeneralDataProfileSelection_Rec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
                        // In this variant any non-disabled value is rejected under a conventional
                        // broadband or broadband-only profile, not just the two values checked
                        // below. Example: with a broadband-only profile, tactical public safety
                        // fails here with NOT_PERMITTED_IN_BROADBAND, even when the DVRS check
                        // would have passed.
                        if (DataProfGeneralDataProfileType_List.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                            || DataProfGeneralDataProfileType_List.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                        {
                            self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_INCIDENT_SIGNAL_TYPE_NOT_PERMITTED_IN_BROADBAND);
                            return false;
                        }
                    }
                }

                // / end.
                if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_TACTICALPUBLICSAFETY.Key ||
                            value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
                {
                    // This is reached only when there is no broadband profile. The same DVRS rule
                    // as in the earlier variant then applies to the two listed values.
                    if (IsSystemNoneOrNotDVRS(self))
                    {
                        return true;
                    }
                    else
                    {
                        // This uses the same error code as the earlier variant, so both versions
                        // report the DVRS rejection the same way.
                        self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_INCIDENT_SIGNAL_TYPE_SIGNAL_TYPE_NONE_OR_NOT_DVRS);
                        return false;
                    }
                }

                // Any other non-disabled value is valid once the broadband check has passed.
                return true;
            }
        }

        /// <summary>
        /// Check if CnvPerFeatureRFModem Value is Applicable. (for7.11~7.15) 
        /// </summary>
        /// <param name="self">the CnvPerFeatureRFModem node itself.</param>
        /// <returns>
        /// Return false when it is not applicable node, 
        /// otherwise return true for applicable node.
        /// </returns>
        [HostNode("Applicable", "CnvPerFeatureRFModem_42485")]
        [ReferSet("RadioWide")]
        [ReferSet("ConventionalSystem", Optional = true)]
        [ReferSet("DVRSWide", Optional = true)]
        public static bool ConCnvPerRFModemApp(INode self)
        {
            // The host node is treated as a list field so that its current value can be read.
            IListField listField = self as IListField;
            // A node that already holds a non-disabled value stays applicable, so a value that has
            // been set is never hidden.
            if (listField.Value != CnvPerFeatureRFModem_42485_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            else
            {
                // Only while the value is disabled does applicability depend on the helper
                // IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable.
                return IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable(self);
            }
        }

        /// <summary>
        /// Check if CnvPerFeatureRFModem Value is Valid. (for7.11~7.15) 
        /// </summary>
        /// <param name="self">the CnvPerFeatureRFModem node itself.</param>
        /// <param name="value">the CnvPerFeatureRFModem value.</param>
        /// <returns>Return false when it is not applicable node, 
        /// otherwise return true for applicable node.</returns>
        [ReferSet("ConventionalSystem", Optional = true)]
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "CnvPerFeatureRFModem_42485")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConCnvPerRFModemValid(INode self, string value)
        {
            IListField listField = self as IListField;
            // The disabled value is valid in every case and needs no system lookup.
            if (value == CnvPerFeatureRFModem_42485_Lov.ID_DISABLED.Key)
            {
                return true;
            }

            // Any other value is valid only when the same helper used by ConCnvPerRFModemApp
            // returns true. This keeps the validity check consistent with the applicability check.
            if (IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable(self))
            {
                return true;
            }
            else
            {
                // This error code is shared by all three RF modem validity variants in this file.
                self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_RFMODEM_RFMODEM_CONVENTIONALSYSTEM_7_14);

                return false;
            }
        }

        /// <summary>
        /// Check if CnvPerFeatureRFModem Value is Valid. (for7.16~7.17) 
        /// </summary>
        /// <param name="self">the CnvPerFeatureRFModem node itself.</param>
        /// <param name="value">the CnvPerFeatureRFModem value.</param>
        /// <returns>Return false when it is not applicable node, 
        /// otherwise return true for applicable node.</returns>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("ConventionalSystem", Optional = true)]
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "CnvPerFeatureRFModem_42485")]
        [ProductCPVersion(Version = "14.00.00-14.01.00")]
        public static bool ConCnvPerRFModemValid_R1400(INode self, string value)
        {
            // Reads the option record of the VirtualRadioModel refer set, which is why this
            // variant carries that ReferSet attribute.
            IRecord VirtualRadioModelOptionRecord =
                self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // When UtilityMack.IsFreon returns true, every value is accepted, including ones the
            // helper below would reject. This exemption is the only difference from the
            // neighbouring RF modem variants.
            if (UtilityMack.IsFreon(VirtualRadioModelOptionRecord))
            {
                return true;
            }

            IListField listField = self as IListField;
            // Without the exemption, the rest of this method repeats the logic of
            // ConCnvPerRFModemValid: disabled passes, and other values depend on the helper.
            if (value == CnvPerFeatureRFModem_42485_Lov.ID_DISABLED.Key)
            {
                return true;
            }

            if (IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable(self))
            {
                return true;
            }
            else
            {
                // This is the same error code as in the other RF modem variants.
                self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_RFMODEM_RFMODEM_CONVENTIONALSYSTEM_7_14);

                return false;
            }
        }

        /// <summary>
        /// Check if CnvPerFeatureRFModem Value is Valid. (for 7.18~)
        /// </summary>
        /// <param name="self">the CnvPerFeatureRFModem node itself.</param>
        /// <param name="value">the CnvPerFeatureRFModem value.</param>
        /// <returns>Return false when it is not applicable node, 
        /// otherwise return true for applicable node.</returns>
        [ReferSet("RadioWide")]
        [ReferSet("ConventionalSystem", Optional = true)]
        [ReferSet("DVRSWide", Optional = true)]
        [ProductCPVersion(Version = "14.01.00")]
        [HostNode("Valid_ItemValue", "CnvPerFeatureRFModem_42485")]
        public static bool ConCnvPerRFModemValid_R1401(INode self, string value)
        {
            // This variant for 14.01.00 drops the VirtualRadioModel exemption, so its logic
            // matches ConCnvPerRFModemValid again.
            IListField listField = self as IListField;
            // Disabled always passes.
            if (value == CnvPerFeatureRFModem_42485_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            
            // Any other value depends on the helper; when the helper returns false, the shared
            // 7_14 error is sent.
            if (IsASTROSingalTypeANDRSIDualRadioDVRSRFNotCapable(self))
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_RFMODEM_RFMODEM_CONVENTIONALSYSTEM_7_14);

                return false;
            }
        }

        /// <summary>
        /// If in ASTROConvPersonality the Incident Signaling Type is valid.
        /// /// Updated for SecureWide RefSet to populate all the SecureWide records.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="value">Current selected value.</param>
        /// <returns>If this function returns true, 
        /// the value is valid, otherwise invalid.</returns>
        [HostNode("Valid_ItemValue", "ConPerFeatureIncidentSignalingType_A41507")]
        [ReferSet("SecureWide")]
        public static bool ConIncidentSignalingTypeIsValid_SecureWide(INode self, string value)
        {
            // In this SecureWide variant, disabled and personnel accountability are both accepted
            // outright, unlike the version-bound variants, where personnel accountability goes
            // through the DVRS check.
            if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_DISABLED.Key ||
                value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
            {
                return true;
            }
            else if (value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_TACTICALPUBLICSAFETY.Key)
            {
                // Takes the first record of the top-level secure-wide set, so the set is expected
                // to hold at least one record.
                IRecord SecureWide_Recs = self.GetRecSetOfTopLevel(CnvCommonConstraintsConsts.SECURE_WIDE)[0];
                IListField SecWideGeneralSecureOperation_List = SecureWide_Recs.GetField(SecureWide_Consts.FIELD_SECWIDE_GENERAL_SEC_OPRATION) as IListField;
                // The personality's own clear strapping setting, read as a sibling of the host
                // node.
                IListField CnvPerSecureSecureClearStrapping1_List = self.GetSibling(ConventionalPersonality_Consts.FIELD_CNVPER_SECURE_CLEARSTRAP1) as IListField;

                // Either condition is enough. Example: secure operation set to hardware with
                // strapping set to clear gives true, and tactical public safety is accepted;
                // hardware with strapping not clear gives false, and INVALID_TPS is reported.
                bool IsAuthMode =
                    SecWideGeneralSecureOperation_List.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key ||
                    CnvPerSecureSecureClearStrapping1_List.Value == CnvPerSecureSecureClearStrapping1_A9090_Lov.ID_CLEAR.Key;
                if (IsAuthMode)
                {
                    return true;
                }
                else
                {
                    // This is the only error this variant sends.
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_TPS);
                    return false;
                }
            }

            // Values other than the three keys compared above are not checked here.
            return true;
        }

        /// <summary>
        /// Check if ASTRO ScanList.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="_record">The validating record.</param>
        /// <returns>Return true if _record is not ASTRO ScanList.</returns>
        [HostNode("Valid_Record", "CnvPerLabtoolScanListSelection_A9054")]
        [ReferSet("ConventionalSystem")]
        public static bool ConIsCnvPerScanRecRefSelectionValid_RSI(INode self, IRecord _record)
        {
            // In this RSI variant, the result does not depend on _record at all. Every scan list
            // selection is rejected whenever IsRSISystemEnabled returns true, and every selection
            // is accepted otherwise.
            if (IsRSISystemEnabled(self))
            {
                self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SELECTION_CNVSYS_RSI);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if ASTRO ScanList.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="_record">The validating record.</param>
        /// <returns>Return true if _record is not ASTRO ScanList.</returns>
        [HostNode("Valid_Record", "CnvPerLabtoolScanListSelection_A9054")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("ScanMemberList")]
        [ReferSet("Channel")]
        [ReferSet("DataProfiles")]
        [ProductCPVersion(Version = "-15.00.00")]
        [ConsException(Source = ConsExceptionType.ModelBuilder)]
        public static bool ConIsCnvPerScanRecRefSelectionValid(INode self, IRecord _record)
        {
            // When mixed vote scan is enabled on the personality, only scan lists whose scan type
            // is conventional may be selected. Example: a record with any other scan type fails
            // here before the LTE and interference checks run.
            if (((IBoolField)self.GetSibling(ConventionalPersonality_Consts.CNVPER_FEATURES_MIXED_VOTE_SCAN_ENABLE)).Value)
            {
                var scanType = (_record.GetField(ScanLst_Consts.SCAN_TYPE_PAGE) as IListField).Value;
                if (scanType != ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SELECTION_MIXED_SCAN_ENABLED);
                    return false;
                }
            }

            // The receive voice signal type of this personality, used to skip the LTE check for
            // non-ASTRO reception.
            IListField CnvPerRxOptionsRxVoiceSignalType_List =
                self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

            // The referenced conventional system record. Its system type field is read only when
            // the record is present.
            IRefField Self_Ref = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord Self_Rec = Self_Ref.SelRecord;
            IListField CnvSysGeneralSystemType_List = null;
            if (Self_Rec != null)
                CnvSysGeneralSystemType_List =
                    Self_Rec.GetField(CnvSys_Consts.CNVSYS_GENERAL_SYS_TYPE) as IListField;

            IRecord scanMemberRec = _record;

            // The order of the && operands matters. Self_Rec is tested before
            // CnvSysGeneralSystemType_List is read, so the list is read only when it was assigned
            // above.
            if (CnvPerRxOptionsRxVoiceSignalType_List.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                && Self_Rec != null
                && CnvSysGeneralSystemType_List.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                IRefField ConventionalSystemDataProfileReference_Ref =
                    Self_Rec.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                IRecord ConventionalSystemDataProfileReference_Rec =
                    ConventionalSystemDataProfileReference_Ref.SelRecord;
                // The LTE check applies only when the system's data profile exists and
                // ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE accepts it.
                if (ConventionalSystemDataProfileReference_Rec != null
                    && ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE(ConventionalSystemDataProfileReference_Rec))
                {
                    IBoolField ScanList_LabTool_LTE_Interfering_Frequency_Present_BoolField =
                        (scanMemberRec).GetField(ScanLst_Consts.SCANLST_LABTOOL_LTE_INTFREQ_PRESENT) as IBoolField;
                    // A scan list marked as having an LTE interfering frequency present is
                    // rejected under such a data profile.
                    if (scanMemberRec != null
                        && ScanList_LabTool_LTE_Interfering_Frequency_Present_BoolField.Value)
                    {
                        self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_INTFREQ_LTE_IN_BODATAPROFILE);
                        return false;
                    }
                }
            }

            // The second check runs only when the personality allows interference frequencies.
            IBoolField CnvPerConventionalChannelOptionsInterferenceFreqAllowed_BoolField =
                self.GetSibling("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257") as IBoolField;
            if (CnvPerConventionalChannelOptionsInterferenceFreqAllowed_BoolField.Value)
            {
                // The scan list's designated data transmit/receive type decides whether a
                // designated data member is followed.
                var scanMemberDesignatedDataType = (scanMemberRec.GetField(ScanLst_Consts.DESIGNATED_DATA_TX_RX_TYPE) as IListField).Value;

                // Only a fixed designated data type leads on to the designated member, then to its
                // channel, and then to that channel's personality.
                if (scanMemberRec != null
                    && scanMemberDesignatedDataType == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key)
                {
                    IRefField ScanList_DesignatedDataMember_Ref =
                        (scanMemberRec).GetField("ScanLstGeneralDesignatedDataMember_A7829") as IRefField;
                    IRecord ScanList_DesignatedDataMember_Rec = ScanList_DesignatedDataMember_Ref.SelRecord;
                    if (ScanList_DesignatedDataMember_Rec != null)
                    {
                        IRefField ScanList_ScanListChannel_Ref =
                            ScanList_DesignatedDataMember_Rec.GetField(ScanLstScanList_Consts.FIELD_SCAN_LIST_CHANNEL) as IRefField;
                        IRecord ScanList_ScanListChannel_Rec = ScanList_ScanListChannel_Ref.SelRecord;
                        if (ScanList_ScanListChannel_Rec != null)
                        {
                            // The channel's type and its personality reference together decide
                            // whether the channel is a conventional channel with a conventional
                            // personality.
                            IListField ZoneChannel_ChannelType_List =
                                ScanList_ScanListChannel_Rec.GetField(ZoneChannelCfg_Chnl_Consts.FIELD_CHANNEL_TYPE) as IListField;
                            IRefField ZoneChannel_Personality_Ref =
                                ScanList_ScanListChannel_Rec.GetField(ZoneChannelCfg_Chnl_Consts.FIELD_PERSONALITY) as IRefField;

                            // Any other kind of channel ends validation as valid at once. Because
                            // this is the last check, returning here skips nothing else.
                            if (ZoneChannel_ChannelType_List.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key
                                || ZoneChannel_Personality_Ref.CurReferSetType != ConventionalPersonality_Consts.CONV_PERSONALITY)
                            {
                                return true;
                            }

                            // The channel's personality record. Its receive signal type is read
                            // only when the record is present.
                            IRecord ZoneChannel_Personality_Rec = ZoneChannel_Personality_Ref.SelRecord;
                            IListField CnvPerRxOptionsRxVoiceSignalType_List2 = null;
                            if (ZoneChannel_Personality_Rec != null)
                                CnvPerRxOptionsRxVoiceSignalType_List2 =
                                    ZoneChannel_Personality_Rec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                                    IListField;
                            // The check continues only when the channel's personality does not use
                            // non-ASTRO reception.
                            if (ZoneChannel_Personality_Rec != null
                                && CnvPerRxOptionsRxVoiceSignalType_List2.Value
                                != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                            {
                                // The channel personality's referenced system record. Only its
                                // presence is tested below; none of its fields are read.
                                IRefField ConventionalPersonality_AnalogSignalingSystem_Ref =
                                    ZoneChannel_Personality_Rec.GetField("CnvPerSignalingASTROSystem_A7498") as
                                        IRefField;
                                IRecord ConventionalPersonality_AnalogSignalingSystem_Rec =
                                    ConventionalPersonality_AnalogSignalingSystem_Ref.SelRecord;
                                // The system-type test again relies on Self_Rec being checked
                                // first. The data profile tested next comes from this
                                // personality's own system, not from the channel personality's
                                // system.
                                if (ConventionalPersonality_AnalogSignalingSystem_Rec != null
                                    && Self_Rec != null && CnvSysGeneralSystemType_List.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                                {

                                    IRefField Cnv_CnvPerSignalingASTROSystem_Ref =
                                        Self_Rec.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                                    IRecord Cnv_CnvPerSignalingASTROSystem_Rec = Cnv_CnvPerSignalingASTROSystem_Ref.SelRecord;
                                    if (Cnv_CnvPerSignalingASTROSystem_Rec != null
                                      && ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE(Cnv_CnvPerSignalingASTROSystem_Rec))
                                    {
                                        // A broadband-type data profile on this personality's
                                        // ASTRO system rejects a scan list whose fixed designated
                                        // data member is an ASTRO conventional channel.
                                        self.SendInvalidError(CnvCommonConstraintsErrorCodes
                                                             .INVALID_INTFREQ_ASTRO_IN_BODATAPROFILE);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The record passes when none of the rejecting paths above was taken.
            return true;
        }

        /// <summary>
        /// Check if ASTRO ScanList.
        /// /// Added for defect 7145
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="_record">The validating record.</param>
        /// <returns>Return true if _record is not ASTRO ScanList.</returns>
        [HostNode("Valid_Record", "CnvPerLabtoolScanListSelection_A9054")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("ScanMemberList")]
        [ReferSet("Channel")]
        [ReferSet("DataProfiles")]
        [ProductCPVersion(Version = "15.00.00")]
        [ConsException(Source = ConsExceptionType.ModelBuilder)]
        public static bool ConIsCnvPerScanRecRefSelectionValid_717(INode self, IRecord _record)
        {
            // This 15.00.00 variant follows the same steps as ConIsCnvPerScanRecRefSelectionValid.
            // The only difference is that both data profile tests call
            // IsDataProfileCnvBrdOrBrdLTE_717.
            if (((IBoolField)self.GetSibling(ConventionalPersonality_Consts.CNVPER_FEATURES_MIXED_VOTE_SCAN_ENABLE)).Value)
            {
                var scanType = (_record.GetField(ScanLst_Consts.SCAN_TYPE_PAGE) as IListField).Value;
                if (scanType != ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SELECTION_MIXED_SCAN_ENABLED);
                    return false;
                }
            }

            IListField CnvPerRxOptionsRxVoiceSignalType_List =
                self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

            IRefField Self_Ref = self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord Self_Rec = Self_Ref.SelRecord;
            IListField CnvSysGeneralSystemType_List = null;
            if (Self_Rec != null)
                CnvSysGeneralSystemType_List =
                    Self_Rec.GetField(CnvSys_Consts.CNVSYS_GENERAL_SYS_TYPE) as IListField;

            IRecord scanMemberRec = _record;

            // As above, Self_Rec is checked before the system type list is read.
            if (CnvPerRxOptionsRxVoiceSignalType_List.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                && Self_Rec != null
                && CnvSysGeneralSystemType_List.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
            {
                IRefField ConventionalSystemDataProfileReference_Ref =
                    Self_Rec.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                IRecord ConventionalSystemDataProfileReference_Rec =
                    ConventionalSystemDataProfileReference_Ref.SelRecord;
                // The first place where the _717 data profile test replaces the earlier one.
                if (ConventionalSystemDataProfileReference_Rec != null
                    && ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717(ConventionalSystemDataProfileReference_Rec))
                {
                    IBoolField ScanList_LabTool_LTE_Interfering_Frequency_Present_BoolField =
                        (scanMemberRec).GetField(ScanLst_Consts.SCANLST_LABTOOL_LTE_INTFREQ_PRESENT) as IBoolField;
                    // LTE interfering frequency present on the scan list is rejected under a
                    // broadband-type profile.
                    if (scanMemberRec != null
                        && ScanList_LabTool_LTE_Interfering_Frequency_Present_BoolField.Value)
                    {
                        self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONP_INTFREQ_LTE_IN_BODATAPROFILE);
                        return false;
                    }
                }
            }

            IBoolField CnvPerConventionalChannelOptionsInterferenceFreqAllowed_BoolField =
                self.GetSibling("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257") as IBoolField;
            // The interference-frequency path runs only when the personality allows interference
            // frequencies.
            if (CnvPerConventionalChannelOptionsInterferenceFreqAllowed_BoolField.Value)
            {
                var scanMemberDesignatedDataType = (scanMemberRec.GetField(ScanLst_Consts.DESIGNATED_DATA_TX_RX_TYPE) as IListField).Value;

                if (scanMemberRec != null
                    && scanMemberDesignatedDataType == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key)
                {
                    IRefField ScanList_DesignatedDataMember_Ref =
                        (scanMemberRec).GetField("ScanLstGeneralDesignatedDataMember_A7829") as IRefField;
                    IRecord ScanList_DesignatedDataMember_Rec = ScanList_DesignatedDataMember_Ref.SelRecord;
                    if (ScanList_DesignatedDataMember_Rec != null)
                    {
                        IRefField ScanList_ScanListChannel_Ref =
                            ScanList_DesignatedDataMember_Rec.GetField(ScanLstScanList_Consts.FIELD_SCAN_LIST_CHANNEL) as IRefField;
                        IRecord ScanList_ScanListChannel_Rec = ScanList_ScanListChannel_Ref.SelRecord;
                        if (ScanList_ScanListChannel_Rec != null)
                        {
                            IListField ZoneChannel_ChannelType_List =
                                ScanList_ScanListChannel_Rec.GetField(ZoneChannelCfg_Chnl_Consts.FIELD_CHANNEL_TYPE) as IListField;
                            IRefField ZoneChannel_Personality_Ref =
                                ScanList_ScanListChannel_Rec.GetField(ZoneChannelCfg_Chnl_Consts.FIELD_PERSONALITY) as IRefField;

                            // A non-conventional channel or a non-conventional personality
                            // reference accepts the record immediately.
                            if (ZoneChannel_ChannelType_List.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key
                                || ZoneChannel_Personality_Ref.CurReferSetType != ConventionalPersonality_Consts.CONV_PERSONALITY)
                            {
                                return true;
                            }

                            IRecord ZoneChannel_Personality_Rec = ZoneChannel_Personality_Ref.SelRecord;
                            IListField CnvPerRxOptionsRxVoiceSignalType_List2 = null;
                            if (ZoneChannel_Personality_Rec != null)
                                CnvPerRxOptionsRxVoiceSignalType_List2 =
                                    ZoneChannel_Personality_Rec.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as
                                    IListField;
                            if (ZoneChannel_Personality_Rec != null
                                && CnvPerRxOptionsRxVoiceSignalType_List2.Value
                                != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                            {
                                IRefField ConventionalPersonality_AnalogSignalingSystem_Ref =
                                    ZoneChannel_Personality_Rec.GetField("CnvPerSignalingASTROSystem_A7498") as
                                        IRefField;
                                IRecord ConventionalPersonality_AnalogSignalingSystem_Rec =
                                    ConventionalPersonality_AnalogSignalingSystem_Ref.SelRecord;
                                // The channel personality's system only has to be present; the
                                // profile tested comes from Self_Rec.
                                if (ConventionalPersonality_AnalogSignalingSystem_Rec != null
                                    && Self_Rec != null && CnvSysGeneralSystemType_List.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                                {

                                    IRefField Cnv_CnvPerSignalingASTROSystem_Ref =
                                        Self_Rec.GetField("CnvSysGeneralDataProfileSelection_A13266") as IRefField;
                                    IRecord Cnv_CnvPerSignalingASTROSystem_Rec = Cnv_CnvPerSignalingASTROSystem_Ref.SelRecord;
                                    // The second place where the _717 data profile test is used.
                                    if (Cnv_CnvPerSignalingASTROSystem_Rec != null
                                      && ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717(Cnv_CnvPerSignalingASTROSystem_Rec))
                                    {
                                        self.SendInvalidError(CnvCommonConstraintsErrorCodes
                                                             .INVALID_INTFREQ_ASTRO_IN_BODATAPROFILE);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Check if ASTRO ScanList.
        /// </summary>
        /// <param name="self">current node.</param>
        /// <param name="_record">The validating record.</param>
        /// <returns>Return true if _record is not ASTRO ScanList.</returns>
        [ReferSet("ScanList")]
        [ReferSet("ScanMemberList")]
        [ConsException(Source = ConsExceptionType.ODSE)]
        [HostNode("Valid_Record", "CnvPerLabtoolScanListSelection_A9054")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("Channel")]
        [ReferSet("VirtualRadioModel")]
        public static bool ConIsCnvPerScanRecRefSelectionValid_Model(INode self, IRecord _record)
        {
            // The model option record decides which of the three branches below runs.
            IRecord VirtualRadioModelOptionRecord =
                self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // For a portable model, the system and receive check comes first. Only after it passes
            // are the scan type and scan member checks made.
            if (UtilityMack.IsPortable(VirtualRadioModelOptionRecord))
            {
                // When IsSystemNotDVRSOrRxVoiceNonASTRO returns false, the whole scan list
                // selection is rejected, whatever the record holds.
                if (!IsSystemNotDVRSOrRxVoiceNonASTRO(self))
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANLIST_SELECTION);
                    return false;
                }
                else
                {
                    IListField scanType = _record.GetField(ScanLst_Consts.SCAN_TYPE_PAGE) as IListField;
                    // A scan type accepted by ConIsCnvPerScanRecRefSelectionValid_ValidScanType is
                    // enough; the member check is skipped.
                    if (ConIsCnvPerScanRecRefSelectionValid_ValidScanType(scanType))
                    {
                        return true;
                    }

                    // Otherwise the record's members decide through
                    // ConIsCnvPerScanRecRefSelectionValid_ValidScanMember, and a failure reports
                    // the scan member error instead of the scan list error.
                    if (ConIsCnvPerScanRecRefSelectionValid_ValidScanMember(self, _record, scanType))
                    {
                        return true;
                    }
                    else
                    {
                        self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANMEMBER_SELECTION);
                        return false;
                    }
                }
            }
            else if (UtilityMack.IsMobile(VirtualRadioModelOptionRecord))
            {
                // For a mobile model, the checks are the same as for a portable one, with an extra
                // flat audio check between the system check and the scan type check. If both of
                // the first two checks would fail, only the system error is reported.
                if (!IsSystemNotDVRSOrRxVoiceNonASTRO(self))
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANLIST_SELECTION);
                    return false;
                }

                // With analog flat audio enabled on the personality, any scan list selection is
                // rejected, even one whose scan type would pass.
                if (((IBoolField)self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443")).Value)
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANLIST_SELECTION_FLAT_AUDIO);
                    return false;
                }

                IListField scanType = _record.GetField(ScanLst_Consts.SCAN_TYPE_PAGE) as IListField;
                // The scan type and scan member checks match the portable branch.
                if (ConIsCnvPerScanRecRefSelectionValid_ValidScanType(scanType))
                {
                    return true;
                }

                if (ConIsCnvPerScanRecRefSelectionValid_ValidScanMember(self, _record, scanType))
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANMEMBER_SELECTION);
                    return false;
                }
            }
            else
            {
                // A model that is neither portable nor mobile rejects every scan list record.
                self.SendInvalidError(CnvCommonConstraintsErrorCodes.INVALID_CONVENTIONAL_SCANLIST_SCANLIST_SELECTED);
                return false;
            }
        }

        /// <summary>
        /// CnvPerFeaturesTacticalRekeyEnable node will disable if 
        ///   1) when SecureSecureHardware =1 and when CnvPerAstroAndPacketDataNotDisabledAndOtarNotFullyConfigured >0
        ///     2) when SecureSecureHardware!=1
        /// </summary>
        /// <param name="self">Current node-CnvPerFeaturesTacticalRekeyEnable_A19309.</param>
        /// <returns>return false when CnvPerFeaturesTactcialRekeyEnable Applicable is invalid.
        /// </returns>
        [ReferSet("SecureWide")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "CnvPerFeaturesTacticalRekeyEnable_A19309")]
        public static bool ConSecureHardwareAndCnvPerAstroAndPacketDataNotDisabledAndOtarNotFullyConfigured(
            INode self)
        {
            // The personality's referenced conventional system. When it is missing, applicability
            // falls to the IsValuePrepend test in the else branch.
            IRefField ConventionalSystem_AnalogSignalingSystem_Ref =
                self.GetSibling("CnvPerSignalingASTROSystem_A7498") as IRefField;
            IRecord ConventionalSystem_AnalogSignalingSystem_Rec = ConventionalSystem_AnalogSignalingSystem_Ref.SelRecord;
            if (ConventionalSystem_AnalogSignalingSystem_Rec != null)
            {
                IRefField ConventionalSystemDataProfileReference_Ref =
                    ConventionalSystem_AnalogSignalingSystem_Rec.GetField("CnvSysGeneralDataProfileSelection_A13266") as
                        IRefField;
                // The system's data profile. When it is null, the code skips the big condition and
                // goes on to the IsValuePrepend test after it.
                IRecord ConventionalSystemDataProfileReference_Rec = ConventionalSystemDataProfileReference_Ref.SelRecord;
                if (ConventionalSystemDataProfileReference_Rec != null)
                {
                    // The first top-level secure-wide record, so that set is expected to be
                    // non-empty whenever a profile is selected.
                    IRecord SecureWide = self.GetRecSetOfTopLevel(CnvCommonConstraintsConsts.SECURE_WIDE)[0];
                    IListField SecWideGeneralSecureOperation_List = SecureWide.GetField(SecureWide_Consts.FIELD_SECWIDE_GENERAL_SEC_OPRATION) as IListField;

                    IListField DataProfGeneralDataProfileType_List =
                        ConventionalSystemDataProfileReference_Rec.GetField(DataProf_Consts.DATAPROF_GENERAL_PROFILE_TYPE) as IListField;

                    IListField CnvPerTxOptionsTxVoiceSignalType_List =
                        self.GetSibling("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
                    IListField CnvPerRxOptionsRxVoiceSignalType_List =
                        self.GetSibling("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

                    IListField CnvSysGeneralSystemType_List =
                        ConventionalSystem_AnalogSignalingSystem_Rec.GetField(CnvSys_Consts.CNVSYS_GENERAL_SYS_TYPE) as
                        IListField;


                    // With both a system and a profile selected, applicability is exactly this
                    // conjunction. Example: hardware secure operation, ASTRO transmit,
                    // conventional profile, receive not non-ASTRO and a non-DVRS system gives
                    // true; the same settings with a DVRS system give false.
                    return
                        SecWideGeneralSecureOperation_List.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key &&
                        CnvPerTxOptionsTxVoiceSignalType_List.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key &&
                        (DataProfGeneralDataProfileType_List.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key ||
                        DataProfGeneralDataProfileType_List.Value ==
                        DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key) &&
                        CnvPerRxOptionsRxVoiceSignalType_List.Value !=
                        CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                        CnvSysGeneralSystemType_List.Value != CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key;



                }
                // This is reached only when the system has no data profile: the node is not
                // applicable if the profile reference's IsValuePrepend is true, and applicable
                // otherwise.
                if (ConventionalSystemDataProfileReference_Ref.IsValuePrepend)
                {
                    return false;
                }
            }
            else
            {
                // With no system selected, the system reference's own IsValuePrepend decides in
                // the same way.
                if (ConventionalSystem_AnalogSignalingSystem_Ref.IsValuePrepend)
                {
                    return false;
                }
            }
            // A missing reference without IsValuePrepend leaves the node applicable.
            return true;
        }
    }
}
