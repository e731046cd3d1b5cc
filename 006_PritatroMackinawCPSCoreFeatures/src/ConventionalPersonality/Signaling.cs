namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Runtime.Serialization;

    using CommonResources;
    using ConstraintHelper;
    using SeldeTro;
    using AcpBusinessLayer;

    /// <summary>
    /// Consists of all the Codeplug parameters in the Signaling Section of the feature "Conventional Personality".
    ///<para/> This class inherits from the class FeatureSection.
    /// </summary>
    [Serializable]
    public class Signaling : FeatureSection
    {
        #region Constructors
        /// <summary>
        /// Constructor for the Signaling class
        /// </summary> 
        /// <param name="parent">The parent feature node</param>
        public Signaling(FeatureNode parent) : base(parent)
        {
            // Fields are built here, but the deserialization constructor below does not call
            // Init(), so a deserialized instance relies on the base class to restore them.
            Init(); 
        }

        /// <summary>
        /// This function sets the information specific to each codeplug parameter in the Signaling section
        /// </summary>
        public override void Init()
        {
            // "None" is offered as an extra entry mapped to value 0, so 0 means no ASTRO system is
            // referenced rather than the first system record.
            this.cnvPerSignalingASTROSystem_A7498 = new AcpRecRefField(this, @"CnvPerSignalingASTROSystem_A7498", AcgResources.ID_ASTROASTROSYSTEM, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 42
          };
            
            // Only this reference field turns on EvaluateRecRefs. The other reference fields in
            // this section leave it at its default.
            this.cnvPerSignalingASTROSystem_A7498.EvaluateRecRefs = true;
            
            
            
            
            // The sparse converter maps between list indexes and stored ids using the two LOV
            // tables, so stored values need not be contiguous. Default index is 0.
            this.cnvPerSignalingDigitalModulatorType_A7857 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingDigitalModulatorType_A7857LovStrs, LOVs.idCnvPerSignalingDigitalModulatorType_A7857LovStrs), this, @"CnvPerSignalingDigitalModulatorType_A7857", AcgResources.ID_ASTRODIGITALMODULATORTYPE, LOVs.CnvPerSignalingDigitalModulatorType_A7857LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.BankSelect,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 30
          };
            
            
            
            
            // DataTransferOrder values are unique per field in this section and set the transfer
            // sequence. Keep them in step with the same values in Init(List<string>).
            this.cnvPerSignalingEmergencyPTTID_A7944 = new AcpField<bool>(false, this, @"CnvPerSignalingEmergencyPTTID_A7944", AcgResources.ID_NONASTROEMERGENCYPTTID)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 109
          };
            
            
            
            
            this.cnvPerSignalingLateEntryFastUnmute_A8423 = new AcpField<bool>(false, this, @"CnvPerSignalingLateEntryFastUnmute_A8423", AcgResources.ID_ASTROLATEENTRYFASTUNMUTE)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.BankSelect,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 76
          };
            
            
            
            
            
            this.cnvPerSignalingPTTID_A8770 = new AcpField<bool>(false, this, @"CnvPerSignalingPTTID_A8770", AcgResources.ID_NONASTROPTTID)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 95
          };
            
            
            
            // Revert type drives the applicability of the revert zone, channel, strapping and key
            // fields through the dependencies in SetupDependencies.
            this.cnvPerSignalingRevertType_A8953 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingRevertType_A8953LovStrs, LOVs.idCnvPerSignalingRevertType_A8953LovStrs), this, @"CnvPerSignalingRevertType_A8953", AcgResources.ID_EMERGENCYREVERTREVERTTYPE, LOVs.CnvPerSignalingRevertType_A8953LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 34
          };
            
            
            
            this.cnvPerSignalingASTRORxUnmuteRule_A9042 = new AcpListField(0, this, @"CnvPerSignalingASTRORxUnmuteRule_A9042", AcgResources.ID_ASTROASTRORXUNMUTERULE, LOVs.CnvPerSignalingASTRORxUnmuteRule_A9042LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 120
          };
            
            
            
            
            
            this.cnvPerSignalingSignalingType_A9129 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingSignalingType_A9129LovStrs, LOVs.idCnvPerSignalingSignalingType_A9129LovStrs), this, @"CnvPerSignalingSignalingType_A9129", AcgResources.ID_NONASTROSIGNALINGTYPE, LOVs.CnvPerSignalingSignalingType_A9129LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 4
          };
            
            
            
            // No "None" entries are passed (null arrays), unlike the ASTRO system field, so every
            // value must point at an existing system record.
            this.cnvPerSignalingSystemNumber_A9243 = new AcpRecRefField(this, @"CnvPerSignalingSystemNumber_A9243", AcgResources.ID_NONASTROSYSTEMNUMBER, null, null, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 10
          };
            
            
            
            // Value 0 is the "None" entry. The revert channel is slaved to this field in
            // PopulateReferences, so the channel list follows the chosen zone.
            this.cnvPerSignalingRevertZone_A13269 = new AcpRecRefField(this, @"CnvPerSignalingRevertZone_A13269", AcgResources.ID_EMERGENCYREVERTREVERTZONE, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 107
          };
            
            
            
            // The selectable records come from the zone chosen in the revert zone field (slave id
            // 10114), not from a record set of its own.
            this.cnvPerSignalingRevertChannel_A13267 = new AcpRecRefField(this, @"CnvPerSignalingRevertChannel_A13267", AcgResources.ID_EMERGENCYREVERTREVERTCHANNEL, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 127
          };
            
            
            // Range 0 to 1048574 in steps of 1, which is 0xFFFFE in hex. 0 is reserved as the Home
            // ID entry added just below. DataTransferOrder -1 is used for both this and the System
            // ID field.
            this.cnvPerSignalingRevertTGWACNID_A40150 = new AcpCustomRangeField(0, this, @"CnvPerSignalingRevertTGWACNID_A40150", AcgResources.ID_REVERTTALKGROUPREVERTTGWACNID, 0, 1048574, 1, null, null)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Optional,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = -1
          };
          
          // Value 0 is shown as the Home ID label instead of a number, so the lowest real ID the
          // user can enter is 1.
          this.cnvPerSignalingRevertTGWACNID_A40150.AddCustomValue(0, AcgResources.ID_HOMEID);

          // Hex display with leading zeros pads to the full width, so for example 1 shows as 00001
          // if the field pads to the width of the maximum 0xFFFFE.
          this.cnvPerSignalingRevertTGWACNID_A40150.ShowHexValue = true;
          this.cnvPerSignalingRevertTGWACNID_A40150.ShowLeadingZeros = true;
          
          
          // Range 0 to 4094 (0xFFE). 0 is again the Home ID entry. The range layout matches the
          // WACN ID field above it.
          this.cnvPerSignalingRevertTGSYSID_A40151 = new AcpCustomRangeField(0, this, @"CnvPerSignalingRevertTGSYSID_A40151", AcgResources.ID_REVERTTALKGROUPREVERTTGSYSTEMID, 0, 4094, 1, null, null)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Optional,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = -1
          };
          
          this.cnvPerSignalingRevertTGSYSID_A40151.AddCustomValue(0, AcgResources.ID_HOMEID);

          this.cnvPerSignalingRevertTGSYSID_A40151.ShowHexValue = true;
          this.cnvPerSignalingRevertTGSYSID_A40151.ShowLeadingZeros = true;
          
          
          
          // Range 1 to 65534 (0xFFFE) with default 1, so 0 is not a valid revert talkgroup here,
          // unlike the WACN and System ID fields.
          this.cnvPerSignalingRevertTG_A40152 = new AcpSimpleRangeField(1, this, @"CnvPerSignalingRevertTG_A40152", AcgResources.ID_REVERTTALKGROUPREVERTTALKGROUP, 1, 65534, null, null, 0, 1)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 133
          };
          
          
          // Only hex display is turned on here. Leading zeros are not, unlike the WACN and System
          // ID fields.
          this.cnvPerSignalingRevertTG_A40152.ShowHexValue = true;
          
          
          // Strapping gates the key select field: key select is added as a dependent of this field
          // in SetupDependencies.
          this.cnvPerSignalingRevertTGSecClearStrap_A40153 = new AcpListField(0, this, @"CnvPerSignalingRevertTGSecClearStrap_A40153", AcgResources.ID_REVERTTALKGROUPREVERTTGSECURECLEARSTRAPPING, LOVs.CnvPerSignalingRevertTGSecClearStrap_A40153LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 134
          };
          
          
          
          
          
          
          
          // No "None" entry is passed. The record set is chosen at PopulateReferences time by
          // GetSecureKeysRecset, so it can be either the secure-wide key list or a KMF profile's
          // independent key list.
          this.cnvPerSignalingRevertTGKeySel_A40154 = new AcpRecRefField(this, @"CnvPerSignalingRevertTGKeySel_A40154", AcgResources.ID_REVERTTALKGROUPREVERTTGKEYSELECT, null, null, 
                                                true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 135
          };
          
          
          
          // Value 0 is shown as the "disabled" entry. The legacy titles let names used by earlier
          // codeplug files still resolve to this field.
          this.cnvPerFeaturesAstroAlertingToneTable = new AcpRecRefField(this, @"CnvPerFeaturesAstroAlertingToneTable", AcgResources.ID_TONESIGNALINGLIST, new string[] { AcgResources.ID_TONESIGNALINGDISABLED }, new int[] { 0 }, true, false, LegacyTitles.CnvPerFeaturesAstroAlertingToneTableLegacyTitles)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 82
          };

          // The section metadata is set after all fields exist. Init(List<string>) repeats the
          // same values, so the two must be changed together.
          base.FeatureSectionName = @"Signaling";
                           
                              
          // Id of the section
          base.Id = 10144;

          // UI access string identifier of the section 
          base.UIName = AcgResources.ID_SIGNALING;
          // Order of Data Transfer(CDRD_11_12)
          base.DataTransferOrder = 7;
        }

            /// <summary>
            /// This function sets the information specific to each codeplug parameter in the Signaling section.
            /// </summary>
            /// <param name="producerFields">List of field from Dummy Producer file on which we will see if we want to change the Acp*Fields property</param>
            public override void Init(List<string> producerFields)
            {
                // we are checking for feature drop operation
                if (AppInfoManager.DropOperation && producerFields != null)
                {
                    //check for currentField 'CnvPerSignalingASTROSystem_A7498'
                    if (producerFields.Contains(@"CnvPerSignalingASTROSystem_A7498"))
                    {
                        // In a drop operation, only fields named in producerFields are rebuilt.
                        // Fields not named keep their current instances and values.
                        this.cnvPerSignalingASTROSystem_A7498 = new AcpRecRefField(this, @"CnvPerSignalingASTROSystem_A7498", AcgResources.ID_ASTROASTROSYSTEM, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 42
          };

                       

                        
                        // The rebuilt ASTRO system field needs EvaluateRecRefs again, because the
                        // new instance does not inherit it from the replaced one.
                        this.cnvPerSignalingASTROSystem_A7498.EvaluateRecRefs = true;
                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingDigitalModulatorType_A7857'
                    if (producerFields.Contains(@"CnvPerSignalingDigitalModulatorType_A7857"))
                    {
                        this.cnvPerSignalingDigitalModulatorType_A7857 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingDigitalModulatorType_A7857LovStrs, LOVs.idCnvPerSignalingDigitalModulatorType_A7857LovStrs), this, @"CnvPerSignalingDigitalModulatorType_A7857", AcgResources.ID_ASTRODIGITALMODULATORTYPE, LOVs.CnvPerSignalingDigitalModulatorType_A7857LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.BankSelect,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 30
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingEmergencyPTTID_A7944'
                    if (producerFields.Contains(@"CnvPerSignalingEmergencyPTTID_A7944"))
                    {
                        this.cnvPerSignalingEmergencyPTTID_A7944 = new AcpField<bool>(false, this, @"CnvPerSignalingEmergencyPTTID_A7944", AcgResources.ID_NONASTROEMERGENCYPTTID)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 109
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingLateEntryFastUnmute_A8423'
                    if (producerFields.Contains(@"CnvPerSignalingLateEntryFastUnmute_A8423"))
                    {
                        this.cnvPerSignalingLateEntryFastUnmute_A8423 = new AcpField<bool>(false, this, @"CnvPerSignalingLateEntryFastUnmute_A8423", AcgResources.ID_ASTROLATEENTRYFASTUNMUTE)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.BankSelect,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 76
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingPTTID_A8770'
                    if (producerFields.Contains(@"CnvPerSignalingPTTID_A8770"))
                    {
                        this.cnvPerSignalingPTTID_A8770 = new AcpField<bool>(false, this, @"CnvPerSignalingPTTID_A8770", AcgResources.ID_NONASTROPTTID)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 95
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertType_A8953'
                    if (producerFields.Contains(@"CnvPerSignalingRevertType_A8953"))
                    {
                        this.cnvPerSignalingRevertType_A8953 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingRevertType_A8953LovStrs, LOVs.idCnvPerSignalingRevertType_A8953LovStrs), this, @"CnvPerSignalingRevertType_A8953", AcgResources.ID_EMERGENCYREVERTREVERTTYPE, LOVs.CnvPerSignalingRevertType_A8953LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 34
          };

                        

                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingASTRORxUnmuteRule_A9042'
                    if (producerFields.Contains(@"CnvPerSignalingASTRORxUnmuteRule_A9042"))
                    {
                        this.cnvPerSignalingASTRORxUnmuteRule_A9042 = new AcpListField(0, this, @"CnvPerSignalingASTRORxUnmuteRule_A9042", AcgResources.ID_ASTROASTRORXUNMUTERULE, LOVs.CnvPerSignalingASTRORxUnmuteRule_A9042LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 120
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingSignalingType_A9129'
                    if (producerFields.Contains(@"CnvPerSignalingSignalingType_A9129"))
                    {
                        this.cnvPerSignalingSignalingType_A9129 = new AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexCnvPerSignalingSignalingType_A9129LovStrs, LOVs.idCnvPerSignalingSignalingType_A9129LovStrs), this, @"CnvPerSignalingSignalingType_A9129", AcgResources.ID_NONASTROSIGNALINGTYPE, LOVs.CnvPerSignalingSignalingType_A9129LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 4
          };

                       

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingSystemNumber_A9243'
                    if (producerFields.Contains(@"CnvPerSignalingSystemNumber_A9243"))
                    {
                        this.cnvPerSignalingSystemNumber_A9243 = new AcpRecRefField(this, @"CnvPerSignalingSystemNumber_A9243", AcgResources.ID_NONASTROSYSTEMNUMBER, null, null, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.None,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 10
          };
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertZone_A13269'
                    if (producerFields.Contains(@"CnvPerSignalingRevertZone_A13269"))
                    {
                        this.cnvPerSignalingRevertZone_A13269 = new AcpRecRefField(this, @"CnvPerSignalingRevertZone_A13269", AcgResources.ID_EMERGENCYREVERTREVERTZONE, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 107
          };

                        

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertChannel_A13267'
                    if (producerFields.Contains(@"CnvPerSignalingRevertChannel_A13267"))
                    {
                        this.cnvPerSignalingRevertChannel_A13267 = new AcpRecRefField(this, @"CnvPerSignalingRevertChannel_A13267", AcgResources.ID_EMERGENCYREVERTREVERTCHANNEL, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 127
          };

                        

                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertTGWACNID_A40150'
                    if (producerFields.Contains(@"CnvPerSignalingRevertTGWACNID_A40150"))
                    {
                        // In the drop path the range fields are built with a different constructor
                        // overload that receives no explicit bounds or step.
                        this.cnvPerSignalingRevertTGWACNID_A40150 = new AcpCustomRangeField(0, this, @"CnvPerSignalingRevertTGWACNID_A40150", AcgResources.ID_REVERTTALKGROUPREVERTTGWACNID, null, null)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Optional,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = -1
          };
                        // The Home ID entry for 0 and the hex display flags must be reapplied to
                        // the new instance, just as in Init().
                        this.cnvPerSignalingRevertTGWACNID_A40150.AddCustomValue(0, AcgResources.ID_HOMEID);

                        this.cnvPerSignalingRevertTGWACNID_A40150.ShowHexValue = true;
                        this.cnvPerSignalingRevertTGWACNID_A40150.ShowLeadingZeros = true;
                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertTGSYSID_A40151'
                    if (producerFields.Contains(@"CnvPerSignalingRevertTGSYSID_A40151"))
                    {
                        this.cnvPerSignalingRevertTGSYSID_A40151 = new AcpCustomRangeField(0, this, @"CnvPerSignalingRevertTGSYSID_A40151", AcgResources.ID_REVERTTALKGROUPREVERTTGSYSTEMID, null, null)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Optional,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = -1
          };
                        this.cnvPerSignalingRevertTGSYSID_A40151.AddCustomValue(0, AcgResources.ID_HOMEID);

                        this.cnvPerSignalingRevertTGSYSID_A40151.ShowHexValue = true;
                        this.cnvPerSignalingRevertTGSYSID_A40151.ShowLeadingZeros = true;
                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertTG_A40152'
                    if (producerFields.Contains(@"CnvPerSignalingRevertTG_A40152"))
                    {
                        // The talkgroup field is again built with an overload that receives no
                        // explicit bounds, and hex display is reapplied below.
                        this.cnvPerSignalingRevertTG_A40152 = new AcpSimpleRangeField(1, this, @"CnvPerSignalingRevertTG_A40152", AcgResources.ID_REVERTTALKGROUPREVERTTALKGROUP, null, null, 0, 1)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 133
          };

                       
                        this.cnvPerSignalingRevertTG_A40152.ShowHexValue = true;
                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertTGSecClearStrap_A40153'
                    if (producerFields.Contains(@"CnvPerSignalingRevertTGSecClearStrap_A40153"))
                    {
                        this.cnvPerSignalingRevertTGSecClearStrap_A40153 = new AcpListField(0, this, @"CnvPerSignalingRevertTGSecClearStrap_A40153", AcgResources.ID_REVERTTALKGROUPREVERTTGSECURECLEARSTRAPPING, LOVs.CnvPerSignalingRevertTGSecClearStrap_A40153LovStrs)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 134
          };

                       

                       
                        

                        

                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerSignalingRevertTGKeySel_A40154'
                    if (producerFields.Contains(@"CnvPerSignalingRevertTGKeySel_A40154"))
                    {
                        this.cnvPerSignalingRevertTGKeySel_A40154 = new AcpRecRefField(this, @"CnvPerSignalingRevertTGKeySel_A40154", AcgResources.ID_REVERTTALKGROUPREVERTTGKEYSELECT, null, null, 
                                                true, false)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 135
          };

                        

                        
                    }
                    // we are checking for feature drop operation
                    //check for currentField 'CnvPerFeaturesAstroAlertingToneTable'
                    if (producerFields.Contains(@"CnvPerFeaturesAstroAlertingToneTable"))
                    {
                        this.cnvPerFeaturesAstroAlertingToneTable = new AcpRecRefField(this, @"CnvPerFeaturesAstroAlertingToneTable", AcgResources.ID_TONESIGNALINGLIST, new string[] { AcgResources.ID_TONESIGNALINGDISABLED }, new int[] { 0 }, true, false, LegacyTitles.CnvPerFeaturesAstroAlertingToneTableLegacyTitles)
          {
              // Order of Programming(CDRD_2_29_1)
              DifferentiatedUserView = DifferentiatedUserViewType.Basic,

              // Order of Data Transfer(CDRD_11_12)
              DataTransferOrder = 82
          };

                        

                        

                    }
                }

                // This runs whether or not a drop operation is in progress, so the section id and
                // names are always reset.
                base.FeatureSectionName = @"Signaling";
                 
                    
                // Id of the section
                base.Id = 10144;

                // UI access string identifier of the section 
                base.UIName = AcgResources.ID_SIGNALING;
                // Order of Data Transfer(CDRD_11_12)
                base.DataTransferOrder = 7;
            }

        #endregion

        #region Protected Constructors (For cloning)

        /// <summary>
        /// Constructor used for deserializing the Signaling
        /// </summary>
        /// <param name="info">The SerializationInfo object</param>
        /// <param name="context">The StreamingContext object</param>
        protected Signaling(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Mehods

        /// <summary>
        /// With this function all references are established after the feature is completely created.
        /// </summary>
        /// <remarks>
        /// This function is supposed to be called after all the feature nodes are created and their 
        /// respective 'Init' functions are called.
        /// </remarks>
        public override void PopulateReferences()
        {
            // Both system reference fields share the conventional system record set. Record sets
            // must be set before the slave link and before PostPopulateReferences, because the
            // default system assignment resolves against them.
            this.cnvPerSignalingASTROSystem_A7498.SetRecset(GetFeature(FeatureList.ID_CNVSYSTEM_RECSET));
            this.cnvPerSignalingSystemNumber_A9243.SetRecset(GetFeature(FeatureList.ID_CNVSYSTEM_RECSET));
            // The zone record set must be in place before AddSlaveField below links the channel to
            // it.
            this.cnvPerSignalingRevertZone_A13269.SetRecset(GetFeature(FeatureList.ID_ZONECHANNELASSIGNMENT_RECSET));
            // The key record set depends on the personality's Secure section and KMF profile at
            // this moment. A later change of the KMF profile reaches key select only through the
            // dependency registered in SetupDependencies.
            var cnvSysRevertChanRecset = this.GetSecureKeysRecset();
            this.cnvPerSignalingRevertTGKeySel_A40154.SetRecset(cnvSysRevertChanRecset);
            this.cnvPerFeaturesAstroAlertingToneTable.SetRecset(GetFeature(FeatureList.ID_TONESIGANLINGLIST_RECSET));

            // 10114 identifies the channel assignment list section inside a zone record, matching
            // the type ChannelAssignmentListInner returned by the revert channel property.
            this.cnvPerSignalingRevertZone_A13269.AddSlaveField(this.cnvPerSignalingRevertChannel_A13267, 10114);
            // This must run last, because it writes the system number field, which needs the
            // record sets assigned above.
            this.PostPopulateReferences();
        }

        /// <summary>
        /// Returns the key list that revert key select picks from. By default this is the embedded
        /// list of field 10040 in secure-wide record 0. It is replaced by the KMF profile's
        /// independent key list only when all the checks below pass.
        /// </summary>
        private SeldeTro.IAcpRecordset GetSecureKeysRecset()
        {
            var revertKeySelectRecset = GetFeature(FeatureList.ID_SECUREWIDE_RECSET)[0][10040]
                                               .EmbeddedRecset;
            // Without the full parent chain the default secure-wide list is kept.
            if (this.ParentRecset != null && this.ParentRecset.ParentSection != null && this.ParentRecset.ParentSection.Parent != null)
            {
                var secure = this.Parent[10142] as Secure;
                // A KMF profile index of 0 means no profile is selected, so the default list
                // stays.
                if (secure.CnvPerSecureKMFProfileIndex_A8381.Value > 0)
                {
                    var secureKmfProfile = secure.CnvPerSecureKMFProfileIndex_A8381.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                    if (secureKmfProfile != null)
                    {
                        // If General is null this yields null, and null does not equal true, so
                        // the default list is kept.
                        bool? secKmfProfGenIndependentKeyList = secureKmfProfile.General?.SecKmfProfGenIndependentKeyList_43597.Value;
                        if (secKmfProfGenIndependentKeyList == true)
                        {
                            revertKeySelectRecset = secureKmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                        }
                    }
                }
            }
            return revertKeySelectRecset;
        }

        /// <summary>
        /// Runs the steps that follow the establishment of the references.
        /// </summary>
        private void PostPopulateReferences()
        {
            // Runs after all references exist, so the system record set and its permissions can be
            // read.
            this.SetSystemOfNoneCloneablePersonalityToNoneCloneableSystem();
        }

        /// <summary>
        /// Assigns the first non-cloneable conventional system to a personality that is not cloneable.
        /// </summary>
        private void SetSystemOfNoneCloneablePersonalityToNoneCloneableSystem()
        {
            // Applies only to an open document that is not a template and whose personality lacks
            // the Clone permission. Templates and cloneable personalities keep their chosen
            // system.
            if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent.ContainerDoc != null
                && this.Parent.Parent.ContainerDoc.IsOpen
                && this.Parent.Parent.ContainerDoc.DocType != DocumentType.Template
                && !Permission.Have(Permissions.Clone, this.Parent.Permissions))
            {
                SeldeTro.IAcpRecordset systems = FeatureManager.GetFeature(FeatureList.ID_CNVSYSTEM_RECSET);
                // Scans systems in record order, so the first system without the Clone permission
                // wins.
                for (int i = 0; i < systems.Count; i++)
                {
                    if (!Permission.Have(Permissions.Clone, systems[i].Permissions))
                    {
                        // During undo/redo, or when default records are not being added, the loop
                        // stops without writing, so the stored system number is left untouched.
                        if (AppInfoManager.UndoRedoInProgress || !AppInfoManager.AddDefaultRecord)
                        {
                            break;
                        }

                        // Written through UIValue using the record's reference key rather than by
                        // setting the raw Value index.
                        this.CnvPerSignalingSystemNumber_A9243.UIValue = systems[i].ReferenceKey;
                        // Returns after the first match, so at most one assignment is made per
                        // call.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// With this function all references are dropped.  This function is used to drop all the references.
        /// </summary>
        /// <remarks>
        /// This function is supposed to be called from all dependent nodes.
        /// </remarks>
        public override void DropReferences()
        {

        }
        #region SetConstraints
        /// <summary>
        /// With this function we set all constraints after the feature is completely created and reference are established
        /// existing in the feature section.
        /// </summary>
        /// <remarks>
        /// This function is supposed to be called after dependencies are setup, and all the feature nodes are created, 
        /// their respective 'Init' functions are called and references are populated.     
        /// </remarks>
        public override void SetConstraints()
        {


            // These delegates read fields of other sections and referenced records, so they assume
            // PopulateReferences has already run. They are re-evaluated when any source registered
            // in SetupDependencies changes.
            this.cnvPerSignalingASTROSystem_A7498.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvRxSigIsNotNonAstro;
            this.cnvPerSignalingASTROSystem_A7498.IsIndexValid =
                ConventionalPersonalityConstraints.ConAstroSystemRecrefIsValid;
            this.cnvPerSignalingASTROSystem_A7498.IsEditable =
                ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            // A ValueSetter runs side effects on other fields when this value changes, beyond
            // validating this field.
            this.cnvPerSignalingASTROSystem_A7498.ValueSetter =
                ConventionalPersonalityConstraints.ConDirTlkgrdFalseOnRSISys;

            this.cnvPerSignalingDigitalModulatorType_A7857.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvRxSigIsNotNonAstro;
            this.cnvPerSignalingDigitalModulatorType_A7857.IsIndexValid =
                ConventionalPersonalityConstraints.ConCnvRxSigIsNotNon900Mhz;

            this.cnvPerSignalingEmergencyPTTID_A7944.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvPerTypeIsMDCAndRxSigTypeIsNotAstroAndCnvRxOnlyDisableAndMdcSysEmerIsAlarmCall;

            this.cnvPerSignalingLateEntryFastUnmute_A8423.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvRxSigIsNotNonAstro;

            this.cnvPerSignalingPTTID_A8770.IsApplicable =
                ConventionalPersonalityConstraints.ConSigTypeIsMdcOrDtmfAndCnvPerNotRxOnlyAndCnvSigTypeIsNotAstro;

            this.cnvPerSignalingRevertType_A8953.IsApplicable =
                ConventionalPersonalityConstraints.ConVoiceTxModIsAstroAndRxSigEnableOrSigTypeIsMDCAndRxVoiceSigTypeIsNotAstro;
            this.cnvPerSignalingRevertType_A8953.IsIndexValid =
                ConventionalPersonalityConstraints.conRevertTypeNotSelectedChanOrSelectedChanNotRxOnly;
           
            this.cnvPerSignalingASTRORxUnmuteRule_A9042.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvRxSigIsNotNonAstro;
            this.cnvPerSignalingASTRORxUnmuteRule_A9042.IsIndexValid =
                ConventionalPersonalityConstraints.ConIsAstroRxUnmuteRuleValid;

            this.cnvPerSignalingSignalingType_A9129.IsApplicable =
                ConventionalPersonalityConstraints.ConRxSignalingTypeIsNotAstro;
            this.cnvPerSignalingSignalingType_A9129.IsIndexValid =
                ConventionalPersonalityConstraints.ConSignalingIsNoneOrAnalogFlatAudioDisabled;
            this.cnvPerSignalingSignalingType_A9129.IsEditable =
                ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            // Changing the signaling type can, through this setter, adjust the MDC demodulator
            // setting. The demodulator is also a dependency source of this field, so the two
            // affect each other.
            this.cnvPerSignalingSignalingType_A9129.ValueSetter =
                ConventionalPersonalityConstraints.conMdcRunMdcDemodulatorIsEnabled;

            this.cnvPerSignalingSystemNumber_A9243.IsApplicable =
                ConventionalPersonalityConstraints.ConCnvSigIsNotNoneAndRxSigTypeIsNotAstro;
            this.cnvPerSignalingSystemNumber_A9243.IsIndexValid =
                ConventionalPersonalityConstraints.ConSysNumRecrefIsValid;
            // Changing the system number updates a call value held on the conventional system side
            // through this setter.
            this.cnvPerSignalingSystemNumber_A9243.ValueSetter =
                ConventionalPersonalityConstraints.ConUpdateCnvSysSelectCallInCallValue;

            // Zone and channel are only applicable when the revert type selects a revert channel,
            // and they share one editability rule.
            this.cnvPerSignalingRevertZone_A13269.IsApplicable =
                ConventionalPersonalityConstraints.ConRevertTypeIsRevertChannel;
            this.cnvPerSignalingRevertZone_A13269.IsIndexValid =
                ConventionalPersonalityConstraints.ConZoneReferencedIsNormalOrDynamicOneBased;
            this.cnvPerSignalingRevertZone_A13269.IsEditable =
                ConventionalPersonalityConstraints.ConRevertTypeIsRevertChannelEditabilty;

            // The channel additionally requires a zone that is not dynamic. For a dynamic zone
            // only the zone itself applies.
            this.cnvPerSignalingRevertChannel_A13267.IsApplicable =
                ConventionalPersonalityConstraints.ConRevertTypeIsRevertChannelAndNonDynamicZone;
            this.cnvPerSignalingRevertChannel_A13267.IsIndexValid =
                ConventionalPersonalityConstraints.ConCheckForCorrectPersonalityTypeChanVal;
            this.cnvPerSignalingRevertChannel_A13267.IsEditable =
                ConventionalPersonalityConstraints.ConRevertTypeIsRevertChannelEditabilty;

            // The talkgroup, WACN and System ID fields are applicable only for the DVRS
            // system-type condition, and visible only when the referenced ASTRO system is DVRS.
            // Visibility and applicability are separate checks.
            this.cnvPerSignalingRevertTGWACNID_A40150.IsApplicable =
                ConventionalPersonalityConstraints.conCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn;
            this.cnvPerSignalingRevertTGWACNID_A40150.IsVisible =
                ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
            
            this.cnvPerSignalingRevertTGSYSID_A40151.IsApplicable =
                ConventionalPersonalityConstraints.conCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn;
            this.cnvPerSignalingRevertTGSYSID_A40151.IsVisible =
                ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
            
            this.cnvPerSignalingRevertTG_A40152.IsApplicable =
                ConventionalPersonalityConstraints.conCnvPerSysTypeIsDVRSWithEmerAndProfTalkgrpEn;
            this.cnvPerSignalingRevertTG_A40152.IsVisible =
                ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
            
            this.cnvPerSignalingRevertTGSecClearStrap_A40153.IsApplicable =
                ConventionalPersonalityConstraints.conCnvPerSysTypeIsDVRSWithEmerAndSecOpt;
            this.cnvPerSignalingRevertTGSecClearStrap_A40153.IsVisible =
                ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
            
            // Key select requires the strapping condition on top of DVRS and emergency, matching
            // the strapping-to-key-select dependency.
            this.cnvPerSignalingRevertTGKeySel_A40154.IsApplicable =
                ConventionalPersonalityConstraints.conCnvPerSysTypeIsDVRSWithEmerAndSecStrap;
            this.cnvPerSignalingRevertTGKeySel_A40154.IsIndexValid =
                ConventionalPersonalityConstraints.ConRevertTgKeySelValid;
            this.cnvPerSignalingRevertTGKeySel_A40154.IsVisible =
                ConventionalPersonalityConstraints.conRefAstroSysIsDVRS;
            
            this.cnvPerFeaturesAstroAlertingToneTable.IsApplicable =
                ConventionalPersonalityConstraints.ConToneSignalingApp;
            this.cnvPerFeaturesAstroAlertingToneTable.IsIndexValid =
                ConventionalPersonalityConstraints.ConToneSignalingValid;
        }
        #endregion SetConstraints

        #region SetupDependencies

        /// <summary>
        /// This function establishes the dependency between the channel sub features if any
        /// </summary>
        /// <remarks>
        /// This function is supposed to be called after all the feature nodes are created and their 
        /// respective 'Init' functions are called. 
        /// </remarks>
        public override void SetupDependencies()
        {
            // The parent is expected to be a ConventionalPersonality. Every myNode access below
            // uses it without a null check.
            ConventionalPersonality myNode = Parent as ConventionalPersonality;
            
            // Each AddDependentObject makes the argument re-evaluate its constraints when the
            // source changes. Every source read by the constraints set in SetConstraints needs a
            // registration here, or the UI state goes stale.
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            // Cross-feature sources come from record 0 of the secure-wide, DVRS-wide, radio-wide
            // and radio-information record sets, so those records must exist before this runs.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            myNode.Secure.CnvPerSecureASTROOTAR_A7493.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);            
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            myNode.General.CnvPerFeaturesDVRSProf_A41794.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            RefRadioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.cnvPerSignalingASTROSystem_A7498);

            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingDigitalModulatorType_A7857);
            RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548.AddDependentObject(this.cnvPerSignalingDigitalModulatorType_A7857);

            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingEmergencyPTTID_A7944);
            myNode.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerSignalingEmergencyPTTID_A7944);
            // The emergency PTT ID field depends on both the signaling type and the system number
            // of this same section, so editing either one re-checks it.
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingEmergencyPTTID_A7944);
            this.cnvPerSignalingSystemNumber_A9243.AddDependentObject(this.cnvPerSignalingEmergencyPTTID_A7944);

            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingLateEntryFastUnmute_A8423);
            
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingPTTID_A8770);
            myNode.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerSignalingPTTID_A8770);
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingPTTID_A8770);

            // Change timing as op is constraint upon this and the order is important for CDRD to follow dependent node first
            myNode.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            // The ASTRO system is registered ahead of the remaining sources, following the order
            // rule stated above.
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            myNode.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            this.cnvPerSignalingSystemNumber_A9243.AddDependentObject(this.cnvPerSignalingRevertType_A8953);
            
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingASTRORxUnmuteRule_A9042);
            myNode.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114.AddDependentObject(this.cnvPerSignalingASTRORxUnmuteRule_A9042);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingASTRORxUnmuteRule_A9042);

            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingSignalingType_A9129);
            myNode.Labtool.ConPerMDCRunMDCDemodulator_A8494.AddDependentObject(this.cnvPerSignalingSignalingType_A9129);
            myNode.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerSignalingSignalingType_A9129);
            
            // The system number depends on the signaling type, and both feed the revert fields
            // below, so one signaling type change ripples through this chain.
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingSystemNumber_A9243);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingSystemNumber_A9243);
            myNode.General.CnvPerFeaturesDVRSProf_A41794.AddDependentObject(this.cnvPerSignalingSystemNumber_A9243);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerSignalingSystemNumber_A9243);
            RefRadioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.AddDependentObject(this.cnvPerSignalingSystemNumber_A9243);
                        
            // The zone depends on its slave channel (see the last registration in this group), and
            // the channel depends on the zone's driving fields. This forms a two-way link.
            this.cnvPerSignalingRevertType_A8953.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);
            myNode.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);
            this.cnvPerSignalingSystemNumber_A9243.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);
            // Changing the revert channel re-checks the zone, because the zone's validity takes
            // the selected channel into account.
            this.cnvPerSignalingRevertChannel_A13267.AddDependentObject(this.cnvPerSignalingRevertZone_A13269);

            this.cnvPerSignalingRevertType_A8953.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            myNode.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            myNode.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            this.cnvPerSignalingSignalingType_A9129.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            this.cnvPerSignalingSystemNumber_A9243.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);
            // The radio-wide emergency revert capability gates the revert channel, so it is
            // registered as a source here.
            RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.AddDependentObject(this.cnvPerSignalingRevertChannel_A13267);

            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertTGWACNID_A40150);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertTGWACNID_A40150);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertTGWACNID_A40150);
            
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertTGSYSID_A40151);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertTGSYSID_A40151);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertTGSYSID_A40151);
            
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertTG_A40152);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertTG_A40152);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertTG_A40152);
            
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertTGSecClearStrap_A40153);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertTGSecClearStrap_A40153);
            this.cnvPerSignalingRevertType_A8953.AddDependentObject(this.cnvPerSignalingRevertTGSecClearStrap_A40153);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerSignalingRevertTGSecClearStrap_A40153);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertTGSecClearStrap_A40153);

            // Change timing as op is constraint upon this and the order is important for CDRD to follow dependent node first
            this.cnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            myNode.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            myNode.Secure.CnvPerSecureASTROOTAR_A7493.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            myNode.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            // The KMF profile index is registered because it changes which key list
            // GetSecureKeysRecset would pick. The record set itself is only replaced in
            // PopulateReferences.
            myNode.Secure.CnvPerSecureKMFProfileIndex_A8381.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            // Strapping and revert type feed key select, matching its applicability rule.
            this.cnvPerSignalingRevertTGSecClearStrap_A40153.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            this.cnvPerSignalingRevertType_A8953.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
            myNode.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerSignalingRevertTGKeySel_A40154);
                        
            myNode.RAC.CnvPerRACSingletone_A43073.AddDependentObject(this.cnvPerFeaturesAstroAlertingToneTable);
            // Uses the QuikCall II decode setting of conventional system record 0, not of the
            // system this personality references.
            RefCnvSys.QuikCallII.CnvSysQCIIDecode.AddDependentObject(this.cnvPerFeaturesAstroAlertingToneTable);
        }
        #endregion SetupDependencies

        #endregion

        #region Properties
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Conventional System, ID: 2053
        /// </summary>
        public ConventionalSystem.ConventionalSystem ConventionalSystemForCnvPerSignalingASTROSystem_A7498
        {
            get
            {
                // Returns null when nothing is referenced, for example when the value is "None",
                // or when the referenced node is of another type.
                return this.cnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Conventional System, ID: 2053
        /// </summary>
        public ConventionalSystem.ConventionalSystem ConventionalSystemForCnvPerSignalingSystemNumber_A9243
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;
            }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Zone Channel Assignment, ID: 2051
        /// </summary>
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForCnvPerSignalingRevertZone_A13269
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;
            }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Zone Channel Assignment, ID: 10114
        /// </summary>
        public ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForCnvPerSignalingRevertChannel_A13267
        {
            get
            {
                // Resolves inside the zone picked by the revert zone field, because of the slave
                // link set in PopulateReferences.
                return this.cnvPerSignalingRevertChannel_A13267.ReferencedNode as ZoneChannelAssignment.ChannelAssignmentListInner;
            }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Secure Wide, ID: 43324
        /// </summary>
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvPerSignalingRevertTGKeySel_A40154
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.ReferencedNode as SecureWide.EncryptionKeyListInner;
            }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Tone Signaling List, ID: 4156
        /// </summary>
        public ToneSignalingList.ToneSignalingList ToneSignalingListForCnvPerFeaturesAstroAlertingToneTable
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.ReferencedNode as ToneSignalingList.ToneSignalingList;
            }
        }
                /// <summary>
        /// Checks whether the feature has diffs
        /// </summary>
        public new bool HasDiffs
        {
            // Hides the base member with "new", so callers holding a FeatureSection reference get
            // the base implementation instead.
            get { return base._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "ASTRO System" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingASTROSystem_A7498Value
        {
            get { return this.cnvPerSignalingASTROSystem_A7498.Value; }
            set { this.cnvPerSignalingASTROSystem_A7498.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "ASTRO System" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingASTROSystem_A7498_UIValue
        {
            get { return this.cnvPerSignalingASTROSystem_A7498.UIValue; }
            set { this.cnvPerSignalingASTROSystem_A7498.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "ASTRO System" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerSignalingASTROSystem_A7498
        {
            get { return this.cnvPerSignalingASTROSystem_A7498; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        public bool CnvPerSignalingASTROSystem_A7498_Applicable
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.Applicable;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        public bool CnvPerSignalingASTROSystem_A7498_Valid
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.Valid;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        public bool CnvPerSignalingASTROSystem_A7498_Visible
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.Visible;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        public bool CnvPerSignalingASTROSystem_A7498_Editable
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.Editable;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "ASTRO System" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingASTROSystem_A7498_UILabel
        {
            get { return this.cnvPerSignalingASTROSystem_A7498.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        internal bool CnvPerSignalingASTROSystem_A7498_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "ASTRO System" in this section.
        /// </summary>
        internal bool CnvPerSignalingASTROSystem_A7498_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingASTROSystem_A7498.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingASTROSystem_A7498.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "ASTRO System" has diffs.
        /// </summary>
        public bool CnvPerSignalingASTROSystem_A7498_HasDiffs
        {
            get { return this.cnvPerSignalingASTROSystem_A7498._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingDigitalModulatorType_A7857Value
        {
            get { return this.cnvPerSignalingDigitalModulatorType_A7857.Value; }
            set { this.cnvPerSignalingDigitalModulatorType_A7857.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingDigitalModulatorType_A7857_UIValue
        {
            get { return this.cnvPerSignalingDigitalModulatorType_A7857.UIValue; }
            set { this.cnvPerSignalingDigitalModulatorType_A7857.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "" in Signaling section of the feature "Conventional Personality" as a "AcpListField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerSignalingDigitalModulatorType_A7857
        {
            get { return this.cnvPerSignalingDigitalModulatorType_A7857; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingDigitalModulatorType_A7857_Applicable
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.Applicable;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingDigitalModulatorType_A7857_Valid
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.Valid;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingDigitalModulatorType_A7857_Visible
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.Visible;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingDigitalModulatorType_A7857_Editable
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.Editable;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingDigitalModulatorType_A7857_UILabel
        {
            get { return this.cnvPerSignalingDigitalModulatorType_A7857.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingDigitalModulatorType_A7857_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingDigitalModulatorType_A7857_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingDigitalModulatorType_A7857.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingDigitalModulatorType_A7857.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "" has diffs.
        /// </summary>
        public bool CnvPerSignalingDigitalModulatorType_A7857_HasDiffs
        {
            get { return this.cnvPerSignalingDigitalModulatorType_A7857._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "Emergency PTT ID" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944Value
        {
            get { return this.cnvPerSignalingEmergencyPTTID_A7944.Value; }
            set { this.cnvPerSignalingEmergencyPTTID_A7944.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "Emergency PTT ID" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerSignalingEmergencyPTTID_A7944
        {
            get { return this.cnvPerSignalingEmergencyPTTID_A7944; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "Emergency PTT ID" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_UIValue
        {
            // The bool fields have no separate UI string, so UIValue reads and writes Value
            // directly.
            get { return this.cnvPerSignalingEmergencyPTTID_A7944.Value; }
            set { this.cnvPerSignalingEmergencyPTTID_A7944.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_Applicable
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.Applicable;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_Valid
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.Valid;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_Visible
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.Visible;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_Editable
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.Editable;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "Emergency PTT ID" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingEmergencyPTTID_A7944_UILabel
        {
            get { return this.cnvPerSignalingEmergencyPTTID_A7944.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingEmergencyPTTID_A7944_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "Emergency PTT ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingEmergencyPTTID_A7944_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingEmergencyPTTID_A7944.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingEmergencyPTTID_A7944.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "Emergency PTT ID" has diffs.
        /// </summary>
        public bool CnvPerSignalingEmergencyPTTID_A7944_HasDiffs
        {
            get { return this.cnvPerSignalingEmergencyPTTID_A7944._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "Late Entry Fast Unmute" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423Value
        {
            get { return this.cnvPerSignalingLateEntryFastUnmute_A8423.Value; }
            set { this.cnvPerSignalingLateEntryFastUnmute_A8423.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "Late Entry Fast Unmute" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerSignalingLateEntryFastUnmute_A8423
        {
            get { return this.cnvPerSignalingLateEntryFastUnmute_A8423; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "Late Entry Fast Unmute" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_UIValue
        {
            // As for the other bool fields, UIValue and Value here are the same storage.
            get { return this.cnvPerSignalingLateEntryFastUnmute_A8423.Value; }
            set { this.cnvPerSignalingLateEntryFastUnmute_A8423.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_Applicable
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.Applicable;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_Valid
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.Valid;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_Visible
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.Visible;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_Editable
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.Editable;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "Late Entry Fast Unmute" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingLateEntryFastUnmute_A8423_UILabel
        {
            get { return this.cnvPerSignalingLateEntryFastUnmute_A8423.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        internal bool CnvPerSignalingLateEntryFastUnmute_A8423_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "Late Entry Fast Unmute" in this section.
        /// </summary>
        internal bool CnvPerSignalingLateEntryFastUnmute_A8423_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingLateEntryFastUnmute_A8423.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingLateEntryFastUnmute_A8423.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "Late Entry Fast Unmute" has diffs.
        /// </summary>
        public bool CnvPerSignalingLateEntryFastUnmute_A8423_HasDiffs
        {
            get { return this.cnvPerSignalingLateEntryFastUnmute_A8423._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "PTTID" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770Value
        {
            get { return this.cnvPerSignalingPTTID_A8770.Value; }
            set { this.cnvPerSignalingPTTID_A8770.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "PTTID" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerSignalingPTTID_A8770
        {
            get { return this.cnvPerSignalingPTTID_A8770; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "PTTID" in Signaling section of the feature "Conventional Personality" as a "AcpField<bool>" type object.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_UIValue
        {
            get { return this.cnvPerSignalingPTTID_A8770.Value; }
            set { this.cnvPerSignalingPTTID_A8770.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_Applicable
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.Applicable;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_Valid
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.Valid;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_Visible
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.Visible;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_Editable
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.Editable;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "PTTID" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingPTTID_A8770_UILabel
        {
            get { return this.cnvPerSignalingPTTID_A8770.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        internal bool CnvPerSignalingPTTID_A8770_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "PTTID" in this section.
        /// </summary>
        internal bool CnvPerSignalingPTTID_A8770_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingPTTID_A8770.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingPTTID_A8770.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "PTTID" has diffs.
        /// </summary>
        public bool CnvPerSignalingPTTID_A8770_HasDiffs
        {
            get { return this.cnvPerSignalingPTTID_A8770._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertType_A8953Value
        {
            get { return this.cnvPerSignalingRevertType_A8953.Value; }
            set { this.cnvPerSignalingRevertType_A8953.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertType_A8953_UIValue
        {
            get { return this.cnvPerSignalingRevertType_A8953.UIValue; }
            set { this.cnvPerSignalingRevertType_A8953.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "" in Signaling section of the feature "Conventional Personality" as a "AcpListField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerSignalingRevertType_A8953
        {
            get { return this.cnvPerSignalingRevertType_A8953; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertType_A8953_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertType_A8953_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertType_A8953_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertType_A8953_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertType_A8953_UILabel
        {
            get { return this.cnvPerSignalingRevertType_A8953.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertType_A8953_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertType_A8953_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertType_A8953.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertType_A8953.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertType_A8953_HasDiffs
        {
            get { return this.cnvPerSignalingRevertType_A8953._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "RX Unmute Rule" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingASTRORxUnmuteRule_A9042Value
        {
            get { return this.cnvPerSignalingASTRORxUnmuteRule_A9042.Value; }
            set { this.cnvPerSignalingASTRORxUnmuteRule_A9042.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "RX Unmute Rule" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingASTRORxUnmuteRule_A9042_UIValue
        {
            get { return this.cnvPerSignalingASTRORxUnmuteRule_A9042.UIValue; }
            set { this.cnvPerSignalingASTRORxUnmuteRule_A9042.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "RX Unmute Rule" in Signaling section of the feature "Conventional Personality" as a "AcpListField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerSignalingASTRORxUnmuteRule_A9042
        {
            get { return this.cnvPerSignalingASTRORxUnmuteRule_A9042; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        public bool CnvPerSignalingASTRORxUnmuteRule_A9042_Applicable
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.Applicable;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        public bool CnvPerSignalingASTRORxUnmuteRule_A9042_Valid
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.Valid;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        public bool CnvPerSignalingASTRORxUnmuteRule_A9042_Visible
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.Visible;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        public bool CnvPerSignalingASTRORxUnmuteRule_A9042_Editable
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.Editable;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "RX Unmute Rule" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingASTRORxUnmuteRule_A9042_UILabel
        {
            get { return this.cnvPerSignalingASTRORxUnmuteRule_A9042.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        internal bool CnvPerSignalingASTRORxUnmuteRule_A9042_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "RX Unmute Rule" in this section.
        /// </summary>
        internal bool CnvPerSignalingASTRORxUnmuteRule_A9042_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingASTRORxUnmuteRule_A9042.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingASTRORxUnmuteRule_A9042.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "RX Unmute Rule" has diffs.
        /// </summary>
        public bool CnvPerSignalingASTRORxUnmuteRule_A9042_HasDiffs
        {
            get { return this.cnvPerSignalingASTRORxUnmuteRule_A9042._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingSignalingType_A9129Value
        {
            get { return this.cnvPerSignalingSignalingType_A9129.Value; }
            set { this.cnvPerSignalingSignalingType_A9129.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingSignalingType_A9129_UIValue
        {
            get { return this.cnvPerSignalingSignalingType_A9129.UIValue; }
            set { this.cnvPerSignalingSignalingType_A9129.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "" in Signaling section of the feature "Conventional Personality" as a "AcpListField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerSignalingSignalingType_A9129
        {
            get { return this.cnvPerSignalingSignalingType_A9129; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingSignalingType_A9129_Applicable
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.Applicable;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingSignalingType_A9129_Valid
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.Valid;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingSignalingType_A9129_Visible
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.Visible;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingSignalingType_A9129_Editable
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.Editable;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingSignalingType_A9129_UILabel
        {
            get { return this.cnvPerSignalingSignalingType_A9129.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingSignalingType_A9129_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingSignalingType_A9129_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingSignalingType_A9129.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingSignalingType_A9129.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "" has diffs.
        /// </summary>
        public bool CnvPerSignalingSignalingType_A9129_HasDiffs
        {
            get { return this.cnvPerSignalingSignalingType_A9129._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "ASTRO System Number" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingSystemNumber_A9243Value
        {
            get { return this.cnvPerSignalingSystemNumber_A9243.Value; }
            set { this.cnvPerSignalingSystemNumber_A9243.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "ASTRO System Number" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingSystemNumber_A9243_UIValue
        {
            get { return this.cnvPerSignalingSystemNumber_A9243.UIValue; }
            set { this.cnvPerSignalingSystemNumber_A9243.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "ASTRO System Number" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerSignalingSystemNumber_A9243
        {
            get { return this.cnvPerSignalingSystemNumber_A9243; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        public bool CnvPerSignalingSystemNumber_A9243_Applicable
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.Applicable;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        public bool CnvPerSignalingSystemNumber_A9243_Valid
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.Valid;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        public bool CnvPerSignalingSystemNumber_A9243_Visible
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.Visible;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        public bool CnvPerSignalingSystemNumber_A9243_Editable
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.Editable;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "ASTRO System Number" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingSystemNumber_A9243_UILabel
        {
            get { return this.cnvPerSignalingSystemNumber_A9243.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        internal bool CnvPerSignalingSystemNumber_A9243_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "ASTRO System Number" in this section.
        /// </summary>
        internal bool CnvPerSignalingSystemNumber_A9243_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingSystemNumber_A9243.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingSystemNumber_A9243.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "ASTRO System Number" has diffs.
        /// </summary>
        public bool CnvPerSignalingSystemNumber_A9243_HasDiffs
        {
            get { return this.cnvPerSignalingSystemNumber_A9243._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertZone_A13269Value
        {
            get { return this.cnvPerSignalingRevertZone_A13269.Value; }
            set { this.cnvPerSignalingRevertZone_A13269.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertZone_A13269_UIValue
        {
            get { return this.cnvPerSignalingRevertZone_A13269.UIValue; }
            set { this.cnvPerSignalingRevertZone_A13269.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerSignalingRevertZone_A13269
        {
            get { return this.cnvPerSignalingRevertZone_A13269; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertZone_A13269_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertZone_A13269_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertZone_A13269_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertZone_A13269_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertZone_A13269_UILabel
        {
            get { return this.cnvPerSignalingRevertZone_A13269.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertZone_A13269_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertZone_A13269_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertZone_A13269.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertZone_A13269.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertZone_A13269_HasDiffs
        {
            get { return this.cnvPerSignalingRevertZone_A13269._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertChannel_A13267Value
        {
            get { return this.cnvPerSignalingRevertChannel_A13267.Value; }
            set { this.cnvPerSignalingRevertChannel_A13267.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertChannel_A13267_UIValue
        {
            get { return this.cnvPerSignalingRevertChannel_A13267.UIValue; }
            set { this.cnvPerSignalingRevertChannel_A13267.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerSignalingRevertChannel_A13267
        {
            get { return this.cnvPerSignalingRevertChannel_A13267; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertChannel_A13267_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertChannel_A13267_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertChannel_A13267_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertChannel_A13267_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertChannel_A13267_UILabel
        {
            get { return this.cnvPerSignalingRevertChannel_A13267.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertChannel_A13267_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertChannel_A13267_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertChannel_A13267.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertChannel_A13267.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertChannel_A13267_HasDiffs
        {
            get { return this.cnvPerSignalingRevertChannel_A13267._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "WACN ID" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertTGWACNID_A40150Value
        {
            get { return this.cnvPerSignalingRevertTGWACNID_A40150.Value; }
            set { this.cnvPerSignalingRevertTGWACNID_A40150.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "WACN ID" in Signaling section of the feature "Conventional Personality" as a "AcpCustomRangeField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField CnvPerSignalingRevertTGWACNID_A40150
        {
            get { return this.cnvPerSignalingRevertTGWACNID_A40150; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "WACN ID" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGWACNID_A40150_UIValue
        {
            get { return this.cnvPerSignalingRevertTGWACNID_A40150.UIValue; }
            set { this.cnvPerSignalingRevertTGWACNID_A40150.UIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'HexUIValue' of the codeplug parameter "WACN ID" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGWACNID_A40150_HexUIValue
        {
            // The hex text maps to the same stored integer as UIValue. For example, 1048574
            // corresponds to FFFFE.
            get { return this.cnvPerSignalingRevertTGWACNID_A40150.HexUIValue; }
            set { this.cnvPerSignalingRevertTGWACNID_A40150.HexUIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'Min' of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGWACNID_A40150Min
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Min;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Max' of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGWACNID_A40150Max
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Max;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Step' of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGWACNID_A40150Step
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.StepSize;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.StepSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGWACNID_A40150_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGWACNID_A40150_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGWACNID_A40150_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGWACNID_A40150_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "WACN ID" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertTGWACNID_A40150_UILabel
        {
            get { return this.cnvPerSignalingRevertTGWACNID_A40150.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGWACNID_A40150_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "WACN ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGWACNID_A40150_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertTGWACNID_A40150.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertTGWACNID_A40150.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "WACN ID" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertTGWACNID_A40150_HasDiffs
        {
            get { return this.cnvPerSignalingRevertTGWACNID_A40150._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "System ID" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertTGSYSID_A40151Value
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151.Value; }
            set { this.cnvPerSignalingRevertTGSYSID_A40151.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "System ID" in Signaling section of the feature "Conventional Personality" as a "AcpCustomRangeField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField CnvPerSignalingRevertTGSYSID_A40151
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "System ID" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGSYSID_A40151_UIValue
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151.UIValue; }
            set { this.cnvPerSignalingRevertTGSYSID_A40151.UIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'HexUIValue' of the codeplug parameter "System ID" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGSYSID_A40151_HexUIValue
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151.HexUIValue; }
            set { this.cnvPerSignalingRevertTGSYSID_A40151.HexUIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'Min' of the codeplug parameter "System ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGSYSID_A40151Min
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Min;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Max' of the codeplug parameter "System ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGSYSID_A40151Max
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Max;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Step' of the codeplug parameter "System ID" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTGSYSID_A40151Step
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.StepSize;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.StepSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSYSID_A40151_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSYSID_A40151_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSYSID_A40151_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSYSID_A40151_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "System ID" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertTGSYSID_A40151_UILabel
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGSYSID_A40151_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "System ID" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGSYSID_A40151_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertTGSYSID_A40151.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertTGSYSID_A40151.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "System ID" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertTGSYSID_A40151_HasDiffs
        {
            get { return this.cnvPerSignalingRevertTGSYSID_A40151._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "Talk Group" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertTG_A40152Value
        {
            get { return this.cnvPerSignalingRevertTG_A40152.Value; }
            set { this.cnvPerSignalingRevertTG_A40152.Value = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "Talk Group" in Signaling section of the feature "Conventional Personality" as a "AcpSimpleRangeField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField CnvPerSignalingRevertTG_A40152
        {
            get { return this.cnvPerSignalingRevertTG_A40152; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "Talk Group" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTG_A40152_UIValue
        {
            get { return this.cnvPerSignalingRevertTG_A40152.UIValue; }
            set { this.cnvPerSignalingRevertTG_A40152.UIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'HexUIValue' of the codeplug parameter "Talk Group" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTG_A40152_HexUIValue
        {
            get { return this.cnvPerSignalingRevertTG_A40152.HexUIValue; }
            set { this.cnvPerSignalingRevertTG_A40152.HexUIValue = value; }
        }

        /// <summary>
        /// Gets or sets the 'Min' of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTG_A40152Min
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Min;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Max' of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTG_A40152Max
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Max;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Step' of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        internal int CnvPerSignalingRevertTG_A40152Step
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.StepSize;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.StepSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTG_A40152_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTG_A40152_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTG_A40152_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTG_A40152_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "Talk Group" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertTG_A40152_UILabel
        {
            get { return this.cnvPerSignalingRevertTG_A40152.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTG_A40152_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "Talk Group" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTG_A40152_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertTG_A40152.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertTG_A40152.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "Talk Group" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertTG_A40152_HasDiffs
        {
            get { return this.cnvPerSignalingRevertTG_A40152._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "Secure Clear Strapping" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertTGSecClearStrap_A40153Value
        {
            get { return this.cnvPerSignalingRevertTGSecClearStrap_A40153.Value; }
            set { this.cnvPerSignalingRevertTGSecClearStrap_A40153.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "Secure Clear Strapping" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGSecClearStrap_A40153_UIValue
        {
            get { return this.cnvPerSignalingRevertTGSecClearStrap_A40153.UIValue; }
            set { this.cnvPerSignalingRevertTGSecClearStrap_A40153.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "Secure Clear Strapping" in Signaling section of the feature "Conventional Personality" as a "AcpListField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerSignalingRevertTGSecClearStrap_A40153
        {
            get { return this.cnvPerSignalingRevertTGSecClearStrap_A40153; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSecClearStrap_A40153_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSecClearStrap_A40153_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSecClearStrap_A40153_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGSecClearStrap_A40153_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "Secure Clear Strapping" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertTGSecClearStrap_A40153_UILabel
        {
            get { return this.cnvPerSignalingRevertTGSecClearStrap_A40153.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGSecClearStrap_A40153_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "Secure Clear Strapping" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGSecClearStrap_A40153_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertTGSecClearStrap_A40153.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertTGSecClearStrap_A40153.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "Secure Clear Strapping" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertTGSecClearStrap_A40153_HasDiffs
        {
            get { return this.cnvPerSignalingRevertTGSecClearStrap_A40153._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "Key Select" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerSignalingRevertTGKeySel_A40154Value
        {
            get { return this.cnvPerSignalingRevertTGKeySel_A40154.Value; }
            set { this.cnvPerSignalingRevertTGKeySel_A40154.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "Key Select" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerSignalingRevertTGKeySel_A40154_UIValue
        {
            get { return this.cnvPerSignalingRevertTGKeySel_A40154.UIValue; }
            set { this.cnvPerSignalingRevertTGKeySel_A40154.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "Key Select" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerSignalingRevertTGKeySel_A40154
        {
            get { return this.cnvPerSignalingRevertTGKeySel_A40154; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGKeySel_A40154_Applicable
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.Applicable;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGKeySel_A40154_Valid
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.Valid;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGKeySel_A40154_Visible
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.Visible;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        public bool CnvPerSignalingRevertTGKeySel_A40154_Editable
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.Editable;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "Key Select" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerSignalingRevertTGKeySel_A40154_UILabel
        {
            get { return this.cnvPerSignalingRevertTGKeySel_A40154.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGKeySel_A40154_HiddenStatic
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.HiddenStatic;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "Key Select" in this section.
        /// </summary>
        internal bool CnvPerSignalingRevertTGKeySel_A40154_HiddenDynamic
        {
            get
            {
                return this.cnvPerSignalingRevertTGKeySel_A40154.HiddenDynamic;
            }
            set
            {
                this.cnvPerSignalingRevertTGKeySel_A40154.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "Key Select" has diffs.
        /// </summary>
        public bool CnvPerSignalingRevertTGKeySel_A40154_HasDiffs
        {
            get { return this.cnvPerSignalingRevertTGKeySel_A40154._HasDiffs; }
        }
        
        /// <summary>
        /// Gets or Sets the 'Value' of the codeplug parameter "ASTRO Alerting Tone Table" in Signaling section of feature "Conventional Personality" after it has been stored in the codeplug file.
        /// </summary>
        public int CnvPerFeaturesAstroAlertingToneTableValue
        {
            get { return this.cnvPerFeaturesAstroAlertingToneTable.Value; }
            set { this.cnvPerFeaturesAstroAlertingToneTable.Value = value; }
        }

        /// <summary>
        /// Gets or sets the 'UIValue' of the codeplug parameter "ASTRO Alerting Tone Table" in this section as the user chooses to display it through MDI.
        /// </summary>
        public string CnvPerFeaturesAstroAlertingToneTable_UIValue
        {
            get { return this.cnvPerFeaturesAstroAlertingToneTable.UIValue; }
            set { this.cnvPerFeaturesAstroAlertingToneTable.UIValue = value; }
        }

        /// <summary>
        /// Gets the 'Value' of the codeplug parameter "ASTRO Alerting Tone Table" in Signaling section of the feature "Conventional Personality" as a "AcpRecRefField" type object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerFeaturesAstroAlertingToneTable
        {
            get { return this.cnvPerFeaturesAstroAlertingToneTable; }
        }

        /// <summary>
        /// Gets or sets the 'Applicable' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        public bool CnvPerFeaturesAstroAlertingToneTable_Applicable
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.Applicable;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.Applicable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Valid' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        public bool CnvPerFeaturesAstroAlertingToneTable_Valid
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.Valid;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Visible' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        public bool CnvPerFeaturesAstroAlertingToneTable_Visible
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.Visible;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'Editable' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        public bool CnvPerFeaturesAstroAlertingToneTable_Editable
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.Editable;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.Editable = value;
            }
        }

        /// <summary>
        /// Gets the UI name of the codeplug parameter "ASTRO Alerting Tone Table" in this section as it would appear in MDI.
        /// </summary>
        internal string CnvPerFeaturesAstroAlertingToneTable_UILabel
        {
            get { return this.cnvPerFeaturesAstroAlertingToneTable.UIName; }
        }

        /// <summary>
        /// Gets or sets the 'HiddenStatic' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        internal bool CnvPerFeaturesAstroAlertingToneTable_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'HiddenDynamic' attribute of the codeplug parameter "ASTRO Alerting Tone Table" in this section.
        /// </summary>
        internal bool CnvPerFeaturesAstroAlertingToneTable_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesAstroAlertingToneTable.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesAstroAlertingToneTable.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Checks whether the codeplug parameter "ASTRO Alerting Tone Table" has diffs.
        /// </summary>
        public bool CnvPerFeaturesAstroAlertingToneTable_HasDiffs
        {
            get { return this.cnvPerFeaturesAstroAlertingToneTable._HasDiffs; }
        }
        

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Secure Wide, ID: 2021
        /// </summary>
        public SecureWide.SecureWide RefSecureWide
        {
            // Always reads record 0 of the secure-wide record set. This assumes that record set is
            // non-empty.
            get { return FeatureManager.GetFeature(FeatureList.ID_SECUREWIDE_RECSET)[0] as SecureWide.SecureWide; }
        }

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: DVRS Wide, ID: 4142
        /// </summary>
        public DVRSWide.DVRSWide RefDVRSWide
        {
            get { return FeatureManager.GetFeature(FeatureList.ID_DVRSWIDE_RECSET)[0] as DVRSWide.DVRSWide; }
        }

        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Radio Wide, ID: 2045
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get { return FeatureManager.GetFeature(FeatureList.ID_RADIOWIDE_RECSET)[0] as RadioWide.RadioWide; }
        }
        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Radio Information, ID: 2049
        /// </summary>
        public RadioInformation.RadioInformation RefRadioInformation
        {
            get { return FeatureManager.GetFeature(FeatureList.ID_RADIOINFORMATIONRECSET)[0] as RadioInformation.RadioInformation; }
        }
        /// <summary>
        /// Establishes the one or more references to the feature
        /// <para/> Referenced Feature: Conventional System, ID: 2053
        /// </summary>
        public ConventionalSystem.ConventionalSystem RefCnvSys
        {
            // Always reads record 0 of the conventional systems, not the system referenced by this
            // personality.
            get { return FeatureManager.GetFeature(FeatureList.ID_CNVSYSTEM_RECSET)[0] as ConventionalSystem.ConventionalSystem; }
        }

        #region Generic

        /// <summary>
        /// Returns null when the section is not attached to a record set inside a container
        /// document, so callers that index the result must run only after attachment.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion Generic
        #endregion

        #region Private Members


        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the referenced ASTRO system
        /// </summary>
        private AcpRecRefField cnvPerSignalingASTROSystem_A7498;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the digital modulator type
        /// </summary>
        private AcpListField cnvPerSignalingDigitalModulatorType_A7857;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the emergency PTT ID
        /// </summary>
        private AcpField<bool> cnvPerSignalingEmergencyPTTID_A7944;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the late entry fast unmute
        /// </summary>
        private AcpField<bool> cnvPerSignalingLateEntryFastUnmute_A8423;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the PTT ID
        /// </summary>
        private AcpField<bool> cnvPerSignalingPTTID_A8770;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the emergency revert type
        /// </summary>
        private AcpListField cnvPerSignalingRevertType_A8953;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the ASTRO RX unmute rule
        /// </summary>
        private AcpListField cnvPerSignalingASTRORxUnmuteRule_A9042;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the signaling type
        /// </summary>
        private AcpListField cnvPerSignalingSignalingType_A9129;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the referenced system number
        /// </summary>
        private AcpRecRefField cnvPerSignalingSystemNumber_A9243;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the emergency revert zone
        /// </summary>
        private AcpRecRefField cnvPerSignalingRevertZone_A13269;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the emergency revert channel
        /// </summary>
        private AcpRecRefField cnvPerSignalingRevertChannel_A13267;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents WACN ID of the revert talkgroup
        /// </summary>
        private AcpCustomRangeField cnvPerSignalingRevertTGWACNID_A40150;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents System ID of the revert talkgroup
        /// </summary>
        private AcpCustomRangeField cnvPerSignalingRevertTGSYSID_A40151;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the revert talkgroup
        /// </summary>
        private AcpSimpleRangeField cnvPerSignalingRevertTG_A40152;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents Secure Clear Strapping of the revert talkgroup
        /// </summary>
        private AcpListField cnvPerSignalingRevertTGSecClearStrap_A40153;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents the key selection of the revert talkgroup
        /// </summary>
        private AcpRecRefField cnvPerSignalingRevertTGKeySel_A40154;
        
        /// <summary>
        /// Specific Codeplug parameter within the feature Conventional Personality which represents Source Or Reference of Signal Tone Table
        /// </summary>
        private AcpRecRefField cnvPerFeaturesAstroAlertingToneTable;
        #endregion

    }
}
