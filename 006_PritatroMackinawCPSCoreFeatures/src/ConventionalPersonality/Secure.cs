/*
 * Holds the secure settings of one conventional personality as twenty typed field objects:
 * booleans, list choices, numeric ranges and three record references. The public constructor runs
 * Init, which builds every field with its default, label, view setting and transfer rank. During a
 * drop operation, Init(List<string>) rebuilds only the fields it is given by name.
 * PopulateReferences points the three reference fields at recordsets in the container document,
 * SetConstraints attaches rule delegates, and SetupDependencies records which fields, in this
 * section and in other features, each field depends on. Most of the remaining properties forward
 * reads and writes straight to the field objects.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;
using System.Numerics;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Marked Serializable. The protected constructor taking SerializationInfo and StreamingContext
    /// is the deserialization counterpart of the public one. It passes both arguments to the base
    /// and runs nothing else.
    /// </summary>
    [Serializable()]
    public class Secure : FeatureSection
    {
        /// <summary>
        /// None of the twenty field objects has an initializer; each one is created in Init with
        /// this section as its owner. An instance that comes through the deserializing constructor
        /// therefore does not get them from Init.
        /// </summary>
        private AcpField<bool> cnvPerSecureDESXLTxDefault_A7831; 
        /// <summary>
        /// A range field whose value is an int, created with 0 as its first argument. Its Min, Max
        /// and StepSize are exposed further down through internal properties.
        /// </summary>
        private AcpSimpleRangeField cnvPerSecureEchoMuteTimems_A7919; 
        /// <summary>
        /// A list field that starts at index 0 of its LOVs string table. Its Value is the chosen
        /// index and its UIValue is a string.
        /// </summary>
        private AcpListField cnvPerSecureKeyID_A8361; 
        /// <summary>
        /// A record-reference field with no extra fixed entries, since both arrays are passed as
        /// null. PopulateReferences gives it the same key-list recordset as the second key
        /// selection.
        /// </summary>
        private AcpRecRefField cnvPerSecureKeySelection1_A8368; 
        private AcpRecRefField cnvPerSecureKeySelection2_A8369; 
        private AcpListField cnvPerSecureKeyStrapping_A8370; 
        /// <summary>
        /// The only reference field built with a fixed entry: the label ID_DISABLED paired with
        /// value 0. PopulateReferences looks up a profile through this field only when Value is
        /// above 0.
        /// </summary>
        private AcpRecRefField cnvPerSecureKMFProfileIndex_A8381; 
        /// <summary>
        /// The only field here whose name has no numeric suffix. Its view setting comes from the
        /// Secure_A22018_DefaultDUV member, and in SetConstraints it gets a ValueSetter as well as
        /// an applicability rule.
        /// </summary>
        private AcpField<bool> cnvPerSecureBroadbandASTROOTAR; 
        private AcpField<bool> cnvPerSecureOTARTx_A8675; 
        private AcpField<bool> cnvPerSecureProperCodeDetect_A8762; 
        private AcpListField cnvPerSecureScanHoldoffStrapping_A9050; 
        /// <summary>
        /// The only list field whose starting index is 1 rather than 0. In SetupDependencies it
        /// depends on the XL transmit flag, the voice signal type and the secure-operation field.
        /// </summary>
        private AcpListField cnvPerSecureScanSelect_A9056; 
        /// <summary>
        /// Drives seven other fields of this section through SetupDependencies: the DES XL default,
        /// key ID, proper code detect, scan select, XL delay, XL transmit and voice clear
        /// strapping. It also has the lowest transfer rank here, 5.
        /// </summary>
        private AcpListField cnvPerSecureSecureVoiceSignalType_A9086; 
        private AcpListField cnvPerSecureSecureClearStrapping2_A9091; 
        /// <summary>
        /// Depends on seven sources, more than any other field of this section. These are the XL
        /// transmit flag, the key ID, the secure-operation field, the rx voice signal type, the
        /// signaling type, the voice signal type and the voice clear strapping.
        /// </summary>
        private AcpSimpleRangeField cnvPerSecureXLDelayFollowingKeyID_A9680; 
        private AcpField<bool> cnvPerSecureXLTransmit_A9683; 
        private AcpField<bool> cnvPerSecureIgnoreRxClearPacketData_A19310; 
        private AcpListField cnvPerSecureSecureClearStrapping1_A9090; 
        /// <summary>
        /// Drives both key selections, the KMF profile index and the OTAR transmit flag. In
        /// SetConstraints it is the only field given applicability, validity and editability rules
        /// all at once.
        /// </summary>
        private AcpField<bool> cnvPerSecureASTROOTAR_A7493; 
        private AcpField<bool> cnvPerIgnoreRxClearVoice_A41617; 

        /// <summary>
        /// Builds a ready section under the given parent node. The base constructor runs first,
        /// then Init creates all twenty fields, so every accessor below can be used as soon as
        /// construction returns.
        /// </summary>
        public Secure(FeatureNode parent)
            : base(parent)
        {
            
            // Init must run after the base constructor because each field is created with this
            // section passed as its owner.
            Init();
        }
        /// <summary>
        /// Deserializing constructor. It does not call Init, so no field is rebuilt or reset here,
        /// and the section metadata assigned in Init is not set by this constructor either.
        /// </summary>
        protected Secure(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Creates every field object, then sets the section name, Id, UI label and the section's
        /// own DataTransferOrder of 13. Calling it again replaces each field with a fresh object
        /// holding its default. Any dependency or constraint attached to the old objects would have
        /// to be set up again by calling SetConstraints and SetupDependencies.
        /// </summary>
        public override void Init()
        {
        
            // Each field follows the same three steps: construct it with default, owner, name
            // string and resource label; assign its DifferentiatedUserView from a static member of
            // ConventionalPersonality; then set its DataTransferOrder. The name string starts with
            // a capital letter, and that is the exact text Init(List<string>) looks for.
            cnvPerSecureDESXLTxDefault_A7831 = new AcpField<bool>(false,this,"CnvPerSecureDESXLTxDefault_A7831",AcgResources.ID_DESXLTXDEFAULT);
            cnvPerSecureDESXLTxDefault_A7831.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7831_DefaultDUV;
            // The DataTransferOrder values given to the twenty fields are all different and do not
            // follow declaration order. They run from 5 for the voice signal type up to 127 for
            // the broadband ASTRO OTAR flag.
            cnvPerSecureDESXLTxDefault_A7831.DataTransferOrder = 108;
            cnvPerSecureEchoMuteTimems_A7919 = new AcpSimpleRangeField(0,this,"CnvPerSecureEchoMuteTimems_A7919",AcgResources.ID_ECHOMUTETIMEMS,0,30,null,null,0,50);
            cnvPerSecureEchoMuteTimems_A7919.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7919_DefaultDUV;
            cnvPerSecureEchoMuteTimems_A7919.DataTransferOrder = 118;
            cnvPerSecureEchoMuteTimems_A7919.ShowHexValue = false; 
            cnvPerSecureKeyID_A8361 = new AcpListField(0,this,"CnvPerSecureKeyID_A8361",AcgResources.ID_KEYID,LOVs.CnvPerSecureKeyID_A8361LovStrs);
            cnvPerSecureKeyID_A8361.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8361_DefaultDUV;
            cnvPerSecureKeyID_A8361.DataTransferOrder = 48;
            // The two trailing booleans, true then false, are the same for the three reference
            // fields. The KMF profile field adds one more string array after them.
            cnvPerSecureKeySelection1_A8368 = new AcpRecRefField(this, "CnvPerSecureKeySelection1_A8368", AcgResources.ID_PACKETDATAKEYSELECT, null, null, true, false);
            cnvPerSecureKeySelection1_A8368.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8368_DefaultDUV;
            cnvPerSecureKeySelection1_A8368.DataTransferOrder = 115;
            cnvPerSecureKeySelection2_A8369 = new AcpRecRefField(this, "CnvPerSecureKeySelection2_A8369", AcgResources.ID_VOICEKEYSELECT, null, null, true, false);
            cnvPerSecureKeySelection2_A8369.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8369_DefaultDUV;
            cnvPerSecureKeySelection2_A8369.DataTransferOrder = 111;
            cnvPerSecureKeyStrapping_A8370 = new AcpListField(0,this,"CnvPerSecureKeyStrapping_A8370",AcgResources.ID_VOICEKEYSTRAPPING,LOVs.CnvPerSecureKeyStrapping_A8370LovStrs);
            cnvPerSecureKeyStrapping_A8370.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8370_DefaultDUV;
            cnvPerSecureKeyStrapping_A8370.DataTransferOrder = 99;
            // The parallel arrays add one fixed choice ahead of the recordset entries: the label
            // ID_DISABLED with value 0. The final array holds one more label resource,
            // ID_KMFPROFILEINDEX.
            cnvPerSecureKMFProfileIndex_A8381 = new AcpRecRefField(this, "CnvPerSecureKMFProfileIndex_A8381", AcgResources.ID_ASTROOTARPROFILEINDEX,
                new string[] { AcgResources.ID_DISABLED },
                new int[] { 0 },
                true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
            cnvPerSecureKMFProfileIndex_A8381.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8381_DefaultDUV;
            cnvPerSecureKMFProfileIndex_A8381.DataTransferOrder = 103;
            // Default false. Its DataTransferOrder of 127 is the highest among this section's
            // fields.
            cnvPerSecureBroadbandASTROOTAR = new AcpField<bool>(false,this,"CnvPerSecureBroadbandASTROOTAR",AcgResources.ID_BROADBANDASTROOTAR);
            cnvPerSecureBroadbandASTROOTAR.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A22018_DefaultDUV;
            cnvPerSecureBroadbandASTROOTAR.DataTransferOrder = 127;
            // The OTAR transmit, proper code detect and XL transmit flags default to true. Every
            // other boolean field here starts false.
            cnvPerSecureOTARTx_A8675 = new AcpField<bool>(true,this,"CnvPerSecureOTARTx_A8675",AcgResources.ID_OTARTX);
            cnvPerSecureOTARTx_A8675.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8675_DefaultDUV;
            cnvPerSecureOTARTx_A8675.DataTransferOrder = 43;
            cnvPerSecureProperCodeDetect_A8762 = new AcpField<bool>(true,this,"CnvPerSecureProperCodeDetect_A8762",AcgResources.ID_PROPERCODEDETECT);
            cnvPerSecureProperCodeDetect_A8762.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8762_DefaultDUV;
            cnvPerSecureProperCodeDetect_A8762.DataTransferOrder = 88;
            cnvPerSecureScanHoldoffStrapping_A9050 = new AcpListField(0,this,"CnvPerSecureScanHoldoffStrapping_A9050",AcgResources.ID_SCANHOLDOFFSTRAPPING,LOVs.CnvPerSecureScanHoldoffStrapping_A9050LovStrs);
            cnvPerSecureScanHoldoffStrapping_A9050.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9050_DefaultDUV;
            cnvPerSecureScanHoldoffStrapping_A9050.DataTransferOrder = 90;
            // Starts at list index 1. Every other list field in this section starts at 0.
            cnvPerSecureScanSelect_A9056 = new AcpListField(1,this,"CnvPerSecureScanSelect_A9056",AcgResources.ID_SCANSELECT,LOVs.CnvPerSecureScanSelect_A9056LovStrs);
            cnvPerSecureScanSelect_A9056.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9056_DefaultDUV;
            cnvPerSecureScanSelect_A9056.DataTransferOrder = 101;
            cnvPerSecureSecureVoiceSignalType_A9086 = new AcpListField(0,this,"CnvPerSecureSecureVoiceSignalType_A9086",AcgResources.ID_SECUREVOICESIGNALTYPE,LOVs.CnvPerSecureSecureVoiceSignalType_A9086LovStrs);
            cnvPerSecureSecureVoiceSignalType_A9086.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9086_DefaultDUV;
            cnvPerSecureSecureVoiceSignalType_A9086.DataTransferOrder = 5;
            cnvPerSecureSecureClearStrapping2_A9091 = new AcpListField(0,this,"CnvPerSecureSecureClearStrapping2_A9091",AcgResources.ID_PACKETDATASECURECLEARSTRAPPING,LOVs.CnvPerSecureSecureClearStrapping2_A9091LovStrs);
            cnvPerSecureSecureClearStrapping2_A9091.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9091_DefaultDUV;
            cnvPerSecureSecureClearStrapping2_A9091.DataTransferOrder = 41;
            // Starts at 1, while the echo mute range field starts at 0.
            cnvPerSecureXLDelayFollowingKeyID_A9680 = new AcpSimpleRangeField(1,this,"CnvPerSecureXLDelayFollowingKeyID_A9680",AcgResources.ID_XLDELAYFOLLOWINGKEYID,0,4,null,null,0,50);
            cnvPerSecureXLDelayFollowingKeyID_A9680.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9680_DefaultDUV;
            cnvPerSecureXLDelayFollowingKeyID_A9680.DataTransferOrder = 126;
            cnvPerSecureXLDelayFollowingKeyID_A9680.ShowHexValue = false; 
            cnvPerSecureXLTransmit_A9683 = new AcpField<bool>(true,this,"CnvPerSecureXLTransmit_A9683",AcgResources.ID_XLTRANSMIT);
            cnvPerSecureXLTransmit_A9683.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9683_DefaultDUV;
            cnvPerSecureXLTransmit_A9683.DataTransferOrder = 57;
            cnvPerSecureIgnoreRxClearPacketData_A19310 = new AcpField<bool>(false,this,"CnvPerSecureIgnoreRxClearPacketData_A19310",AcgResources.ID_PACKETDATAIGNORERXCLEARPACKETDATA);
            cnvPerSecureIgnoreRxClearPacketData_A19310.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A19310_DefaultDUV;
            cnvPerSecureIgnoreRxClearPacketData_A19310.DataTransferOrder = 121;
            cnvPerSecureSecureClearStrapping1_A9090 = new AcpListField(0,this,"CnvPerSecureSecureClearStrapping1_A9090",AcgResources.ID_VOICESECURECLEARSTRAPPING_1,LOVs.CnvPerSecureSecureClearStrapping1_A9090LovStrs);
            cnvPerSecureSecureClearStrapping1_A9090.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9090_DefaultDUV;
            cnvPerSecureSecureClearStrapping1_A9090.DataTransferOrder = 50;
            cnvPerSecureASTROOTAR_A7493 = new AcpField<bool>(false,this,"CnvPerSecureASTROOTAR_A7493",AcgResources.ID_ASTROOTAR);
            cnvPerSecureASTROOTAR_A7493.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7493_DefaultDUV;
            cnvPerSecureASTROOTAR_A7493.DataTransferOrder = 45;
            cnvPerIgnoreRxClearVoice_A41617 = new AcpField<bool>(false,this,"CnvPerIgnoreRxClearVoice_A41617",AcgResources.ID_VOICEIGNORERXCLEARVOICE);
            cnvPerIgnoreRxClearVoice_A41617.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A41617_DefaultDUV;
            cnvPerIgnoreRxClearVoice_A41617.DataTransferOrder = 49;
            // These four section-level values are written identically at the end of
            // Init(List<string>), so both initialisation paths leave the same name, Id, label and
            // rank.
            FeatureSectionName = "Secure";
            Id = 10142;
            UIName = AcgResources.ID_SECURE;
            DataTransferOrder = 13;
        }
	
        /// <summary>
        /// Partial re-initialisation. It rebuilds a field only when AppInfoManager.DropOperation is
        /// true and producerFields names that field. Fields not named keep the object they already
        /// hold, and so keep its value, dependencies and constraints. The section name, Id, label
        /// and order are set in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
		
            // When DropOperation is false, every field block is skipped and only the four
            // section-level values at the end are assigned.
            if(AppInfoManager.DropOperation)
            {
                // A null list is treated like an empty one: no field is rebuilt.
                if(producerFields != null)
                {
                    // Matching uses List<string>.Contains with default ordinal, case-sensitive
                    // string equality. An entry must equal the capitalised name passed to the
                    // field constructor, for example CnvPerSecureKeyID_A8361, and not the private
                    // field name. A duplicate entry still rebuilds the field only once.
                    if(producerFields.Contains("CnvPerSecureDESXLTxDefault_A7831"))
                    {
                        cnvPerSecureDESXLTxDefault_A7831 = new AcpField<bool>(false,this,"CnvPerSecureDESXLTxDefault_A7831",AcgResources.ID_DESXLTXDEFAULT);
                        cnvPerSecureDESXLTxDefault_A7831.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7831_DefaultDUV;
                        cnvPerSecureDESXLTxDefault_A7831.DataTransferOrder = 108;
                    }
                    // Each rebuilt field gets the same default, label, view setting and
                    // DataTransferOrder as in Init. A newly built object carries none of the
                    // dependencies or constraint delegates registered on the object it replaces.
                    if(producerFields.Contains("CnvPerSecureEchoMuteTimems_A7919"))
                    {
                        cnvPerSecureEchoMuteTimems_A7919 = new AcpSimpleRangeField(0,this,"CnvPerSecureEchoMuteTimems_A7919",AcgResources.ID_ECHOMUTETIMEMS,null,null,0,50);
                        cnvPerSecureEchoMuteTimems_A7919.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7919_DefaultDUV;
                        cnvPerSecureEchoMuteTimems_A7919.DataTransferOrder = 118;
                        cnvPerSecureEchoMuteTimems_A7919.ShowHexValue = false; 
                    }
                    if(producerFields.Contains("CnvPerSecureKeyID_A8361"))
                    {
                        cnvPerSecureKeyID_A8361 = new AcpListField(0,this,"CnvPerSecureKeyID_A8361",AcgResources.ID_KEYID,LOVs.CnvPerSecureKeyID_A8361LovStrs);
                        cnvPerSecureKeyID_A8361.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8361_DefaultDUV;
                        cnvPerSecureKeyID_A8361.DataTransferOrder = 48;
                    }
                    if(producerFields.Contains("CnvPerSecureKeySelection1_A8368"))
                    {
                        cnvPerSecureKeySelection1_A8368 = new AcpRecRefField(this, "CnvPerSecureKeySelection1_A8368", AcgResources.ID_PACKETDATAKEYSELECT, null, null, true, false);
                        cnvPerSecureKeySelection1_A8368.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8368_DefaultDUV;
                        cnvPerSecureKeySelection1_A8368.DataTransferOrder = 115;
                    }
                    if(producerFields.Contains("CnvPerSecureKeySelection2_A8369"))
                    {
                        cnvPerSecureKeySelection2_A8369 = new AcpRecRefField(this, "CnvPerSecureKeySelection2_A8369", AcgResources.ID_VOICEKEYSELECT, null, null, true, false);
                        cnvPerSecureKeySelection2_A8369.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8369_DefaultDUV;
                        cnvPerSecureKeySelection2_A8369.DataTransferOrder = 111;
                    }
                    if(producerFields.Contains("CnvPerSecureKeyStrapping_A8370"))
                    {
                        cnvPerSecureKeyStrapping_A8370 = new AcpListField(0,this,"CnvPerSecureKeyStrapping_A8370",AcgResources.ID_VOICEKEYSTRAPPING,LOVs.CnvPerSecureKeyStrapping_A8370LovStrs);
                        cnvPerSecureKeyStrapping_A8370.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8370_DefaultDUV;
                        cnvPerSecureKeyStrapping_A8370.DataTransferOrder = 99;
                    }
                    if(producerFields.Contains("CnvPerSecureKMFProfileIndex_A8381"))
                    {
                        // Rebuilt with the same ID_DISABLED entry mapped to value 0 as in Init.
                        // After a rebuild the field has no recordset until PopulateReferences runs
                        // again.
                        cnvPerSecureKMFProfileIndex_A8381 = new AcpRecRefField(this, "CnvPerSecureKMFProfileIndex_A8381", AcgResources.ID_ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED },new int[] { 0 },true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
                        cnvPerSecureKMFProfileIndex_A8381.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8381_DefaultDUV;
                        cnvPerSecureKMFProfileIndex_A8381.DataTransferOrder = 103;
                    }
                    if(producerFields.Contains("CnvPerSecureBroadbandASTROOTAR"))
                    {
                        cnvPerSecureBroadbandASTROOTAR = new AcpField<bool>(false,this,"CnvPerSecureBroadbandASTROOTAR",AcgResources.ID_BROADBANDASTROOTAR);
                        cnvPerSecureBroadbandASTROOTAR.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A22018_DefaultDUV;
                        cnvPerSecureBroadbandASTROOTAR.DataTransferOrder = 127;
                    }
                    if(producerFields.Contains("CnvPerSecureOTARTx_A8675"))
                    {
                        cnvPerSecureOTARTx_A8675 = new AcpField<bool>(true,this,"CnvPerSecureOTARTx_A8675",AcgResources.ID_OTARTX);
                        cnvPerSecureOTARTx_A8675.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8675_DefaultDUV;
                        cnvPerSecureOTARTx_A8675.DataTransferOrder = 43;
                    }
                    if(producerFields.Contains("CnvPerSecureProperCodeDetect_A8762"))
                    {
                        cnvPerSecureProperCodeDetect_A8762 = new AcpField<bool>(true,this,"CnvPerSecureProperCodeDetect_A8762",AcgResources.ID_PROPERCODEDETECT);
                        cnvPerSecureProperCodeDetect_A8762.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A8762_DefaultDUV;
                        cnvPerSecureProperCodeDetect_A8762.DataTransferOrder = 88;
                    }
                    if(producerFields.Contains("CnvPerSecureScanHoldoffStrapping_A9050"))
                    {
                        cnvPerSecureScanHoldoffStrapping_A9050 = new AcpListField(0,this,"CnvPerSecureScanHoldoffStrapping_A9050",AcgResources.ID_SCANHOLDOFFSTRAPPING,LOVs.CnvPerSecureScanHoldoffStrapping_A9050LovStrs);
                        cnvPerSecureScanHoldoffStrapping_A9050.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9050_DefaultDUV;
                        cnvPerSecureScanHoldoffStrapping_A9050.DataTransferOrder = 90;
                    }
                    if(producerFields.Contains("CnvPerSecureScanSelect_A9056"))
                    {
                        cnvPerSecureScanSelect_A9056 = new AcpListField(1,this,"CnvPerSecureScanSelect_A9056",AcgResources.ID_SCANSELECT,LOVs.CnvPerSecureScanSelect_A9056LovStrs);
                        cnvPerSecureScanSelect_A9056.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9056_DefaultDUV;
                        cnvPerSecureScanSelect_A9056.DataTransferOrder = 101;
                    }
                    if(producerFields.Contains("CnvPerSecureSecureVoiceSignalType_A9086"))
                    {
                        cnvPerSecureSecureVoiceSignalType_A9086 = new AcpListField(0,this,"CnvPerSecureSecureVoiceSignalType_A9086",AcgResources.ID_SECUREVOICESIGNALTYPE,LOVs.CnvPerSecureSecureVoiceSignalType_A9086LovStrs);
                        cnvPerSecureSecureVoiceSignalType_A9086.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9086_DefaultDUV;
                        cnvPerSecureSecureVoiceSignalType_A9086.DataTransferOrder = 5;
                    }
                    if(producerFields.Contains("CnvPerSecureSecureClearStrapping2_A9091"))
                    {
                        cnvPerSecureSecureClearStrapping2_A9091 = new AcpListField(0,this,"CnvPerSecureSecureClearStrapping2_A9091",AcgResources.ID_PACKETDATASECURECLEARSTRAPPING,LOVs.CnvPerSecureSecureClearStrapping2_A9091LovStrs);
                        cnvPerSecureSecureClearStrapping2_A9091.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9091_DefaultDUV;
                        cnvPerSecureSecureClearStrapping2_A9091.DataTransferOrder = 41;
                    }
                    if(producerFields.Contains("CnvPerSecureXLDelayFollowingKeyID_A9680"))
                    {
                        cnvPerSecureXLDelayFollowingKeyID_A9680 = new AcpSimpleRangeField(1,this,"CnvPerSecureXLDelayFollowingKeyID_A9680",AcgResources.ID_XLDELAYFOLLOWINGKEYID,null,null,0,50);
                        cnvPerSecureXLDelayFollowingKeyID_A9680.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9680_DefaultDUV;
                        cnvPerSecureXLDelayFollowingKeyID_A9680.DataTransferOrder = 126;
                        cnvPerSecureXLDelayFollowingKeyID_A9680.ShowHexValue = false; 
                    }
                    if(producerFields.Contains("CnvPerSecureXLTransmit_A9683"))
                    {
                        cnvPerSecureXLTransmit_A9683 = new AcpField<bool>(true,this,"CnvPerSecureXLTransmit_A9683",AcgResources.ID_XLTRANSMIT);
                        cnvPerSecureXLTransmit_A9683.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9683_DefaultDUV;
                        cnvPerSecureXLTransmit_A9683.DataTransferOrder = 57;
                    }
                    if(producerFields.Contains("CnvPerSecureIgnoreRxClearPacketData_A19310"))
                    {
                        cnvPerSecureIgnoreRxClearPacketData_A19310 = new AcpField<bool>(false,this,"CnvPerSecureIgnoreRxClearPacketData_A19310",AcgResources.ID_PACKETDATAIGNORERXCLEARPACKETDATA);
                        cnvPerSecureIgnoreRxClearPacketData_A19310.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A19310_DefaultDUV;
                        cnvPerSecureIgnoreRxClearPacketData_A19310.DataTransferOrder = 121;
                    }
                    if(producerFields.Contains("CnvPerSecureSecureClearStrapping1_A9090"))
                    {
                        cnvPerSecureSecureClearStrapping1_A9090 = new AcpListField(0,this,"CnvPerSecureSecureClearStrapping1_A9090",AcgResources.ID_VOICESECURECLEARSTRAPPING_1,LOVs.CnvPerSecureSecureClearStrapping1_A9090LovStrs);
                        cnvPerSecureSecureClearStrapping1_A9090.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A9090_DefaultDUV;
                        cnvPerSecureSecureClearStrapping1_A9090.DataTransferOrder = 50;
                    }
                    if(producerFields.Contains("CnvPerSecureASTROOTAR_A7493"))
                    {
                        cnvPerSecureASTROOTAR_A7493 = new AcpField<bool>(false,this,"CnvPerSecureASTROOTAR_A7493",AcgResources.ID_ASTROOTAR);
                        cnvPerSecureASTROOTAR_A7493.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A7493_DefaultDUV;
                        cnvPerSecureASTROOTAR_A7493.DataTransferOrder = 45;
                    }
                    if(producerFields.Contains("CnvPerIgnoreRxClearVoice_A41617"))
                    {
                        cnvPerIgnoreRxClearVoice_A41617 = new AcpField<bool>(false,this,"CnvPerIgnoreRxClearVoice_A41617",AcgResources.ID_VOICEIGNORERXCLEARVOICE);
                        cnvPerIgnoreRxClearVoice_A41617.DifferentiatedUserView = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality.Secure_A41617_DefaultDUV;
                        cnvPerIgnoreRxClearVoice_A41617.DataTransferOrder = 49;
                    }
                }
            }
            // Runs whether or not any field was rebuilt, so an empty or null list still sets these
            // four section values.
            FeatureSectionName = "Secure";
            Id = 10142;
            UIName = AcgResources.ID_SECURE;
            DataTransferOrder = 13;
        }
	
	
        /// <summary>
        /// Returns the node selected by the packet data key selection, cast to
        /// EncryptionKeyListInner. It yields null when nothing is referenced or the node is some
        /// other type. The result depends on the recordset chosen in PopulateReferences.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvPerSecureKeySelection1_A8368
		{
            get { return cnvPerSecureKeySelection1_A8368.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner; }
        }
        /// <summary>
        /// Same lookup for the voice key selection. PopulateReferences gives both key selections
        /// the same recordset, so the two properties read from one key list but may select
        /// different nodes in it.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvPerSecureKeySelection2_A8369
		{
            get { return cnvPerSecureKeySelection2_A8369.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner; }
        }
        /// <summary>
        /// The KMF profile node selected by the profile index, or null if the reference holds no
        /// SecureKMFProfile. PopulateReferences uses this same cast to decide which key list the
        /// key selections point at.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile SecureKMFProfileForCnvPerSecureKMFProfileIndex_A8381
		{
            get { return cnvPerSecureKMFProfileIndex_A8381.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile; }
        }
        /// <summary>
        /// Binds the three reference fields to their recordsets. The KMF profile index is bound
        /// first, because its ReferencedNode is read afterwards to choose the key list. The key
        /// list comes from the secure-wide feature by default, or from the selected profile when
        /// that profile is marked as having an independent key list.
        /// </summary>
        public override void PopulateReferences()
        {
            // Gives the profile index the feature 2055 recordset from the container document. The
            // private GetFeature below returns null when this section has no ParentRecset or that
            // recordset has no ContainerDoc.
            cnvPerSecureKMFProfileIndex_A8381.SetRecset(GetFeature(2055));
            // Default key list: the embedded recordset at item 10040 of record 0 of feature 2021.
            // This stays the choice unless the profile check below replaces it.
            IAcpRecordset el = GetFeature(2021)[0][10040].EmbeddedRecset;
            // Value 0 is the Disabled entry, so no profile is consulted. For example, with Value 0
            // the default list is kept. With Value 2 and a SecureKMFProfile behind it, the code
            // goes on to check that profile's flag.
            if (cnvPerSecureKMFProfileIndex_A8381.Value > 0 &&
                            cnvPerSecureKMFProfileIndex_A8381.ReferencedNode is Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile k)
            {
                // The null-conditional read makes a profile with no General section compare as
                // null == true, which is false, so the default list stays. Only an explicit true
                // switches lists.
                if (k.General?.SecKmfProfGenIndependentKeyList_43597.Value == true)
                {
                    // Uses the selected profile's own embedded key list in place of the
                    // secure-wide one.
                    el = k.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                }
            }
            // Both key selections are bound to the same list, so their index validation and UI
            // values draw from one set of keys.
            cnvPerSecureKeySelection1_A8368.SetRecset(el);
            cnvPerSecureKeySelection2_A8369.SetRecset(el);
		}
	
        /// <summary>
        /// Has an empty body, so the recordsets bound in PopulateReferences stay attached after
        /// this call.
        /// </summary>
        public override void DropReferences()
        {
		
        }
        /// <summary>
        /// Reports the section-level _HasDiffs flag inherited from the base. Each field's own flag
        /// is exposed separately through the _HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        // Start AcpField declarations.
        public bool CnvPerSecureDESXLTxDefault_A7831Value
        {
            get { return cnvPerSecureDESXLTxDefault_A7831.Value; }
            set { cnvPerSecureDESXLTxDefault_A7831.Value = value; }
        }
        /// <summary>
        /// Exposes the field object itself. Callers can then reach members that have no forwarding
        /// property here, as long as they use the object currently held, which Init replaces.
        /// </summary>
        public AcpField<bool> CnvPerSecureDESXLTxDefault_A7831
        {
            get { return cnvPerSecureDESXLTxDefault_A7831; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureDESXLTxDefault_A7831_UIValue 
        {
            get { return cnvPerSecureDESXLTxDefault_A7831.Value; }
            set { cnvPerSecureDESXLTxDefault_A7831.Value = value; }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable properties read and write the same-named
        /// members of the field object. Setting one here changes the field directly, alongside any
        /// rule delegate attached in SetConstraints.
        /// </summary>
        public bool CnvPerSecureDESXLTxDefault_A7831_Applicable
        {
            get {return cnvPerSecureDESXLTxDefault_A7831.Applicable; }
            set { cnvPerSecureDESXLTxDefault_A7831.Applicable = value; }
        }
        public bool CnvPerSecureDESXLTxDefault_A7831_Valid
        {
            get {return cnvPerSecureDESXLTxDefault_A7831.Valid; }
            set { cnvPerSecureDESXLTxDefault_A7831.Valid = value; }
        }
        public bool CnvPerSecureDESXLTxDefault_A7831_Visible
        {
            get {return cnvPerSecureDESXLTxDefault_A7831.Visible; }
            set { cnvPerSecureDESXLTxDefault_A7831.Visible = value; }
        }
        public bool CnvPerSecureDESXLTxDefault_A7831_Editable
        {
            get {return cnvPerSecureDESXLTxDefault_A7831.Editable; }
            set { cnvPerSecureDESXLTxDefault_A7831.Editable = value; }
        }
        /// <summary>
        /// Returns the field's UIName, which comes from the resource label passed at construction.
        /// It is internal and read-only, like the other _UILabel properties.
        /// </summary>
        internal string CnvPerSecureDESXLTxDefault_A7831_UILabel
        {
            get {return cnvPerSecureDESXLTxDefault_A7831.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field object. Each property
        /// pair below reads and writes one of them without touching the other.
        /// </summary>
        internal bool CnvPerSecureDESXLTxDefault_A7831_HiddenStatic
        {
            get { return cnvPerSecureDESXLTxDefault_A7831.HiddenStatic; }
            set { cnvPerSecureDESXLTxDefault_A7831.HiddenStatic = value; }
        }
        internal bool CnvPerSecureDESXLTxDefault_A7831_HiddenDynamic
        {
            get { return cnvPerSecureDESXLTxDefault_A7831.HiddenDynamic; }
            set { cnvPerSecureDESXLTxDefault_A7831.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reads this field's own _HasDiffs flag, not the section-level one returned by HasDiffs.
        /// </summary>
        public bool CnvPerSecureDESXLTxDefault_A7831_HasDiffs
        {
            get { return cnvPerSecureDESXLTxDefault_A7831._HasDiffs; }
        }
        /// <summary>
        /// The raw int value of the echo mute range field. The string _UIValue pair further down
        /// goes through the field's UIValue instead.
        /// </summary>
        public int CnvPerSecureEchoMuteTimems_A7919Value
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.Value; }
            set { cnvPerSecureEchoMuteTimems_A7919.Value = value; }
        }
        public AcpSimpleRangeField CnvPerSecureEchoMuteTimems_A7919
        {
            get { return cnvPerSecureEchoMuteTimems_A7919; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureEchoMuteTimems_A7919_UIValue 
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.UIValue; }
            set { cnvPerSecureEchoMuteTimems_A7919.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and StepSize are internal and read and write the field's own limits. A new
        /// limit set here stays on the current field object and is lost when Init or
        /// Init(List&lt;string&gt;) rebuilds the field.
        /// </summary>
        internal int CnvPerSecureEchoMuteTimems_A7919Min
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.Min; }
            set { cnvPerSecureEchoMuteTimems_A7919.Min = value; }
        }
        internal int  CnvPerSecureEchoMuteTimems_A7919Max
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.Max; }
            set { cnvPerSecureEchoMuteTimems_A7919.Max = value; }
        }
        /// <summary>
        /// Forwards to StepSize; the property is named Step, not StepSize.
        /// </summary>
        internal int  CnvPerSecureEchoMuteTimems_A7919Step
        { 
            get { return cnvPerSecureEchoMuteTimems_A7919.StepSize; }
            set { cnvPerSecureEchoMuteTimems_A7919.StepSize = value; }
        }
        public bool CnvPerSecureEchoMuteTimems_A7919_Applicable
        {
            get {return cnvPerSecureEchoMuteTimems_A7919.Applicable; }
            set { cnvPerSecureEchoMuteTimems_A7919.Applicable = value; }
        }
        public bool CnvPerSecureEchoMuteTimems_A7919_Valid
        {
            get {return cnvPerSecureEchoMuteTimems_A7919.Valid; }
            set { cnvPerSecureEchoMuteTimems_A7919.Valid = value; }
        }
        public bool CnvPerSecureEchoMuteTimems_A7919_Visible
        {
            get {return cnvPerSecureEchoMuteTimems_A7919.Visible; }
            set { cnvPerSecureEchoMuteTimems_A7919.Visible = value; }
        }
        public bool CnvPerSecureEchoMuteTimems_A7919_Editable
        {
            get {return cnvPerSecureEchoMuteTimems_A7919.Editable; }
            set { cnvPerSecureEchoMuteTimems_A7919.Editable = value; }
        }
        internal string CnvPerSecureEchoMuteTimems_A7919_UILabel
        {
            get {return cnvPerSecureEchoMuteTimems_A7919.UIName; }
        }
        internal bool CnvPerSecureEchoMuteTimems_A7919_HiddenStatic
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.HiddenStatic; }
            set { cnvPerSecureEchoMuteTimems_A7919.HiddenStatic = value; }
        }
        internal bool CnvPerSecureEchoMuteTimems_A7919_HiddenDynamic
        {
            get { return cnvPerSecureEchoMuteTimems_A7919.HiddenDynamic; }
            set { cnvPerSecureEchoMuteTimems_A7919.HiddenDynamic = value; }
        }
        public bool CnvPerSecureEchoMuteTimems_A7919_HasDiffs
        {
            get { return cnvPerSecureEchoMuteTimems_A7919._HasDiffs; }
        }
        /// <summary>
        /// Value is the chosen index into the key ID list, which starts at 0. UIValue below is the
        /// string form and writes through to the same field.
        /// </summary>
        public int CnvPerSecureKeyID_A8361Value
        {
            get { return cnvPerSecureKeyID_A8361.Value; }
            set { cnvPerSecureKeyID_A8361.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureKeyID_A8361_UIValue 
        {
            get { return cnvPerSecureKeyID_A8361.UIValue; }
            set { cnvPerSecureKeyID_A8361.UIValue = value; }
        }
        /// <summary>
        /// Declared after the _UIValue property, while the boolean and range groups declare the
        /// field getter first. The order of the members makes no difference to behaviour.
        /// </summary>
        public AcpListField CnvPerSecureKeyID_A8361
        {
            get { return cnvPerSecureKeyID_A8361; }
        }
        public bool CnvPerSecureKeyID_A8361_Applicable
        {
            get {return cnvPerSecureKeyID_A8361.Applicable; }
            set { cnvPerSecureKeyID_A8361.Applicable = value; }
        }
        public bool CnvPerSecureKeyID_A8361_Valid
        {
            get {return cnvPerSecureKeyID_A8361.Valid; }
            set { cnvPerSecureKeyID_A8361.Valid = value; }
        }
        public bool CnvPerSecureKeyID_A8361_Visible
        {
            get {return cnvPerSecureKeyID_A8361.Visible; }
            set { cnvPerSecureKeyID_A8361.Visible = value; }
        }
        public bool CnvPerSecureKeyID_A8361_Editable
        {
            get {return cnvPerSecureKeyID_A8361.Editable; }
            set { cnvPerSecureKeyID_A8361.Editable = value; }
        }
        internal string CnvPerSecureKeyID_A8361_UILabel
        {
            get {return cnvPerSecureKeyID_A8361.UIName; }
        }
        internal bool CnvPerSecureKeyID_A8361_HiddenStatic
        {
            get { return cnvPerSecureKeyID_A8361.HiddenStatic; }
            set { cnvPerSecureKeyID_A8361.HiddenStatic = value; }
        }
        internal bool CnvPerSecureKeyID_A8361_HiddenDynamic
        {
            get { return cnvPerSecureKeyID_A8361.HiddenDynamic; }
            set { cnvPerSecureKeyID_A8361.HiddenDynamic = value; }
        }
        public bool CnvPerSecureKeyID_A8361_HasDiffs
        {
            get { return cnvPerSecureKeyID_A8361._HasDiffs; }
        }
        /// <summary>
        /// The int value of the packet data key selection. Its validity rule in SetConstraints is
        /// ConKeySelect8368IsValid, and its recordset comes from PopulateReferences.
        /// </summary>
        public int CnvPerSecureKeySelection1_A8368Value
        {
            get { return cnvPerSecureKeySelection1_A8368.Value; }
            set { cnvPerSecureKeySelection1_A8368.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureKeySelection1_A8368_UIValue 
        {
            get { return cnvPerSecureKeySelection1_A8368.UIValue; }
            set { cnvPerSecureKeySelection1_A8368.UIValue = value; }
        }
        public AcpRecRefField CnvPerSecureKeySelection1_A8368
        {
            get { return cnvPerSecureKeySelection1_A8368; }
        }
        public bool CnvPerSecureKeySelection1_A8368_Applicable
        {
            get {return cnvPerSecureKeySelection1_A8368.Applicable; }
            set { cnvPerSecureKeySelection1_A8368.Applicable = value; }
        }
        public bool CnvPerSecureKeySelection1_A8368_Valid
        {
            get {return cnvPerSecureKeySelection1_A8368.Valid; }
            set { cnvPerSecureKeySelection1_A8368.Valid = value; }
        }
        public bool CnvPerSecureKeySelection1_A8368_Visible
        {
            get {return cnvPerSecureKeySelection1_A8368.Visible; }
            set { cnvPerSecureKeySelection1_A8368.Visible = value; }
        }
        public bool CnvPerSecureKeySelection1_A8368_Editable
        {
            get {return cnvPerSecureKeySelection1_A8368.Editable; }
            set { cnvPerSecureKeySelection1_A8368.Editable = value; }
        }
        internal string CnvPerSecureKeySelection1_A8368_UILabel
        {
            get {return cnvPerSecureKeySelection1_A8368.UIName; }
        }
        internal bool CnvPerSecureKeySelection1_A8368_HiddenStatic
        {
            get { return cnvPerSecureKeySelection1_A8368.HiddenStatic; }
            set { cnvPerSecureKeySelection1_A8368.HiddenStatic = value; }
        }
        internal bool CnvPerSecureKeySelection1_A8368_HiddenDynamic
        {
            get { return cnvPerSecureKeySelection1_A8368.HiddenDynamic; }
            set { cnvPerSecureKeySelection1_A8368.HiddenDynamic = value; }
        }
        public bool CnvPerSecureKeySelection1_A8368_HasDiffs
        {
            get { return cnvPerSecureKeySelection1_A8368._HasDiffs; }
        }
        /// <summary>
        /// The int value of the voice key selection. It shares its recordset with the packet data
        /// key selection but has its own IsIndexValid rule, ConKeySelect8369IsValid.
        /// </summary>
        public int CnvPerSecureKeySelection2_A8369Value
        {
            get { return cnvPerSecureKeySelection2_A8369.Value; }
            set { cnvPerSecureKeySelection2_A8369.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureKeySelection2_A8369_UIValue 
        {
            get { return cnvPerSecureKeySelection2_A8369.UIValue; }
            set { cnvPerSecureKeySelection2_A8369.UIValue = value; }
        }
        public AcpRecRefField CnvPerSecureKeySelection2_A8369
        {
            get { return cnvPerSecureKeySelection2_A8369; }
        }
        public bool CnvPerSecureKeySelection2_A8369_Applicable
        {
            get {return cnvPerSecureKeySelection2_A8369.Applicable; }
            set { cnvPerSecureKeySelection2_A8369.Applicable = value; }
        }
        public bool CnvPerSecureKeySelection2_A8369_Valid
        {
            get {return cnvPerSecureKeySelection2_A8369.Valid; }
            set { cnvPerSecureKeySelection2_A8369.Valid = value; }
        }
        public bool CnvPerSecureKeySelection2_A8369_Visible
        {
            get {return cnvPerSecureKeySelection2_A8369.Visible; }
            set { cnvPerSecureKeySelection2_A8369.Visible = value; }
        }
        public bool CnvPerSecureKeySelection2_A8369_Editable
        {
            get {return cnvPerSecureKeySelection2_A8369.Editable; }
            set { cnvPerSecureKeySelection2_A8369.Editable = value; }
        }
        internal string CnvPerSecureKeySelection2_A8369_UILabel
        {
            get {return cnvPerSecureKeySelection2_A8369.UIName; }
        }
        internal bool CnvPerSecureKeySelection2_A8369_HiddenStatic
        {
            get { return cnvPerSecureKeySelection2_A8369.HiddenStatic; }
            set { cnvPerSecureKeySelection2_A8369.HiddenStatic = value; }
        }
        internal bool CnvPerSecureKeySelection2_A8369_HiddenDynamic
        {
            get { return cnvPerSecureKeySelection2_A8369.HiddenDynamic; }
            set { cnvPerSecureKeySelection2_A8369.HiddenDynamic = value; }
        }
        public bool CnvPerSecureKeySelection2_A8369_HasDiffs
        {
            get { return cnvPerSecureKeySelection2_A8369._HasDiffs; }
        }
        /// <summary>
        /// Index into the key strapping list, starting at 0. In SetupDependencies it depends on the
        /// voice clear strapping, the talkgroup enable, the rx voice signal type and the
        /// secure-operation field.
        /// </summary>
        public int CnvPerSecureKeyStrapping_A8370Value
        {
            get { return cnvPerSecureKeyStrapping_A8370.Value; }
            set { cnvPerSecureKeyStrapping_A8370.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureKeyStrapping_A8370_UIValue 
        {
            get { return cnvPerSecureKeyStrapping_A8370.UIValue; }
            set { cnvPerSecureKeyStrapping_A8370.UIValue = value; }
        }
        public AcpListField CnvPerSecureKeyStrapping_A8370
        {
            get { return cnvPerSecureKeyStrapping_A8370; }
        }
        public bool CnvPerSecureKeyStrapping_A8370_Applicable
        {
            get {return cnvPerSecureKeyStrapping_A8370.Applicable; }
            set { cnvPerSecureKeyStrapping_A8370.Applicable = value; }
        }
        public bool CnvPerSecureKeyStrapping_A8370_Valid
        {
            get {return cnvPerSecureKeyStrapping_A8370.Valid; }
            set { cnvPerSecureKeyStrapping_A8370.Valid = value; }
        }
        public bool CnvPerSecureKeyStrapping_A8370_Visible
        {
            get {return cnvPerSecureKeyStrapping_A8370.Visible; }
            set { cnvPerSecureKeyStrapping_A8370.Visible = value; }
        }
        public bool CnvPerSecureKeyStrapping_A8370_Editable
        {
            get {return cnvPerSecureKeyStrapping_A8370.Editable; }
            set { cnvPerSecureKeyStrapping_A8370.Editable = value; }
        }
        internal string CnvPerSecureKeyStrapping_A8370_UILabel
        {
            get {return cnvPerSecureKeyStrapping_A8370.UIName; }
        }
        internal bool CnvPerSecureKeyStrapping_A8370_HiddenStatic
        {
            get { return cnvPerSecureKeyStrapping_A8370.HiddenStatic; }
            set { cnvPerSecureKeyStrapping_A8370.HiddenStatic = value; }
        }
        internal bool CnvPerSecureKeyStrapping_A8370_HiddenDynamic
        {
            get { return cnvPerSecureKeyStrapping_A8370.HiddenDynamic; }
            set { cnvPerSecureKeyStrapping_A8370.HiddenDynamic = value; }
        }
        public bool CnvPerSecureKeyStrapping_A8370_HasDiffs
        {
            get { return cnvPerSecureKeyStrapping_A8370._HasDiffs; }
        }
        /// <summary>
        /// Raw index of the selected KMF profile, where 0 is the Disabled entry. Writing a new
        /// value does not rebind the key selections; that happens only when PopulateReferences runs
        /// again.
        /// </summary>
        public int CnvPerSecureKMFProfileIndex_A8381Value
        {
            get { return cnvPerSecureKMFProfileIndex_A8381.Value; }
            set { cnvPerSecureKMFProfileIndex_A8381.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureKMFProfileIndex_A8381_UIValue 
        {
            get { return cnvPerSecureKMFProfileIndex_A8381.UIValue; }
            set { cnvPerSecureKMFProfileIndex_A8381.UIValue = value; }
        }
        public AcpRecRefField CnvPerSecureKMFProfileIndex_A8381
        {
            get { return cnvPerSecureKMFProfileIndex_A8381; }
        }
        public bool CnvPerSecureKMFProfileIndex_A8381_Applicable
        {
            get {return cnvPerSecureKMFProfileIndex_A8381.Applicable; }
            set { cnvPerSecureKMFProfileIndex_A8381.Applicable = value; }
        }
        public bool CnvPerSecureKMFProfileIndex_A8381_Valid
        {
            get {return cnvPerSecureKMFProfileIndex_A8381.Valid; }
            set { cnvPerSecureKMFProfileIndex_A8381.Valid = value; }
        }
        public bool CnvPerSecureKMFProfileIndex_A8381_Visible
        {
            get {return cnvPerSecureKMFProfileIndex_A8381.Visible; }
            set { cnvPerSecureKMFProfileIndex_A8381.Visible = value; }
        }
        public bool CnvPerSecureKMFProfileIndex_A8381_Editable
        {
            get {return cnvPerSecureKMFProfileIndex_A8381.Editable; }
            set { cnvPerSecureKMFProfileIndex_A8381.Editable = value; }
        }
        internal string CnvPerSecureKMFProfileIndex_A8381_UILabel
        {
            get {return cnvPerSecureKMFProfileIndex_A8381.UIName; }
        }
        internal bool CnvPerSecureKMFProfileIndex_A8381_HiddenStatic
        {
            get { return cnvPerSecureKMFProfileIndex_A8381.HiddenStatic; }
            set { cnvPerSecureKMFProfileIndex_A8381.HiddenStatic = value; }
        }
        internal bool CnvPerSecureKMFProfileIndex_A8381_HiddenDynamic
        {
            get { return cnvPerSecureKMFProfileIndex_A8381.HiddenDynamic; }
            set { cnvPerSecureKMFProfileIndex_A8381.HiddenDynamic = value; }
        }
        public bool CnvPerSecureKMFProfileIndex_A8381_HasDiffs
        {
            get { return cnvPerSecureKMFProfileIndex_A8381._HasDiffs; }
        }
        /// <summary>
        /// The broadband ASTRO OTAR flag, default false. Among its sources in SetupDependencies are
        /// the LTE and WIFI enables of the data-wide feature.
        /// </summary>
        public bool CnvPerSecureBroadbandASTROOTARValue
        {
            get { return cnvPerSecureBroadbandASTROOTAR.Value; }
            set { cnvPerSecureBroadbandASTROOTAR.Value = value; }
        }
        public AcpField<bool> CnvPerSecureBroadbandASTROOTAR
        {
            get { return cnvPerSecureBroadbandASTROOTAR; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureBroadbandASTROOTAR_UIValue 
        {
            get { return cnvPerSecureBroadbandASTROOTAR.Value; }
            set { cnvPerSecureBroadbandASTROOTAR.Value = value; }
        }
        public bool CnvPerSecureBroadbandASTROOTAR_Applicable
        {
            get {return cnvPerSecureBroadbandASTROOTAR.Applicable; }
            set { cnvPerSecureBroadbandASTROOTAR.Applicable = value; }
        }
        public bool CnvPerSecureBroadbandASTROOTAR_Valid
        {
            get {return cnvPerSecureBroadbandASTROOTAR.Valid; }
            set { cnvPerSecureBroadbandASTROOTAR.Valid = value; }
        }
        public bool CnvPerSecureBroadbandASTROOTAR_Visible
        {
            get {return cnvPerSecureBroadbandASTROOTAR.Visible; }
            set { cnvPerSecureBroadbandASTROOTAR.Visible = value; }
        }
        public bool CnvPerSecureBroadbandASTROOTAR_Editable
        {
            get {return cnvPerSecureBroadbandASTROOTAR.Editable; }
            set { cnvPerSecureBroadbandASTROOTAR.Editable = value; }
        }
        internal string CnvPerSecureBroadbandASTROOTAR_UILabel
        {
            get {return cnvPerSecureBroadbandASTROOTAR.UIName; }
        }
        internal bool CnvPerSecureBroadbandASTROOTAR_HiddenStatic
        {
            get { return cnvPerSecureBroadbandASTROOTAR.HiddenStatic; }
            set { cnvPerSecureBroadbandASTROOTAR.HiddenStatic = value; }
        }
        internal bool CnvPerSecureBroadbandASTROOTAR_HiddenDynamic
        {
            get { return cnvPerSecureBroadbandASTROOTAR.HiddenDynamic; }
            set { cnvPerSecureBroadbandASTROOTAR.HiddenDynamic = value; }
        }
        public bool CnvPerSecureBroadbandASTROOTAR_HasDiffs
        {
            get { return cnvPerSecureBroadbandASTROOTAR._HasDiffs; }
        }
        /// <summary>
        /// OTAR transmit flag, default true. It depends on eleven sources, the most of any field in
        /// this section. Those sources include the receive-only setting, the tactical rekey enable
        /// and the MDC OTAR enable.
        /// </summary>
        public bool CnvPerSecureOTARTx_A8675Value
        {
            get { return cnvPerSecureOTARTx_A8675.Value; }
            set { cnvPerSecureOTARTx_A8675.Value = value; }
        }
        public AcpField<bool> CnvPerSecureOTARTx_A8675
        {
            get { return cnvPerSecureOTARTx_A8675; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureOTARTx_A8675_UIValue 
        {
            get { return cnvPerSecureOTARTx_A8675.Value; }
            set { cnvPerSecureOTARTx_A8675.Value = value; }
        }
        public bool CnvPerSecureOTARTx_A8675_Applicable
        {
            get {return cnvPerSecureOTARTx_A8675.Applicable; }
            set { cnvPerSecureOTARTx_A8675.Applicable = value; }
        }
        public bool CnvPerSecureOTARTx_A8675_Valid
        {
            get {return cnvPerSecureOTARTx_A8675.Valid; }
            set { cnvPerSecureOTARTx_A8675.Valid = value; }
        }
        public bool CnvPerSecureOTARTx_A8675_Visible
        {
            get {return cnvPerSecureOTARTx_A8675.Visible; }
            set { cnvPerSecureOTARTx_A8675.Visible = value; }
        }
        public bool CnvPerSecureOTARTx_A8675_Editable
        {
            get {return cnvPerSecureOTARTx_A8675.Editable; }
            set { cnvPerSecureOTARTx_A8675.Editable = value; }
        }
        internal string CnvPerSecureOTARTx_A8675_UILabel
        {
            get {return cnvPerSecureOTARTx_A8675.UIName; }
        }
        internal bool CnvPerSecureOTARTx_A8675_HiddenStatic
        {
            get { return cnvPerSecureOTARTx_A8675.HiddenStatic; }
            set { cnvPerSecureOTARTx_A8675.HiddenStatic = value; }
        }
        internal bool CnvPerSecureOTARTx_A8675_HiddenDynamic
        {
            get { return cnvPerSecureOTARTx_A8675.HiddenDynamic; }
            set { cnvPerSecureOTARTx_A8675.HiddenDynamic = value; }
        }
        public bool CnvPerSecureOTARTx_A8675_HasDiffs
        {
            get { return cnvPerSecureOTARTx_A8675._HasDiffs; }
        }
        /// <summary>
        /// Proper code detect flag, default true. It depends only on the secure-operation field and
        /// this section's voice signal type.
        /// </summary>
        public bool CnvPerSecureProperCodeDetect_A8762Value
        {
            get { return cnvPerSecureProperCodeDetect_A8762.Value; }
            set { cnvPerSecureProperCodeDetect_A8762.Value = value; }
        }
        public AcpField<bool> CnvPerSecureProperCodeDetect_A8762
        {
            get { return cnvPerSecureProperCodeDetect_A8762; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureProperCodeDetect_A8762_UIValue 
        {
            get { return cnvPerSecureProperCodeDetect_A8762.Value; }
            set { cnvPerSecureProperCodeDetect_A8762.Value = value; }
        }
        public bool CnvPerSecureProperCodeDetect_A8762_Applicable
        {
            get {return cnvPerSecureProperCodeDetect_A8762.Applicable; }
            set { cnvPerSecureProperCodeDetect_A8762.Applicable = value; }
        }
        public bool CnvPerSecureProperCodeDetect_A8762_Valid
        {
            get {return cnvPerSecureProperCodeDetect_A8762.Valid; }
            set { cnvPerSecureProperCodeDetect_A8762.Valid = value; }
        }
        public bool CnvPerSecureProperCodeDetect_A8762_Visible
        {
            get {return cnvPerSecureProperCodeDetect_A8762.Visible; }
            set { cnvPerSecureProperCodeDetect_A8762.Visible = value; }
        }
        public bool CnvPerSecureProperCodeDetect_A8762_Editable
        {
            get {return cnvPerSecureProperCodeDetect_A8762.Editable; }
            set { cnvPerSecureProperCodeDetect_A8762.Editable = value; }
        }
        internal string CnvPerSecureProperCodeDetect_A8762_UILabel
        {
            get {return cnvPerSecureProperCodeDetect_A8762.UIName; }
        }
        internal bool CnvPerSecureProperCodeDetect_A8762_HiddenStatic
        {
            get { return cnvPerSecureProperCodeDetect_A8762.HiddenStatic; }
            set { cnvPerSecureProperCodeDetect_A8762.HiddenStatic = value; }
        }
        internal bool CnvPerSecureProperCodeDetect_A8762_HiddenDynamic
        {
            get { return cnvPerSecureProperCodeDetect_A8762.HiddenDynamic; }
            set { cnvPerSecureProperCodeDetect_A8762.HiddenDynamic = value; }
        }
        public bool CnvPerSecureProperCodeDetect_A8762_HasDiffs
        {
            get { return cnvPerSecureProperCodeDetect_A8762._HasDiffs; }
        }
        /// <summary>
        /// Index into the scan holdoff strapping list. It depends only on the rx voice signal type
        /// and the secure-operation field.
        /// </summary>
        public int CnvPerSecureScanHoldoffStrapping_A9050Value
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050.Value; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureScanHoldoffStrapping_A9050_UIValue 
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050.UIValue; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.UIValue = value; }
        }
        public AcpListField CnvPerSecureScanHoldoffStrapping_A9050
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050; }
        }
        public bool CnvPerSecureScanHoldoffStrapping_A9050_Applicable
        {
            get {return cnvPerSecureScanHoldoffStrapping_A9050.Applicable; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.Applicable = value; }
        }
        public bool CnvPerSecureScanHoldoffStrapping_A9050_Valid
        {
            get {return cnvPerSecureScanHoldoffStrapping_A9050.Valid; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.Valid = value; }
        }
        public bool CnvPerSecureScanHoldoffStrapping_A9050_Visible
        {
            get {return cnvPerSecureScanHoldoffStrapping_A9050.Visible; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.Visible = value; }
        }
        public bool CnvPerSecureScanHoldoffStrapping_A9050_Editable
        {
            get {return cnvPerSecureScanHoldoffStrapping_A9050.Editable; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.Editable = value; }
        }
        internal string CnvPerSecureScanHoldoffStrapping_A9050_UILabel
        {
            get {return cnvPerSecureScanHoldoffStrapping_A9050.UIName; }
        }
        internal bool CnvPerSecureScanHoldoffStrapping_A9050_HiddenStatic
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050.HiddenStatic; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.HiddenStatic = value; }
        }
        internal bool CnvPerSecureScanHoldoffStrapping_A9050_HiddenDynamic
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050.HiddenDynamic; }
            set { cnvPerSecureScanHoldoffStrapping_A9050.HiddenDynamic = value; }
        }
        public bool CnvPerSecureScanHoldoffStrapping_A9050_HasDiffs
        {
            get { return cnvPerSecureScanHoldoffStrapping_A9050._HasDiffs; }
        }
        /// <summary>
        /// Index into the scan select list, which starts at 1 after Init.
        /// </summary>
        public int CnvPerSecureScanSelect_A9056Value
        {
            get { return cnvPerSecureScanSelect_A9056.Value; }
            set { cnvPerSecureScanSelect_A9056.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureScanSelect_A9056_UIValue 
        {
            get { return cnvPerSecureScanSelect_A9056.UIValue; }
            set { cnvPerSecureScanSelect_A9056.UIValue = value; }
        }
        public AcpListField CnvPerSecureScanSelect_A9056
        {
            get { return cnvPerSecureScanSelect_A9056; }
        }
        public bool CnvPerSecureScanSelect_A9056_Applicable
        {
            get {return cnvPerSecureScanSelect_A9056.Applicable; }
            set { cnvPerSecureScanSelect_A9056.Applicable = value; }
        }
        public bool CnvPerSecureScanSelect_A9056_Valid
        {
            get {return cnvPerSecureScanSelect_A9056.Valid; }
            set { cnvPerSecureScanSelect_A9056.Valid = value; }
        }
        public bool CnvPerSecureScanSelect_A9056_Visible
        {
            get {return cnvPerSecureScanSelect_A9056.Visible; }
            set { cnvPerSecureScanSelect_A9056.Visible = value; }
        }
        public bool CnvPerSecureScanSelect_A9056_Editable
        {
            get {return cnvPerSecureScanSelect_A9056.Editable; }
            set { cnvPerSecureScanSelect_A9056.Editable = value; }
        }
        internal string CnvPerSecureScanSelect_A9056_UILabel
        {
            get {return cnvPerSecureScanSelect_A9056.UIName; }
        }
        internal bool CnvPerSecureScanSelect_A9056_HiddenStatic
        {
            get { return cnvPerSecureScanSelect_A9056.HiddenStatic; }
            set { cnvPerSecureScanSelect_A9056.HiddenStatic = value; }
        }
        internal bool CnvPerSecureScanSelect_A9056_HiddenDynamic
        {
            get { return cnvPerSecureScanSelect_A9056.HiddenDynamic; }
            set { cnvPerSecureScanSelect_A9056.HiddenDynamic = value; }
        }
        public bool CnvPerSecureScanSelect_A9056_HasDiffs
        {
            get { return cnvPerSecureScanSelect_A9056._HasDiffs; }
        }
        /// <summary>
        /// Index into the voice signal type list, which starts at 0. Because seven fields here
        /// depend on it, changing this value affects the most fields of this section.
        /// </summary>
        public int CnvPerSecureSecureVoiceSignalType_A9086Value
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086.Value; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureSecureVoiceSignalType_A9086_UIValue 
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086.UIValue; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.UIValue = value; }
        }
        public AcpListField CnvPerSecureSecureVoiceSignalType_A9086
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086; }
        }
        public bool CnvPerSecureSecureVoiceSignalType_A9086_Applicable
        {
            get {return cnvPerSecureSecureVoiceSignalType_A9086.Applicable; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.Applicable = value; }
        }
        public bool CnvPerSecureSecureVoiceSignalType_A9086_Valid
        {
            get {return cnvPerSecureSecureVoiceSignalType_A9086.Valid; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.Valid = value; }
        }
        public bool CnvPerSecureSecureVoiceSignalType_A9086_Visible
        {
            get {return cnvPerSecureSecureVoiceSignalType_A9086.Visible; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.Visible = value; }
        }
        public bool CnvPerSecureSecureVoiceSignalType_A9086_Editable
        {
            get {return cnvPerSecureSecureVoiceSignalType_A9086.Editable; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.Editable = value; }
        }
        internal string CnvPerSecureSecureVoiceSignalType_A9086_UILabel
        {
            get {return cnvPerSecureSecureVoiceSignalType_A9086.UIName; }
        }
        internal bool CnvPerSecureSecureVoiceSignalType_A9086_HiddenStatic
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086.HiddenStatic; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.HiddenStatic = value; }
        }
        internal bool CnvPerSecureSecureVoiceSignalType_A9086_HiddenDynamic
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086.HiddenDynamic; }
            set { cnvPerSecureSecureVoiceSignalType_A9086.HiddenDynamic = value; }
        }
        public bool CnvPerSecureSecureVoiceSignalType_A9086_HasDiffs
        {
            get { return cnvPerSecureSecureVoiceSignalType_A9086._HasDiffs; }
        }
        /// <summary>
        /// Index into the packet data clear strapping list, which starts at 0. It drives the DES XL
        /// default, the packet data key selection and the ignore-clear-packet-data flag.
        /// </summary>
        public int CnvPerSecureSecureClearStrapping2_A9091Value
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091.Value; }
            set { cnvPerSecureSecureClearStrapping2_A9091.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureSecureClearStrapping2_A9091_UIValue 
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091.UIValue; }
            set { cnvPerSecureSecureClearStrapping2_A9091.UIValue = value; }
        }
        public AcpListField CnvPerSecureSecureClearStrapping2_A9091
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091; }
        }
        public bool CnvPerSecureSecureClearStrapping2_A9091_Applicable
        {
            get {return cnvPerSecureSecureClearStrapping2_A9091.Applicable; }
            set { cnvPerSecureSecureClearStrapping2_A9091.Applicable = value; }
        }
        public bool CnvPerSecureSecureClearStrapping2_A9091_Valid
        {
            get {return cnvPerSecureSecureClearStrapping2_A9091.Valid; }
            set { cnvPerSecureSecureClearStrapping2_A9091.Valid = value; }
        }
        public bool CnvPerSecureSecureClearStrapping2_A9091_Visible
        {
            get {return cnvPerSecureSecureClearStrapping2_A9091.Visible; }
            set { cnvPerSecureSecureClearStrapping2_A9091.Visible = value; }
        }
        public bool CnvPerSecureSecureClearStrapping2_A9091_Editable
        {
            get {return cnvPerSecureSecureClearStrapping2_A9091.Editable; }
            set { cnvPerSecureSecureClearStrapping2_A9091.Editable = value; }
        }
        internal string CnvPerSecureSecureClearStrapping2_A9091_UILabel
        {
            get {return cnvPerSecureSecureClearStrapping2_A9091.UIName; }
        }
        internal bool CnvPerSecureSecureClearStrapping2_A9091_HiddenStatic
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091.HiddenStatic; }
            set { cnvPerSecureSecureClearStrapping2_A9091.HiddenStatic = value; }
        }
        internal bool CnvPerSecureSecureClearStrapping2_A9091_HiddenDynamic
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091.HiddenDynamic; }
            set { cnvPerSecureSecureClearStrapping2_A9091.HiddenDynamic = value; }
        }
        public bool CnvPerSecureSecureClearStrapping2_A9091_HasDiffs
        {
            get { return cnvPerSecureSecureClearStrapping2_A9091._HasDiffs; }
        }
        /// <summary>
        /// Raw int value of the XL delay range field, which starts at 1 rather than 0.
        /// </summary>
        public int CnvPerSecureXLDelayFollowingKeyID_A9680Value
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.Value; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Value = value; }
        }
        public AcpSimpleRangeField CnvPerSecureXLDelayFollowingKeyID_A9680
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureXLDelayFollowingKeyID_A9680_UIValue 
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.UIValue; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.UIValue = value; }
        }
        /// <summary>
        /// Internal limit accessors for the XL delay, working like the echo mute ones: each writes
        /// to the current field object and is reset by a rebuild.
        /// </summary>
        internal int CnvPerSecureXLDelayFollowingKeyID_A9680Min
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.Min; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Min = value; }
        }
        internal int  CnvPerSecureXLDelayFollowingKeyID_A9680Max
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.Max; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Max = value; }
        }
        internal int  CnvPerSecureXLDelayFollowingKeyID_A9680Step
        { 
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.StepSize; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.StepSize = value; }
        }
        public bool CnvPerSecureXLDelayFollowingKeyID_A9680_Applicable
        {
            get {return cnvPerSecureXLDelayFollowingKeyID_A9680.Applicable; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Applicable = value; }
        }
        public bool CnvPerSecureXLDelayFollowingKeyID_A9680_Valid
        {
            get {return cnvPerSecureXLDelayFollowingKeyID_A9680.Valid; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Valid = value; }
        }
        public bool CnvPerSecureXLDelayFollowingKeyID_A9680_Visible
        {
            get {return cnvPerSecureXLDelayFollowingKeyID_A9680.Visible; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Visible = value; }
        }
        public bool CnvPerSecureXLDelayFollowingKeyID_A9680_Editable
        {
            get {return cnvPerSecureXLDelayFollowingKeyID_A9680.Editable; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.Editable = value; }
        }
        internal string CnvPerSecureXLDelayFollowingKeyID_A9680_UILabel
        {
            get {return cnvPerSecureXLDelayFollowingKeyID_A9680.UIName; }
        }
        internal bool CnvPerSecureXLDelayFollowingKeyID_A9680_HiddenStatic
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.HiddenStatic; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.HiddenStatic = value; }
        }
        internal bool CnvPerSecureXLDelayFollowingKeyID_A9680_HiddenDynamic
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680.HiddenDynamic; }
            set { cnvPerSecureXLDelayFollowingKeyID_A9680.HiddenDynamic = value; }
        }
        public bool CnvPerSecureXLDelayFollowingKeyID_A9680_HasDiffs
        {
            get { return cnvPerSecureXLDelayFollowingKeyID_A9680._HasDiffs; }
        }
        /// <summary>
        /// XL transmit flag, default true. Both the scan select and the XL delay depend on it.
        /// </summary>
        public bool CnvPerSecureXLTransmit_A9683Value
        {
            get { return cnvPerSecureXLTransmit_A9683.Value; }
            set { cnvPerSecureXLTransmit_A9683.Value = value; }
        }
        public AcpField<bool> CnvPerSecureXLTransmit_A9683
        {
            get { return cnvPerSecureXLTransmit_A9683; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureXLTransmit_A9683_UIValue 
        {
            get { return cnvPerSecureXLTransmit_A9683.Value; }
            set { cnvPerSecureXLTransmit_A9683.Value = value; }
        }
        public bool CnvPerSecureXLTransmit_A9683_Applicable
        {
            get {return cnvPerSecureXLTransmit_A9683.Applicable; }
            set { cnvPerSecureXLTransmit_A9683.Applicable = value; }
        }
        public bool CnvPerSecureXLTransmit_A9683_Valid
        {
            get {return cnvPerSecureXLTransmit_A9683.Valid; }
            set { cnvPerSecureXLTransmit_A9683.Valid = value; }
        }
        public bool CnvPerSecureXLTransmit_A9683_Visible
        {
            get {return cnvPerSecureXLTransmit_A9683.Visible; }
            set { cnvPerSecureXLTransmit_A9683.Visible = value; }
        }
        public bool CnvPerSecureXLTransmit_A9683_Editable
        {
            get {return cnvPerSecureXLTransmit_A9683.Editable; }
            set { cnvPerSecureXLTransmit_A9683.Editable = value; }
        }
        internal string CnvPerSecureXLTransmit_A9683_UILabel
        {
            get {return cnvPerSecureXLTransmit_A9683.UIName; }
        }
        internal bool CnvPerSecureXLTransmit_A9683_HiddenStatic
        {
            get { return cnvPerSecureXLTransmit_A9683.HiddenStatic; }
            set { cnvPerSecureXLTransmit_A9683.HiddenStatic = value; }
        }
        internal bool CnvPerSecureXLTransmit_A9683_HiddenDynamic
        {
            get { return cnvPerSecureXLTransmit_A9683.HiddenDynamic; }
            set { cnvPerSecureXLTransmit_A9683.HiddenDynamic = value; }
        }
        public bool CnvPerSecureXLTransmit_A9683_HasDiffs
        {
            get { return cnvPerSecureXLTransmit_A9683._HasDiffs; }
        }
        /// <summary>
        /// Ignore-clear-packet-data flag, default false. Its sources include the packet data clear
        /// strapping and the AES and DES algorithm enables.
        /// </summary>
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310Value
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310.Value; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Value = value; }
        }
        public AcpField<bool> CnvPerSecureIgnoreRxClearPacketData_A19310
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_UIValue 
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310.Value; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Value = value; }
        }
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_Applicable
        {
            get {return cnvPerSecureIgnoreRxClearPacketData_A19310.Applicable; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Applicable = value; }
        }
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_Valid
        {
            get {return cnvPerSecureIgnoreRxClearPacketData_A19310.Valid; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Valid = value; }
        }
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_Visible
        {
            get {return cnvPerSecureIgnoreRxClearPacketData_A19310.Visible; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Visible = value; }
        }
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_Editable
        {
            get {return cnvPerSecureIgnoreRxClearPacketData_A19310.Editable; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.Editable = value; }
        }
        internal string CnvPerSecureIgnoreRxClearPacketData_A19310_UILabel
        {
            get {return cnvPerSecureIgnoreRxClearPacketData_A19310.UIName; }
        }
        internal bool CnvPerSecureIgnoreRxClearPacketData_A19310_HiddenStatic
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310.HiddenStatic; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.HiddenStatic = value; }
        }
        internal bool CnvPerSecureIgnoreRxClearPacketData_A19310_HiddenDynamic
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310.HiddenDynamic; }
            set { cnvPerSecureIgnoreRxClearPacketData_A19310.HiddenDynamic = value; }
        }
        public bool CnvPerSecureIgnoreRxClearPacketData_A19310_HasDiffs
        {
            get { return cnvPerSecureIgnoreRxClearPacketData_A19310._HasDiffs; }
        }
        /// <summary>
        /// Index into the voice clear strapping list, which starts at 0. Its validity rule is
        /// ConStrpIsClearOrAnalogFlatAudioDisabled. It also depends on a field of the radio
        /// information feature.
        /// </summary>
        public int CnvPerSecureSecureClearStrapping1_A9090Value
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090.Value; }
            set { cnvPerSecureSecureClearStrapping1_A9090.Value = value; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public string CnvPerSecureSecureClearStrapping1_A9090_UIValue 
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090.UIValue; }
            set { cnvPerSecureSecureClearStrapping1_A9090.UIValue = value; }
        }
        public AcpListField CnvPerSecureSecureClearStrapping1_A9090
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090; }
        }
        public bool CnvPerSecureSecureClearStrapping1_A9090_Applicable
        {
            get {return cnvPerSecureSecureClearStrapping1_A9090.Applicable; }
            set { cnvPerSecureSecureClearStrapping1_A9090.Applicable = value; }
        }
        public bool CnvPerSecureSecureClearStrapping1_A9090_Valid
        {
            get {return cnvPerSecureSecureClearStrapping1_A9090.Valid; }
            set { cnvPerSecureSecureClearStrapping1_A9090.Valid = value; }
        }
        public bool CnvPerSecureSecureClearStrapping1_A9090_Visible
        {
            get {return cnvPerSecureSecureClearStrapping1_A9090.Visible; }
            set { cnvPerSecureSecureClearStrapping1_A9090.Visible = value; }
        }
        public bool CnvPerSecureSecureClearStrapping1_A9090_Editable
        {
            get {return cnvPerSecureSecureClearStrapping1_A9090.Editable; }
            set { cnvPerSecureSecureClearStrapping1_A9090.Editable = value; }
        }
        internal string CnvPerSecureSecureClearStrapping1_A9090_UILabel
        {
            get {return cnvPerSecureSecureClearStrapping1_A9090.UIName; }
        }
        internal bool CnvPerSecureSecureClearStrapping1_A9090_HiddenStatic
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090.HiddenStatic; }
            set { cnvPerSecureSecureClearStrapping1_A9090.HiddenStatic = value; }
        }
        internal bool CnvPerSecureSecureClearStrapping1_A9090_HiddenDynamic
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090.HiddenDynamic; }
            set { cnvPerSecureSecureClearStrapping1_A9090.HiddenDynamic = value; }
        }
        public bool CnvPerSecureSecureClearStrapping1_A9090_HasDiffs
        {
            get { return cnvPerSecureSecureClearStrapping1_A9090._HasDiffs; }
        }
        /// <summary>
        /// ASTRO OTAR flag, default false. Setting it affects the key selections, the profile index
        /// and the OTAR transmit flag.
        /// </summary>
        public bool CnvPerSecureASTROOTAR_A7493Value
        {
            get { return cnvPerSecureASTROOTAR_A7493.Value; }
            set { cnvPerSecureASTROOTAR_A7493.Value = value; }
        }
        public AcpField<bool> CnvPerSecureASTROOTAR_A7493
        {
            get { return cnvPerSecureASTROOTAR_A7493; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerSecureASTROOTAR_A7493_UIValue 
        {
            get { return cnvPerSecureASTROOTAR_A7493.Value; }
            set { cnvPerSecureASTROOTAR_A7493.Value = value; }
        }
        public bool CnvPerSecureASTROOTAR_A7493_Applicable
        {
            get {return cnvPerSecureASTROOTAR_A7493.Applicable; }
            set { cnvPerSecureASTROOTAR_A7493.Applicable = value; }
        }
        public bool CnvPerSecureASTROOTAR_A7493_Valid
        {
            get {return cnvPerSecureASTROOTAR_A7493.Valid; }
            set { cnvPerSecureASTROOTAR_A7493.Valid = value; }
        }
        public bool CnvPerSecureASTROOTAR_A7493_Visible
        {
            get {return cnvPerSecureASTROOTAR_A7493.Visible; }
            set { cnvPerSecureASTROOTAR_A7493.Visible = value; }
        }
        public bool CnvPerSecureASTROOTAR_A7493_Editable
        {
            get {return cnvPerSecureASTROOTAR_A7493.Editable; }
            set { cnvPerSecureASTROOTAR_A7493.Editable = value; }
        }
        internal string CnvPerSecureASTROOTAR_A7493_UILabel
        {
            get {return cnvPerSecureASTROOTAR_A7493.UIName; }
        }
        internal bool CnvPerSecureASTROOTAR_A7493_HiddenStatic
        {
            get { return cnvPerSecureASTROOTAR_A7493.HiddenStatic; }
            set { cnvPerSecureASTROOTAR_A7493.HiddenStatic = value; }
        }
        internal bool CnvPerSecureASTROOTAR_A7493_HiddenDynamic
        {
            get { return cnvPerSecureASTROOTAR_A7493.HiddenDynamic; }
            set { cnvPerSecureASTROOTAR_A7493.HiddenDynamic = value; }
        }
        public bool CnvPerSecureASTROOTAR_A7493_HasDiffs
        {
            get { return cnvPerSecureASTROOTAR_A7493._HasDiffs; }
        }
        /// <summary>
        /// Ignore-clear-voice flag, default false. It depends only on the secure-operation field
        /// and the rx voice signal type.
        /// </summary>
        public bool CnvPerIgnoreRxClearVoice_A41617Value
        {
            get { return cnvPerIgnoreRxClearVoice_A41617.Value; }
            set { cnvPerIgnoreRxClearVoice_A41617.Value = value; }
        }
        public AcpField<bool> CnvPerIgnoreRxClearVoice_A41617
        {
            get { return cnvPerIgnoreRxClearVoice_A41617; }
        }
        /// <summary>
        /// UI Value
        /// </summary>
        public bool CnvPerIgnoreRxClearVoice_A41617_UIValue 
        {
            get { return cnvPerIgnoreRxClearVoice_A41617.Value; }
            set { cnvPerIgnoreRxClearVoice_A41617.Value = value; }
        }
        public bool CnvPerIgnoreRxClearVoice_A41617_Applicable
        {
            get {return cnvPerIgnoreRxClearVoice_A41617.Applicable; }
            set { cnvPerIgnoreRxClearVoice_A41617.Applicable = value; }
        }
        public bool CnvPerIgnoreRxClearVoice_A41617_Valid
        {
            get {return cnvPerIgnoreRxClearVoice_A41617.Valid; }
            set { cnvPerIgnoreRxClearVoice_A41617.Valid = value; }
        }
        public bool CnvPerIgnoreRxClearVoice_A41617_Visible
        {
            get {return cnvPerIgnoreRxClearVoice_A41617.Visible; }
            set { cnvPerIgnoreRxClearVoice_A41617.Visible = value; }
        }
        public bool CnvPerIgnoreRxClearVoice_A41617_Editable
        {
            get {return cnvPerIgnoreRxClearVoice_A41617.Editable; }
            set { cnvPerIgnoreRxClearVoice_A41617.Editable = value; }
        }
        internal string CnvPerIgnoreRxClearVoice_A41617_UILabel
        {
            get {return cnvPerIgnoreRxClearVoice_A41617.UIName; }
        }
        internal bool CnvPerIgnoreRxClearVoice_A41617_HiddenStatic
        {
            get { return cnvPerIgnoreRxClearVoice_A41617.HiddenStatic; }
            set { cnvPerIgnoreRxClearVoice_A41617.HiddenStatic = value; }
        }
        internal bool CnvPerIgnoreRxClearVoice_A41617_HiddenDynamic
        {
            get { return cnvPerIgnoreRxClearVoice_A41617.HiddenDynamic; }
            set { cnvPerIgnoreRxClearVoice_A41617.HiddenDynamic = value; }
        }
        /// <summary>
        /// The last per-field diff accessor. Like the others, it reads _HasDiffs from the field
        /// object currently stored.
        /// </summary>
        public bool CnvPerIgnoreRxClearVoice_A41617_HasDiffs
        {
            get { return cnvPerIgnoreRxClearVoice_A41617._HasDiffs; }
        }
        // End AcpField declarations.
        // Start SetConstraints declarations.
        public override void SetConstraints()
        {
            // Attaches rule delegates from ConventionalPersonalityConstraints to the current field
            // objects. A field rebuilt by Init afterwards carries none of them until this method
            // runs again. Most fields get only an IsApplicable rule. Some also get IsIndexValid,
            // IsValid, IsEditable or a ValueSetter, and the KMF profile index and broadband ASTRO
            // OTAR flag each receive a ValueSetter.
            cnvPerSecureDESXLTxDefault_A7831.IsApplicable = ConventionalPersonalityConstraints.conCnvperNotNonAstroAndSecureHardwareAndTalkgroupStrappedNotClear;
            cnvPerSecureKeyID_A8361.IsApplicable = ConventionalPersonalityConstraints.ConSecOperHWAndCnvPerCnvPerSelIsSecurenetAndCnvPerTypeIsMDC;
            cnvPerSecureKeySelection1_A8368.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerSecureKeySelectionApp;
cnvPerSecureKeySelection1_A8368.IsIndexValid = ConventionalPersonalityConstraints.ConKeySelect8368IsValid;
            cnvPerSecureKeySelection2_A8369.IsApplicable = ConventionalPersonalityConstraints.ConDependOnSecureAndSecureII;
cnvPerSecureKeySelection2_A8369.IsIndexValid = ConventionalPersonalityConstraints.ConKeySelect8369IsValid;
            cnvPerSecureKeyStrapping_A8370.IsApplicable = ConventionalPersonalityConstraints.conSecureAdpAndNotNonAstroOrHwAndCnvChanStrappedNotClear;
            cnvPerSecureKMFProfileIndex_A8381.ValueSetter = ConventionalPersonalityConstraints.ConSetValueAstroOTAR;
            cnvPerSecureKMFProfileIndex_A8381.IsApplicable = ConventionalPersonalityConstraints.ConDependOnAstroOTARAndSecure;
cnvPerSecureKMFProfileIndex_A8381.IsIndexValid = ConventionalPersonalityConstraints.ConCnvPerSecKMFProfIndexIsValid;
            cnvPerSecureOTARTx_A8675.IsApplicable = ConventionalPersonalityConstraints.ConOtarTxIsApplicable;
            cnvPerSecureOTARTx_A8675.IsValid = ConventionalPersonalityConstraints.ConCnvOtarTxValidity;
            cnvPerSecureProperCodeDetect_A8762.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerSelIsSecurenetAndSecTypeIsHwAndDependOnSecure;
            cnvPerSecureScanHoldoffStrapping_A9050.IsApplicable = ConventionalPersonalityConstraints.ConCnvRxSignalTypeIsNonASTROAndSecureOperIsHW;
            cnvPerSecureScanSelect_A9056.IsApplicable = ConventionalPersonalityConstraints.ConNotCnvXlTxAndCnvPerSelIsSecurenetAndDependOnSecure;
cnvPerSecureScanSelect_A9056.IsIndexValid = ConventionalPersonalityConstraints.ConSecCfgXlicPrsntExtSetZeroCnvPerCnvXlTxSetOne;
            cnvPerSecureSecureVoiceSignalType_A9086.IsApplicable = ConventionalPersonalityConstraints.ConSecureOperIsHWOrAdvancedDigitalPrivacyAndCnvRxSigTypeIsNotNonASTRO;
cnvPerSecureSecureVoiceSignalType_A9086.IsIndexValid = ConventionalPersonalityConstraints.ConIfRxSigTypeIsNonASTROAndEmcEqpdExtThenSetSecurenetElseSetASTRO;
            cnvPerSecureSecureClearStrapping2_A9091.IsApplicable = ConventionalPersonalityConstraints.conSecureHardwareEnabledAndCnvPerSignallingAstroAndCnvPerTermDataEnabledAndPacketDataNotDisabled;
            // Both clear strapping fields use ConCnvPerFieldsEditabilityByZoneClone as their
            // IsEditable rule. No other field in this section has an editability rule except the
            // ASTRO OTAR flag.
            cnvPerSecureSecureClearStrapping2_A9091.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            cnvPerSecureXLDelayFollowingKeyID_A9680.IsApplicable = ConventionalPersonalityConstraints.ConConvKeyIdDoAppAndNotAPCOAndDependOnSecure;
            cnvPerSecureXLTransmit_A9683.IsApplicable = ConventionalPersonalityConstraints.conCnvPerIsSecurenetAndCnvTGDisabledAndCnvChanNotStrappedClear;
            cnvPerSecureIgnoreRxClearPacketData_A19310.IsApplicable = ConventionalPersonalityConstraints.conSecureHardwareAndCnvPerDataEnabledAndStrappedSecure;
            cnvPerSecureSecureClearStrapping1_A9090.IsApplicable = ConventionalPersonalityConstraints.ConSecurenetEnableAndAstroTlkgrpDisableAndRxVoiceSignalTypeDependence;
cnvPerSecureSecureClearStrapping1_A9090.IsIndexValid = ConventionalPersonalityConstraints.ConStrpIsClearOrAnalogFlatAudioDisabled;
            cnvPerSecureSecureClearStrapping1_A9090.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
            // The ASTRO OTAR flag receives three rules here: applicability, validity and
            // editability.
            cnvPerSecureASTROOTAR_A7493.IsApplicable = ConventionalPersonalityConstraints.ConCnvAstroOtarAvailable;
            cnvPerSecureASTROOTAR_A7493.IsValid = ConventionalPersonalityConstraints.ConCnvAstroOtarValidity;
            cnvPerSecureASTROOTAR_A7493.IsEditable = ConventionalPersonalityConstraints.ConCnvAstroOtarAvailableEditbl;
            cnvPerIgnoreRxClearVoice_A41617.IsApplicable = ConventionalPersonalityConstraints.ConSecureOperationIsNotDisabledForConPer;
            cnvPerSecureBroadbandASTROOTAR.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerSecureBroadbandASTROOTARIsApplicable;
            cnvPerSecureBroadbandASTROOTAR.ValueSetter = ConventionalPersonalityConstraints.ConCnvPerSecureBroadbandASTROOTARValueSetter;
        }
        // End SetConstraints declarations.
        // Start SetupDependencies declarations.
        public override void SetupDependencies()
        {
             // Calls of the form source.AddDependentObject(target) register target as dependent on
             // source. Sources come from sibling sections of the parent personality, from other
             // features through the Ref properties, or from this section. Every one of the twenty
             // fields appears as a target at least once.
             ConventionalPersonality Parent = base.Parent as ConventionalPersonality;
// Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044 is a source for seventeen of the twenty
// fields here. The exceptions are the proper code detect flag, the scan select and the broadband
// ASTRO OTAR flag.
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
            // Each Ref property call performs a new FeatureManager.GetFeature lookup, so this
            // method repeats the secure-wide lookup on every line that uses RefSecureWide.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
Parent.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
cnvPerSecureSecureClearStrapping2_A9091.AddDependentObject(cnvPerSecureDESXLTxDefault_A7831);
Parent.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerSecureEchoMuteTimems_A7919);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureEchoMuteTimems_A7919);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureEchoMuteTimems_A7919);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureEchoMuteTimems_A7919);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureKeyID_A8361);
Parent.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerSecureKeyID_A8361);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureKeyID_A8361);
// In-section chain: the ASTRO OTAR flag drives both key selections and the profile index, and the
// profile index in turn drives both key selections.
cnvPerSecureASTROOTAR_A7493.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureKeySelection1_A8368);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerSecureKeySelection1_A8368);
cnvPerSecureKMFProfileIndex_A8381.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvPerSecureKeySelection1_A8368);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureKeySelection1_A8368);
RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(cnvPerSecureKeySelection1_A8368);
cnvPerSecureSecureClearStrapping2_A9091.AddDependentObject(cnvPerSecureKeySelection1_A8368);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureKeySelection2_A8369);
Parent.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerSecureKeySelection2_A8369);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureKeySelection2_A8369);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureKeySelection2_A8369);
cnvPerSecureASTROOTAR_A7493.AddDependentObject(cnvPerSecureKeySelection2_A8369);
RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerSecureKeySelection2_A8369);
RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerSecureKeySelection2_A8369);
cnvPerSecureKMFProfileIndex_A8381.AddDependentObject(cnvPerSecureKeySelection2_A8369);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureKeyStrapping_A8370);
Parent.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerSecureKeyStrapping_A8370);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureKeyStrapping_A8370);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureKeyStrapping_A8370);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
cnvPerSecureASTROOTAR_A7493.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
Parent.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
// The profile index depends on the transport field of record 0 of feature 2055 only, not on
// whichever profile the index currently selects.
RefsecureKMFProfile.DataTransport.SecKmfProfDataTransportOTARTransport.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureKMFProfileIndex_A8381);
Parent.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.AddDependentObject(cnvPerSecureOTARTx_A8675);
Parent.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(cnvPerSecureOTARTx_A8675);
Parent.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerSecureOTARTx_A8675);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureOTARTx_A8675);
cnvPerSecureASTROOTAR_A7493.AddDependentObject(cnvPerSecureOTARTx_A8675);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureOTARTx_A8675);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureProperCodeDetect_A8762);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureProperCodeDetect_A8762);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureScanHoldoffStrapping_A9050);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureScanHoldoffStrapping_A9050);
// Registered on the current field objects, like every other dependency here. After
// Init(List<string>) rebuilds a field, the new object has no dependents until this method runs
// again.
cnvPerSecureXLTransmit_A9683.AddDependentObject(cnvPerSecureScanSelect_A9056);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureScanSelect_A9056);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureScanSelect_A9056);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureSecureVoiceSignalType_A9086);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureSecureVoiceSignalType_A9086);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvPerSecureSecureClearStrapping2_A9091);
cnvPerSecureXLTransmit_A9683.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
cnvPerSecureKeyID_A8361.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
Parent.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureXLDelayFollowingKeyID_A9680);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureXLTransmit_A9683);
cnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(cnvPerSecureXLTransmit_A9683);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureXLTransmit_A9683);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureXLTransmit_A9683);
cnvPerSecureSecureClearStrapping2_A9091.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
Parent.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvPerSecureIgnoreRxClearPacketData_A19310);
cnvPerSecureSecureVoiceSignalType_A9086.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
Parent.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
Parent.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
// The voice clear strapping is the only field here with a source in the radio information feature.
RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand900_A42548.AddDependentObject(cnvPerSecureSecureClearStrapping1_A9090);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
Parent.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.AddDependentObject(cnvPerSecureASTROOTAR_A7493);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerIgnoreRxClearVoice_A41617);
Parent.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerIgnoreRxClearVoice_A41617);
RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvPerSecureBroadbandASTROOTAR);
RefSecureWide.General.SecWideGeneralOTAROperation_43700.AddDependentObject(cnvPerSecureBroadbandASTROOTAR);
RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvPerSecureBroadbandASTROOTAR);
// The broadband ASTRO OTAR flag is the only field here with sources in the data-wide feature: its
// LTE and WIFI enables.
RefDataWide.LTE.DataWideLTEHWEnable.AddDependentObject(cnvPerSecureBroadbandASTROOTAR);
RefDataWide.WIFI.DataWideWIFIEnable_42506.AddDependentObject(cnvPerSecureBroadbandASTROOTAR);
        }
        // End SetupDependencies declarations.
        
        // Start Feature and Feature Section Reference properties.

         public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        { get { return FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; } }
        /// <summary>
        /// Like RefSecureWide, each of these properties fetches record 0 of a feature through
        /// FeatureManager.GetFeature on every access. It casts the record with as, so a record of
        /// any other type gives null. PopulateReferences instead goes through the container
        /// document with the private GetFeature.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile RefsecureKMFProfile
        { get { return FeatureManager.GetFeature(2055)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile; } }
        /// <summary>
        /// Record 0 of feature 2045. SetupDependencies uses it only for the field under
        /// UserInformationAndPasswords.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        { get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; } }
        /// <summary>
        /// Record 0 of feature 2049. SetupDependencies uses it only for the frequency band field
        /// that drives the voice clear strapping.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        { get { return FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; } }
        /// <summary>
        /// Record 0 of feature 2028. SetupDependencies uses it only for the LTE and WIFI enables.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide RefDataWide
        { get { return FeatureManager.GetFeature(2028)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide; } }

		// Start Referenced Recordset getters
		private IAcpRecordset GetFeature(int id)
        {
            // Starts as null and stays null when the section has no ParentRecset or that recordset
            // has no ContainerDoc. Otherwise it returns whatever the container document's
            // GetFeature gives for the id.
            IAcpRecordset ret = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                ret = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret;
        }
        // End Referenced Recordset getters
    }
}
