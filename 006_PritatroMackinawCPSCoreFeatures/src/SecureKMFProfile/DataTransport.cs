/*
 * Models one serializable section of a KMF profile's data transport settings, with five fields:
 * two port range fields limited to 0–65535 in steps of 1, an IP address field, a field whose
 * choices come from a list of values, and a string field. Init builds every field, gives them
 * data-transfer orders 12 to 16, and sets the section's own name, Id and order.
 * Init(producerFields) rebuilds only the fields named in the list, and only during a drop
 * operation. SetConstraints attaches applicability, validity and editability predicates to the
 * fields, and SetupDependencies wires them to secure-wide, radio-wide and data-wide fields so
 * changes propagate. The properties read and write each field's value and its UI state flags.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    /// Marked for runtime serialization. The protected constructor below takes SerializationInfo
    /// and does not call Init, so after deserialization the fields come from serialized state
    /// rather than from this class's defaults.
    /// </summary>
    [Serializable]
    public class DataTransport : FeatureSection
    {
        /// <summary>
        /// Instantiate a new section.
        /// </summary>
        /// <param name="parent">Section parent record</param>
        public DataTransport(FeatureNode parent)
            : base(parent)
        {
            // Builds all five fields when the section is created. SetConstraints and
            // SetupDependencies dereference every field without null checks, so calling them
            // before Init has run here would throw.
            this.Init();
        }
        
        /// <summary>
        /// Initialize the serialized section
        /// </summary>
        protected DataTransport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Constructor

        /// <summary>
        /// Port bounds covering the whole unsigned 16-bit range. For example, 0 and 65535 are both
        /// inside the bounds, 65536 is not, and with a step of 1 every integer in between is
        /// reachable. These constants are read only by Init; the Min, Max and Step properties
        /// further down act on the live field instead.
        /// </summary>
        const int RngSecKmfProfDataTransportKMFUDPPort_A8384Min    = 0;
        const int RngSecKmfProfDataTransportKMFUDPPort_A8384Max    = 65535;
        const int RngSecKmfProfDataTransportKMFUDPPort_A8384Step   = 1;

        /// <summary>
        /// Same 0–65535, step 1 bounds as the KMF UDP port, kept as separate constants so each
        /// port's range can change on its own.
        /// </summary>
        const int RngSecKmfProfDataTransportSubscriberOTARPort_A9226Min    = 0;
        const int RngSecKmfProfDataTransportSubscriberOTARPort_A9226Max    = 65535;
        const int RngSecKmfProfDataTransportSubscriberOTARPort_A9226Step   = 1;

        #region Fields

        /// <summary>
        /// Backing field for the KMF UDP port. Every public and internal property for this port
        /// reads or writes through this reference, so replacing the object in Init(producerFields)
        /// changes what those properties see.
        /// </summary>
        AcpSimpleRangeField secKmfProfDataTransportKMFUDPPort_A8384;
        AcpSimpleRangeField secKmfProfDataTransportSubscriberOTARPort_A9226;
        /// <summary>
        /// IP address field; its Value is exposed as a long by
        /// SecKmfProfDataTransportKMFIPAddress_A8375Value rather than as a string.
        /// </summary>
        AcpIPAddressField secKmfProfDataTransportKMFIPAddress_A8375;
        /// <summary>
        /// Field whose choices come from LOVs.SecKmfProfDataTransportOTARTransportLovStrs; its
        /// Value is exposed as an int.
        /// </summary>
        AcpListField secKmfProfDataTransportOTARTransport;
        /// <summary>
        /// Declared with the generic AcpField&lt;string&gt; type but built as an AcpStringField, so
        /// the properties only expose the generic field's members.
        /// </summary>
        AcpField<string> secKmfProfDataTransportKMFBroadbandId;

        #endregion Fields

        public override void Init()
        {
            // Arguments in order: the number 64414, this section as owner, the key name, the UI
            // label resource, the min and max constants, two nulls, 0 and the step. The key name
            // must stay identical to the string that Init(producerFields) checks, or that rebuild
            // path will never match this field.
            secKmfProfDataTransportKMFUDPPort_A8384 = new AcpSimpleRangeField(64414, this, "SecKmfProfDataTransportKMFUDPPort_A8384"
                                         ,CommonResources.AcgResources.ID_KMFUDPPORT
                                         ,RngSecKmfProfDataTransportKMFUDPPort_A8384Min
                                         ,RngSecKmfProfDataTransportKMFUDPPort_A8384Max
                                         ,null
                                         ,null
                                         ,0
                                         ,RngSecKmfProfDataTransportKMFUDPPort_A8384Step);
                                       
            // The three address and port fields use the Locked differentiated view; the transport
            // list and broadband id use Masked.
            secKmfProfDataTransportKMFUDPPort_A8384.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
            // Data-transfer orders are numbered 12 to 16 across the five fields in the order they
            // are built. Init(producerFields) repeats the same numbers, so a change here must be
            // copied there.
            secKmfProfDataTransportKMFUDPPort_A8384.DataTransferOrder = 12;
            // The port is shown without a hex form.
            secKmfProfDataTransportKMFUDPPort_A8384.ShowHexValue = false;
            // Built with exactly the same shape as the KMF UDP port, including the first argument
            // 64414. Only the key name, label resource and range constants differ.
            secKmfProfDataTransportSubscriberOTARPort_A9226 = new AcpSimpleRangeField(64414, this, "SecKmfProfDataTransportSubscriberOTARPort_A9226"
                                         ,CommonResources.AcgResources.ID_SUBSCRIBEROTARPORT
                                         ,RngSecKmfProfDataTransportSubscriberOTARPort_A9226Min
                                         ,RngSecKmfProfDataTransportSubscriberOTARPort_A9226Max
                                         ,null
                                         ,null
                                         ,0
                                         ,RngSecKmfProfDataTransportSubscriberOTARPort_A9226Step);
                                       
            secKmfProfDataTransportSubscriberOTARPort_A9226.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
            secKmfProfDataTransportSubscriberOTARPort_A9226.DataTransferOrder = 13;
            secKmfProfDataTransportSubscriberOTARPort_A9226.ShowHexValue = false;
                                                 
            // The first argument here is 0, not 64414 as for the ports. The key name again has to
            // match the string checked in Init(producerFields).
            secKmfProfDataTransportKMFIPAddress_A8375 = new AcpIPAddressField(0, this, "SecKmfProfDataTransportKMFIPAddress_A8375"
                                                          ,CommonResources.AcgResources.ID_KMFIPADDRESS);
            // These four settings are repeated line for line in Init(producerFields), so both
            // copies have to be kept in step.
            secKmfProfDataTransportKMFIPAddress_A8375.SkipValidation = true;                                                
            secKmfProfDataTransportKMFIPAddress_A8375.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
            secKmfProfDataTransportKMFIPAddress_A8375.DataTransferOrder = 14;
            secKmfProfDataTransportKMFIPAddress_A8375.EvaluateRecRefs = true;
                                                 
            // The last argument supplies the strings the list offers.
            secKmfProfDataTransportOTARTransport = new AcpListField(0, this, "SecKmfProfDataTransportOTARTransport"
                                                   ,CommonResources.AcgResources.ID_OTAR_TRANSPORT
                                                   ,LOVs.SecKmfProfDataTransportOTARTransportLovStrs);
            secKmfProfDataTransportOTARTransport.DifferentiatedUserView = DifferentiatedUserViewType.Masked;
            secKmfProfDataTransportOTARTransport.DataTransferOrder = 15;
                                                 
            // Starts with an empty string; 32 is passed as the final argument. This is the only
            // field whose constructor takes no leading number.
            secKmfProfDataTransportKMFBroadbandId = new AcpStringField("", this, "SecKmfProfDataTransportKMFBroadbandId"
                                                    ,CommonResources.AcgResources.ID_KMF_BROADBAND_ID
                                                    ,32);
            secKmfProfDataTransportKMFBroadbandId.DifferentiatedUserView = DifferentiatedUserViewType.Masked;
            secKmfProfDataTransportKMFBroadbandId.DataTransferOrder = 16;

            // Section-level metadata: display name, Id 10125, UI label, and transfer order 3 among
            // sibling sections. Init(producerFields) assigns the same four values, so they must
            // stay identical in both places.
            FeatureSectionName = "Data Transport";
            Id = 10125;
            UIName = CommonResources.AcgResources.ID_DATATRANSPORT;
            DataTransferOrder = 3;
        }

        /// <summary>
        /// Rebuilds only the fields that the caller names. Nothing is rebuilt unless
        /// AppInfoManager.DropOperation is true and the list is non-null. A field whose key is
        /// absent from the list keeps its current object, which is null if Init never ran on this
        /// instance. Listing a name twice has no extra effect, because each name is only tested
        /// with Contains.
        /// </summary>
        public override void Init(List<string> producerFields)
        {    
            // Both conditions are required. A null list with DropOperation true skips the whole
            // block instead of throwing on Contains.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // Matching uses exact, case-sensitive string comparison (List.Contains) against
                // the key names given at construction.
                if (producerFields.Contains("SecKmfProfDataTransportKMFUDPPort_A8384"))
                {
                    // This call passes the step but not the min and max constants that Init uses.
                    // A field rebuilt here therefore gets its bounds from this shorter constructor
                    // form, not from the constants declared above.
                    secKmfProfDataTransportKMFUDPPort_A8384 = new AcpSimpleRangeField(64414, this, "SecKmfProfDataTransportKMFUDPPort_A8384"
                                         ,CommonResources.AcgResources.ID_KMFUDPPORT
                                         , null
                                         , null
                                         , 0
                                         ,RngSecKmfProfDataTransportKMFUDPPort_A8384Step);
                                       
                    secKmfProfDataTransportKMFUDPPort_A8384.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
                    secKmfProfDataTransportKMFUDPPort_A8384.DataTransferOrder = 12;
                    secKmfProfDataTransportKMFUDPPort_A8384.ShowHexValue = false;
                }
                // Same per-name rebuild for the subscriber port. Its arguments mirror the KMF port
                // block above, including the missing min and max constants.
                if (producerFields.Contains("SecKmfProfDataTransportSubscriberOTARPort_A9226"))
                {
                    secKmfProfDataTransportSubscriberOTARPort_A9226 = new AcpSimpleRangeField(64414, this, "SecKmfProfDataTransportSubscriberOTARPort_A9226"
                                         ,CommonResources.AcgResources.ID_SUBSCRIBEROTARPORT
                                         , null
                                         , null
                                         , 0
                                         ,RngSecKmfProfDataTransportSubscriberOTARPort_A9226Step);
                                       
                    secKmfProfDataTransportSubscriberOTARPort_A9226.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
                    secKmfProfDataTransportSubscriberOTARPort_A9226.DataTransferOrder = 13;
                    secKmfProfDataTransportSubscriberOTARPort_A9226.ShowHexValue = false;
                }
                                                     
                // Rebuild of the IP field with the same settings Init applies.
                if (producerFields.Contains("SecKmfProfDataTransportKMFIPAddress_A8375"))
                {
                    secKmfProfDataTransportKMFIPAddress_A8375 = new AcpIPAddressField(0, this, "SecKmfProfDataTransportKMFIPAddress_A8375"
                                                          ,CommonResources.AcgResources.ID_KMFIPADDRESS);
                    secKmfProfDataTransportKMFIPAddress_A8375.SkipValidation = true;                                                
                    secKmfProfDataTransportKMFIPAddress_A8375.DifferentiatedUserView = DifferentiatedUserViewType.Locked;
                    secKmfProfDataTransportKMFIPAddress_A8375.DataTransferOrder = 14;
                    secKmfProfDataTransportKMFIPAddress_A8375.EvaluateRecRefs = true;
                }
                                                     
                // Rebuild of the transport list field, using the same list of values as Init.
                if (producerFields.Contains("SecKmfProfDataTransportOTARTransport"))
                {
                    secKmfProfDataTransportOTARTransport = new AcpListField(0, this, "SecKmfProfDataTransportOTARTransport"
                                                   ,CommonResources.AcgResources.ID_OTAR_TRANSPORT
                                                   ,LOVs.SecKmfProfDataTransportOTARTransportLovStrs);
                    secKmfProfDataTransportOTARTransport.DifferentiatedUserView = DifferentiatedUserViewType.Masked;
                    secKmfProfDataTransportOTARTransport.DataTransferOrder = 15;
                }
                                                     
                // Rebuild of the broadband id field, with the same empty start value and 32 as
                // Init.
                if (producerFields.Contains("SecKmfProfDataTransportKMFBroadbandId"))
                {
                    secKmfProfDataTransportKMFBroadbandId = new AcpStringField("", this, "SecKmfProfDataTransportKMFBroadbandId"
                                                    ,CommonResources.AcgResources.ID_KMF_BROADBAND_ID
                                                    ,32);
                    secKmfProfDataTransportKMFBroadbandId.DifferentiatedUserView = DifferentiatedUserViewType.Masked;
                    secKmfProfDataTransportKMFBroadbandId.DataTransferOrder = 16;
                }
                
            }            
            
            // The section metadata is assigned whether or not the guard above passed. A call with
            // a null list still sets the name, Id, label and order.
            FeatureSectionName = "Data Transport";
            Id = 10125;
            UIName = CommonResources.AcgResources.ID_DATATRANSPORT;
            DataTransferOrder = 3;
        }

        #endregion Constructor

        #region PopulateReferences
        /// <summary>
        /// Empty override: this section has no references of its own to resolve.
        /// </summary>
        public override void PopulateReferences()
        {

        }
        #endregion PopulateReferences
		
        #region DropReferences
        /// <summary>
        /// Empty override: there are no references for this section to release.
        /// </summary>
        public override void DropReferences()
        {


        }
        #endregion DropReferences
				
        #region Constraints
        /// <summary>
        /// Sets the constraint post-deserialization
        /// </summary>
        public override void SetConstraints()
        {
            // Both port fields share one applicability predicate, so they become applicable or not
            // together.
            secKmfProfDataTransportKMFUDPPort_A8384.IsApplicable = SecureKMFProfileConstraints.ConTriggerPortNumValid;
            secKmfProfDataTransportSubscriberOTARPort_A9226.IsApplicable = SecureKMFProfileConstraints.ConTriggerPortNumValid;
            // The IP field has its own applicability predicate and a separate validity predicate.
            // This holds even though Init sets SkipValidation on the field.
            secKmfProfDataTransportKMFIPAddress_A8375.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            secKmfProfDataTransportKMFIPAddress_A8375.IsValid = SecureKMFProfileConstraints.conIPAddressValidate;
            // The transport list only gets an applicability predicate; no validity or editability
            // rule is attached to it here.
            secKmfProfDataTransportOTARTransport.IsApplicable = SecureKMFProfileConstraints.ConOTARTransportIsApplicable;
            // One predicate drives both applicability and editability, so the broadband id is
            // editable exactly when it is applicable. A separate predicate decides whether it is
            // valid.
            secKmfProfDataTransportKMFBroadbandId.IsApplicable = SecureKMFProfileConstraints.ConKMFBroadbandIdIsApplicableIsEditable;
            secKmfProfDataTransportKMFBroadbandId.IsEditable = SecureKMFProfileConstraints.ConKMFBroadbandIdIsApplicableIsEditable;
            secKmfProfDataTransportKMFBroadbandId.IsValid = SecureKMFProfileConstraints.ConKMFBroadbandIdIsValid;
        }
        #endregion Constraints
		
        #region SetupDependencies
        /// <summary>
        /// Sets the dependency post-deserialization
        /// </summary>
        public override void SetupDependencies()
        {
            // Each AddDependentObject call registers its argument as a dependent of the receiving
            // field. Both ports and the IP field are registered under the same four secure-wide
            // settings: ASTRO OTAR enable, OTAR enable, secure operation and AES enable. Each
            // access to RefSecureWide repeats the feature lookup.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secKmfProfDataTransportKMFUDPPort_A8384);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secKmfProfDataTransportKMFUDPPort_A8384);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfDataTransportKMFUDPPort_A8384);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfDataTransportKMFUDPPort_A8384);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secKmfProfDataTransportSubscriberOTARPort_A9226);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secKmfProfDataTransportSubscriberOTARPort_A9226);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfDataTransportSubscriberOTARPort_A9226);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfDataTransportSubscriberOTARPort_A9226);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secKmfProfDataTransportKMFIPAddress_A8375);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secKmfProfDataTransportKMFIPAddress_A8375);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfDataTransportKMFIPAddress_A8375);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfDataTransportKMFIPAddress_A8375);
            // Only the IP field is also registered under the radio-wide zone clone setting.
            RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(secKmfProfDataTransportKMFIPAddress_A8375);
            // The direction reverses here. Four data-wide port fields become dependents of this
            // section's KMF UDP port, and the next block does the same for the subscriber port.
            // Each line looks up feature 2028, takes its first record's item 10632 and casts it
            // with 'as'. If that cast yields null, the member access throws
            // NullReferenceException.
            secKmfProfDataTransportKMFUDPPort_A8384.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideP25LocationReportingUDPPort_42413);
            secKmfProfDataTransportKMFUDPPort_A8384.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
            secKmfProfDataTransportKMFUDPPort_A8384.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).SensorMeasurementReportingUDPPort_A43022);
            secKmfProfDataTransportKMFUDPPort_A8384.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);
            // The same four data-wide port fields are also made dependents of the subscriber OTAR
            // port, so a change to either port reaches all four.
            secKmfProfDataTransportSubscriberOTARPort_A9226.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideP25LocationReportingUDPPort_42413);
            secKmfProfDataTransportSubscriberOTARPort_A9226.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
            secKmfProfDataTransportSubscriberOTARPort_A9226.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).SensorMeasurementReportingUDPPort_A43022);
            secKmfProfDataTransportSubscriberOTARPort_A9226.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as DataWide.PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);
            // The transport list and the broadband id both depend on secure operation, AES enable
            // and OTAR operation. Unlike the ports and the IP field, they are not registered under
            // ASTRO OTAR enable or the general OTAR enable.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfDataTransportOTARTransport);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfDataTransportOTARTransport);
            RefSecureWide.General.SecWideGeneralOTAROperation_43700.AddDependentObject(secKmfProfDataTransportOTARTransport);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfDataTransportKMFBroadbandId);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfDataTransportKMFBroadbandId);
            RefSecureWide.General.SecWideGeneralOTAROperation_43700.AddDependentObject(secKmfProfDataTransportKMFBroadbandId);
            // A link inside this section: the broadband id is registered as a dependent of the
            // transport list, so changing the transport selection reaches the broadband id and its
            // shared applicability and editability predicate.
            secKmfProfDataTransportOTARTransport.AddDependentObject(secKmfProfDataTransportKMFBroadbandId);
        }
        #endregion SetupDependencies
        
        #region Properties

        /// <summary>
        /// Hides the inherited HasDiffs with 'new' and returns the base's _HasDiffs. Code that
        /// calls through a base-class reference does not reach this member.
        /// </summary>
        public new bool HasDiffs { get { return base._HasDiffs; } }
        /// <summary>
        /// A pass-through to the field's Value. Any range check on assignment is up to the field
        /// object, not this property.
        /// </summary>
        public int SecKmfProfDataTransportKMFUDPPort_A8384Value
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Value; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Value = value; }
        }

        public AcpSimpleRangeField SecKmfProfDataTransportKMFUDPPort_A8384
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384; }
        }

        /// <summary>
        /// The string form of the port that the UI binds to. It is kept apart from the int Value
        /// above.
        /// </summary>
        public string SecKmfProfDataTransportKMFUDPPort_A8384_UIValue
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.UIValue; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.UIValue = value; }
        }

        /// <summary>
        /// Changes the live field's bounds at run time. The constants used when the field was built
        /// are not touched by this.
        /// </summary>
        internal int SecKmfProfDataTransportKMFUDPPort_A8384Min
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Min; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Min = value; }
        }

        internal int SecKmfProfDataTransportKMFUDPPort_A8384Max
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Max; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Max = value; }
        }

        /// <summary>
        /// Step size of the live field. It maps to StepSize, not to a property named Step.
        /// </summary>
        internal int SecKmfProfDataTransportKMFUDPPort_A8384Step
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.StepSize; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.StepSize = value; }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable all read and write the field's own flags.
        /// SetConstraints attaches predicates for some of these on the same field.
        /// </summary>
        public bool SecKmfProfDataTransportKMFUDPPort_A8384_Applicable
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Applicable; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Applicable = value; }
        }

        public bool SecKmfProfDataTransportKMFUDPPort_A8384_Valid
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Valid; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Valid = value; }
        }

        public bool SecKmfProfDataTransportKMFUDPPort_A8384_Visible
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Visible; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Visible = value; }
        }

        public bool SecKmfProfDataTransportKMFUDPPort_A8384_Editable
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.Editable; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.Editable = value; }
        }

        /// <summary>
        /// Read-only, taken from the field's UIName; the section offers no setter.
        /// </summary>
        internal string SecKmfProfDataTransportKMFUDPPort_A8384_UILabel
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.UIName; }
        }

        /// <summary>
        /// The static and dynamic hidden flags are exposed as two separate internal properties.
        /// Neither one is derived from the other here.
        /// </summary>
        internal bool SecKmfProfDataTransportKMFUDPPort_A8384_HiddenStatic
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.HiddenStatic; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.HiddenStatic = value; }
        }

        internal bool SecKmfProfDataTransportKMFUDPPort_A8384_HiddenDynamic
        {
            get { return secKmfProfDataTransportKMFUDPPort_A8384.HiddenDynamic; }
            set { secKmfProfDataTransportKMFUDPPort_A8384.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field change flag, read from the field's _HasDiffs.
        /// </summary>
        public bool SecKmfProfDataTransportKMFUDPPort_A8384_HasDiffs
            { get { return secKmfProfDataTransportKMFUDPPort_A8384._HasDiffs; } }
        /// <summary>
        /// The subscriber port properties mirror the KMF UDP port set one for one, over the other
        /// backing field.
        /// </summary>
        public int SecKmfProfDataTransportSubscriberOTARPort_A9226Value
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Value; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Value = value; }
        }

        public AcpSimpleRangeField SecKmfProfDataTransportSubscriberOTARPort_A9226
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226; }
        }

        public string SecKmfProfDataTransportSubscriberOTARPort_A9226_UIValue
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.UIValue; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.UIValue = value; }
        }

        internal int SecKmfProfDataTransportSubscriberOTARPort_A9226Min
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Min; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Min = value; }
        }

        internal int SecKmfProfDataTransportSubscriberOTARPort_A9226Max
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Max; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Max = value; }
        }

        internal int SecKmfProfDataTransportSubscriberOTARPort_A9226Step
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.StepSize; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.StepSize = value; }
        }

        public bool SecKmfProfDataTransportSubscriberOTARPort_A9226_Applicable
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Applicable; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Applicable = value; }
        }

        public bool SecKmfProfDataTransportSubscriberOTARPort_A9226_Valid
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Valid; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Valid = value; }
        }

        public bool SecKmfProfDataTransportSubscriberOTARPort_A9226_Visible
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Visible; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Visible = value; }
        }

        public bool SecKmfProfDataTransportSubscriberOTARPort_A9226_Editable
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.Editable; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.Editable = value; }
        }

        internal string SecKmfProfDataTransportSubscriberOTARPort_A9226_UILabel
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.UIName; }
        }

        internal bool SecKmfProfDataTransportSubscriberOTARPort_A9226_HiddenStatic
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.HiddenStatic; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.HiddenStatic = value; }
        }

        internal bool SecKmfProfDataTransportSubscriberOTARPort_A9226_HiddenDynamic
        {
            get { return secKmfProfDataTransportSubscriberOTARPort_A9226.HiddenDynamic; }
            set { secKmfProfDataTransportSubscriberOTARPort_A9226.HiddenDynamic = value; }
        }

        public bool SecKmfProfDataTransportSubscriberOTARPort_A9226_HasDiffs
            { get { return secKmfProfDataTransportSubscriberOTARPort_A9226._HasDiffs; } }
        /// <summary>
        /// The IP address is exposed as a long, not as a dotted string; the dotted text is
        /// available through the UIValue property below.
        /// </summary>
        public long SecKmfProfDataTransportKMFIPAddress_A8375Value
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.Value; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.Value = value; }
        }

        public string SecKmfProfDataTransportKMFIPAddress_A8375_UIValue
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.UIValue; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.UIValue = value; }
        }

        public AcpIPAddressField SecKmfProfDataTransportKMFIPAddress_A8375
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375; }
        }

        public bool SecKmfProfDataTransportKMFIPAddress_A8375_Applicable
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.Applicable; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.Applicable = value; }
        }

        public bool SecKmfProfDataTransportKMFIPAddress_A8375_Valid
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.Valid; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.Valid = value; }
        }

        public bool SecKmfProfDataTransportKMFIPAddress_A8375_Visible
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.Visible; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.Visible = value; }
        }

        public bool SecKmfProfDataTransportKMFIPAddress_A8375_Editable
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.Editable; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.Editable = value; }
        }

        internal string SecKmfProfDataTransportKMFIPAddress_A8375_UILabel
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.UIName; }
        }

        internal bool SecKmfProfDataTransportKMFIPAddress_A8375_HiddenStatic
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.HiddenStatic; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.HiddenStatic = value; }
        }

        internal bool SecKmfProfDataTransportKMFIPAddress_A8375_HiddenDynamic
        {
            get { return secKmfProfDataTransportKMFIPAddress_A8375.HiddenDynamic; }
            set { secKmfProfDataTransportKMFIPAddress_A8375.HiddenDynamic = value; }
        }

        public bool SecKmfProfDataTransportKMFIPAddress_A8375_HasDiffs
            { get { return secKmfProfDataTransportKMFIPAddress_A8375._HasDiffs; } }
        /// <summary>
        /// The list field's value is an int, not the displayed string; the UIValue property gives
        /// the text form.
        /// </summary>
        public int SecKmfProfDataTransportOTARTransportValue
        {
            get { return secKmfProfDataTransportOTARTransport.Value; }
            set { secKmfProfDataTransportOTARTransport.Value = value; }
        }

        public string SecKmfProfDataTransportOTARTransport_UIValue
        {
            get { return secKmfProfDataTransportOTARTransport.UIValue; }
            set { secKmfProfDataTransportOTARTransport.UIValue = value; }
        }

        public AcpListField SecKmfProfDataTransportOTARTransport
        {
            get { return secKmfProfDataTransportOTARTransport; }
        }

        public bool SecKmfProfDataTransportOTARTransport_Applicable
        {
            get { return secKmfProfDataTransportOTARTransport.Applicable; }
            set { secKmfProfDataTransportOTARTransport.Applicable = value; }
        }

        public bool SecKmfProfDataTransportOTARTransport_Valid
        {
            get { return secKmfProfDataTransportOTARTransport.Valid; }
            set { secKmfProfDataTransportOTARTransport.Valid = value; }
        }

        public bool SecKmfProfDataTransportOTARTransport_Visible
        {
            get { return secKmfProfDataTransportOTARTransport.Visible; }
            set { secKmfProfDataTransportOTARTransport.Visible = value; }
        }

        public bool SecKmfProfDataTransportOTARTransport_Editable
        {
            get { return secKmfProfDataTransportOTARTransport.Editable; }
            set { secKmfProfDataTransportOTARTransport.Editable = value; }
        }

        internal string SecKmfProfDataTransportOTARTransport_UILabel
        {
            get { return secKmfProfDataTransportOTARTransport.UIName; }
        }

        internal bool SecKmfProfDataTransportOTARTransport_HiddenStatic
        {
            get { return secKmfProfDataTransportOTARTransport.HiddenStatic; }
            set { secKmfProfDataTransportOTARTransport.HiddenStatic = value; }
        }

        internal bool SecKmfProfDataTransportOTARTransport_HiddenDynamic
        {
            get { return secKmfProfDataTransportOTARTransport.HiddenDynamic; }
            set { secKmfProfDataTransportOTARTransport.HiddenDynamic = value; }
        }

        public bool SecKmfProfDataTransportOTARTransport_HasDiffs
            { get { return secKmfProfDataTransportOTARTransport._HasDiffs; } }
        /// <summary>
        /// Value and field accessors for the broadband id. The field is typed as
        /// AcpField&lt;string&gt;, not as AcpStringField.
        /// </summary>
        public string SecKmfProfDataTransportKMFBroadbandIdValue
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Value; }
            set { secKmfProfDataTransportKMFBroadbandId.Value = value; }
        }

        public AcpField<string> SecKmfProfDataTransportKMFBroadbandId
        {
            get { return secKmfProfDataTransportKMFBroadbandId; }
        }

        /// <summary>
        /// Unlike the other fields' UIValue properties, both accessors here go to Value, so the UI
        /// string and the stored value are the same object.
        /// </summary>
        public string SecKmfProfDataTransportKMFBroadbandId_UIValue
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Value; }
            set { secKmfProfDataTransportKMFBroadbandId.Value = value; }
        }

        public bool SecKmfProfDataTransportKMFBroadbandId_Applicable
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Applicable; }
            set { secKmfProfDataTransportKMFBroadbandId.Applicable = value; }
        }

        public bool SecKmfProfDataTransportKMFBroadbandId_Valid
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Valid; }
            set { secKmfProfDataTransportKMFBroadbandId.Valid = value; }
        }

        public bool SecKmfProfDataTransportKMFBroadbandId_Visible
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Visible; }
            set { secKmfProfDataTransportKMFBroadbandId.Visible = value; }
        }

        public bool SecKmfProfDataTransportKMFBroadbandId_Editable
        {
            get { return secKmfProfDataTransportKMFBroadbandId.Editable; }
            set { secKmfProfDataTransportKMFBroadbandId.Editable = value; }
        }

        internal string SecKmfProfDataTransportKMFBroadbandId_UILabel
        {
            get { return secKmfProfDataTransportKMFBroadbandId.UIName; }
        }

        internal bool SecKmfProfDataTransportKMFBroadbandId_HiddenStatic
        {
            get { return secKmfProfDataTransportKMFBroadbandId.HiddenStatic; }
            set { secKmfProfDataTransportKMFBroadbandId.HiddenStatic = value; }
        }

        internal bool SecKmfProfDataTransportKMFBroadbandId_HiddenDynamic
        {
            get { return secKmfProfDataTransportKMFBroadbandId.HiddenDynamic; }
            set { secKmfProfDataTransportKMFBroadbandId.HiddenDynamic = value; }
        }

        /// <summary>
        /// Change flag for the broadband id, read the same way as for the other fields.
        /// </summary>
        public bool SecKmfProfDataTransportKMFBroadbandId_HasDiffs
            { get { return secKmfProfDataTransportKMFBroadbandId._HasDiffs; } }


        #endregion Properties

        #region GetFeature

        /// <summary>
        /// Each access looks up feature 2021, takes its first record and casts it with 'as', giving
        /// null if that record is not a SecureWide. SetupDependencies reads this property many
        /// times, and each read repeats the lookup.
        /// </summary>
        public SecureWide.SecureWide RefSecureWide
        {
            get { return FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide; }
        }

        /// <summary>
        /// Same lookup pattern for feature 2045, returning null if the first record is not a
        /// RadioWide.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

        /// <summary>
        /// A private lookup through the parent recordset's container document. It is separate from
        /// the FeatureManager.GetFeature calls used above.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rtnFeature = null;
            // Returns null when there is no parent recordset or it has no container document,
            // instead of throwing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rtnFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rtnFeature;
        }
        #endregion GetFeature
       }
}
