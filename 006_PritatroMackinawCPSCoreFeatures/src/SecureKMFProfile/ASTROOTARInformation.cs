/*
 * Holds the sixteen settings of one ASTRO OTAR information section of a secure KMF profile record,
 * each wrapped in an Acp field object that carries a default, numeric bounds or a value list, a
 * label resource, a Basic or Expert view level and a transfer order. Init builds every field
 * object. SetConstraints then attaches the SecureKMFProfileConstraints methods that decide
 * applicability, validity, visibility and editability. SetupDependencies registers each field with
 * the secure-wide and profile fields it depends on. Both later steps dereference every field, so
 * the field objects must already exist, as Init leaves them. The long property list forwards reads
 * and writes to the wrapped field objects.
 */
using Features.Converters;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    ///  ASTROOTARInformation FeatureSection class
    /// </summary>
    [Serializable()]
    public class ASTROOTARInformation : FeatureSection
    {
        #region Private Data members
        
		/// <summary>
		/// Boolean flag, false by default. It has its own applicability rule, and it is the only
		/// one of the ten fields tied to the ASTRO OTAR enable flag that is not also registered
		/// with the AES algorithm enable flag.
		/// </summary>
		private AcpField<bool> secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978;
		/// <summary>
		/// Integer range field with default 1 and numeric arguments 0 and 9999999. It carries the
		/// most constraint hooks in the section (applicable, valid, visible and editable), and it
		/// is also a dependency source for the KMFRSI field.
		/// </summary>
		private AcpSimpleRangeField secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;
		/// <summary>
		/// List field with a starting Value of 0, drawn from its own LOV string table. Its validity
		/// is checked through IsIndexValid rather than IsValid, so the rule judges the chosen list
		/// entry.
		/// </summary>
		private AcpListField secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674;
		/// <summary>
		/// Transmit counterpart of the receive level, built and constrained the same way. It uses
		/// its own index-validity rule and transfer order 8.
		/// </summary>
		private AcpListField secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677;
		/// <summary>
		/// Boolean field and the only one in the section whose default is true; the other four
		/// booleans start false.
		/// </summary>
		private AcpField<bool> secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928;
		/// <summary>
		/// List field that other fields depend on: Number of Attempts and Time Between Attempts are
		/// registered as its dependents, and both use the applicability rule variant that adds a
		/// response-kind condition.
		/// </summary>
		private AcpListField secKmfProfASTROOTARInformationResponseKind_A8947;
		/// <summary>
		/// Boolean, false by default. It shares the applicability rule and the four secure-wide
		/// dependency sources of the receive and transmit security levels.
		/// </summary>
		private AcpField<bool> secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608;
		/// <summary>
		/// Key field for the record. It is the only field with no hook in SetConstraints and no
		/// link in SetupDependencies, and its typed Value setter drops blank input.
		/// </summary>
		private AcpKeyField secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663;
		/// <summary>
		/// Integer range field with default 5 and numeric arguments 1 and 10. It is applicable only
		/// under the response-kind variant of the OTAR applicability rule.
		/// </summary>
		private AcpSimpleRangeField secKmfProfASTROOTARInformationNumberofAttempts_A8576;
		/// <summary>
		/// Integer range field with default 72 and numeric arguments 1 and 168. It uses the same
		/// applicability rule and dependency sources as the security levels.
		/// </summary>
		private AcpSimpleRangeField secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673;
		/// <summary>
		/// The only field typed AcpRangeField&lt;int, string&gt;. Init builds it with an
		/// UnpackAndPackRangeTextBoxSpinnerFields converter and a tail of three integers instead of
		/// the null, null, 0, 1 tail used by the simple range fields.
		/// </summary>
		private AcpRangeField<int, string> secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375;
		/// <summary>
		/// Expert-view boolean with ValidateAcrossRecset set. Unlike the Basic fields, it depends
		/// on the secure-wide OTAR operation and secure operation fields rather than on the OTAR
		/// enable flags.
		/// </summary>
		private AcpField<bool> secKmfProfRadioInhibitViaASTROOTAR_43690;
		/// <summary>
		/// Expert-view boolean, false by default. Its validity rule is named for distinct values
		/// against the OTAR Rx and Tx levels, and it shares its applicability rule with the
		/// useKVLForKMFRSIAndMNP list.
		/// </summary>
		private AcpField<bool> touchlessKeyProvisioningEnabled;
		/// <summary>
		/// Expert-view list field starting at Value 0. Both kMFRSI and messageNumberPeriod are
		/// registered as its dependents, and it shares its applicability rule with
		/// touchlessKeyProvisioningEnabled.
		/// </summary>
		private AcpListField useKVLForKMFRSIAndMNP;
		/// <summary>
		/// Expert-view range field whose default, 9999999, equals its upper numeric argument; the
		/// lower argument is 1. It has four dependency sources, the most of any Expert field.
		/// </summary>
		private AcpSimpleRangeField kMFRSI;
		/// <summary>
		/// Expert-view range field whose default, 65535, equals its upper numeric argument; the
		/// lower argument is 2. It shares its applicability rule with kMFRSI but has its own
		/// validity rule.
		/// </summary>
		private AcpSimpleRangeField messageNumberPeriod;
		
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new section under parent and builds every field object at once through Init,
        /// so SetConstraints and SetupDependencies can be called on it afterwards without meeting
        /// null fields.
        /// </summary>
        public ASTROOTARInformation(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization path. It hands info and context to the base and does not call Init, so
        /// no field object is created in this constructor.
        /// </summary>
        protected ASTROOTARInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Creates all sixteen field objects anew and then sets the section's own name, id, label
        /// and transfer order. A repeated call replaces every field object with a fresh one at its
        /// default value. Each block follows the same order: construct, choose the Basic or Expert
        /// view, set ValidateAcrossRecset where used, set the transfer order, and for the Basic
        /// numeric range fields turn off ShowHexValue.
        /// </summary>
        public override void Init()
        {
            // The transfer orders set in this method are all distinct within the section: 2, 3, 5
            // through 11, 15, and 94 through 99, with the radio ID last at 99.
            this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978 = new AcpField<bool>(false, this, "SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978", AcgResources.ID_ERASEPREVIOUSKEYSETONOTARCHANGEOVER);
            this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.DataTransferOrder = 9;

            // The radio ID starts at 1 even though its lower numeric argument is 0. Every
            // Basic-view range field sets ShowHexValue to false, while the Expert-view KMFRSI and
            // message number period fields leave it untouched.
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285 = new AcpSimpleRangeField(1, this, "SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285", AcgResources.ID_INDIVIDUALASTROOTARRADIOID, 0, 9999999, null, null, 0, 1);
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.DataTransferOrder = 99;
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.ShowHexValue = false;

            // Both security-level lists start at Value 0 of their own LOV tables. The receive
            // level transfers at 7 and the transmit level at 8, just ahead of the erase flag at 9.
            this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674", AcgResources.ID_OTARRXSECURITYLEVEL, LOVs.SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674LovStrs);
            this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.DataTransferOrder = 7;

            this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677", AcgResources.ID_OTARTXSECURITYLEVEL, LOVs.SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677LovStrs);
            this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.DataTransferOrder = 8;

            // The alert tone is the one boolean built here with true as its default, so a new
            // section starts with the tone on and the other booleans off.
            this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928 = new AcpField<bool>(true, this, "SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928", AcgResources.ID_REKEYREQUESTSTATUSALERTTONE);
            this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.DataTransferOrder = 10;

            // Response kind transfers at 2, the lowest order of any field here, ahead of the key
            // at 3, the attempts at 5 and the inactivity timer at 6.
            this.secKmfProfASTROOTARInformationResponseKind_A8947 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationResponseKind_A8947", AcgResources.ID_RESPONSEKIND, LOVs.SecKmfProfASTROOTARInformationResponseKind_A8947LovStrs);
            this.secKmfProfASTROOTARInformationResponseKind_A8947.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationResponseKind_A8947.DataTransferOrder = 2;

            this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608 = new AcpField<bool>(false, this, "SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608", AcgResources.ID_USERSELECTABLEREKEYREQUEST);
            this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.DataTransferOrder = 11;

            // The key field takes no default value argument. It is given its label resource, the
            // integer 14 and a one-element string array holding the secure KMF profile resource.
            this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663 = new AcpKeyField(this, "SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663", AcgResources.ID_ASTROOTARPROFILE, 14, new string[] { AcgResources.ID_SECUREKMFPROFILE });
            this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.DataTransferOrder = 3;

            // Attempts default to 5 between the numeric arguments 1 and 10. Every
            // AcpSimpleRangeField call in this method ends with the same null, null, 0, 1 tail.
            this.secKmfProfASTROOTARInformationNumberofAttempts_A8576 = new AcpSimpleRangeField(5, this, "SecKmfProfASTROOTARInformationNumberofAttempts_A8576", AcgResources.ID_NUMBEROFATTEMPTS, 1, 10, null, null, 0, 1);
            this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.DataTransferOrder = 5;
            this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.ShowHexValue = false;

            // The inactivity timer defaults to 72 between the numeric arguments 1 and 168, and it
            // gets the same Basic view and hex setting as the other Basic range fields.
            this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673 = new AcpSimpleRangeField(72, this, "SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673", AcgResources.ID_OTARINACTIVITYTIMERHRS, 1, 168, null, null, 0, 1);
            this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.DataTransferOrder = 6;
            this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.ShowHexValue = false;

            // Time between attempts uses a converter object and the trailing integers 5, 90 and 5.
            // Its default of 15 lies between 5 and 90 and is a multiple of 5, and its transfer
            // order of 15 is the highest among the Basic fields after the radio ID.
            this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375 = new AcpRangeField<int, string>(15, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375", AcgResources.ID_TIMEBETWEENATTEMPTSSEC, 5, 90, 5);
            this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
            this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.DataTransferOrder = 15;
            this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.ShowHexValue = false;

            // From here on, the five fields use the Expert view and set ValidateAcrossRecset to
            // true; none of the eleven Basic fields above set it. Radio inhibit starts false and
            // transfers at 94.
            this.secKmfProfRadioInhibitViaASTROOTAR_43690 = new AcpField<bool>(false, this, "SecKmfProfRadioInhibitViaASTROOTAR_43690", AcgResources.ID_RADIOINHIBITVIAASTROOTAR);
            this.secKmfProfRadioInhibitViaASTROOTAR_43690.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.secKmfProfRadioInhibitViaASTROOTAR_43690.ValidateAcrossRecset = true;
            this.secKmfProfRadioInhibitViaASTROOTAR_43690.DataTransferOrder = 94;

            // Touchless key provisioning starts false. It sets its transfer order before
            // ValidateAcrossRecset, the reverse of the radio inhibit block, but ends with the same
            // view and flag values.
            this.touchlessKeyProvisioningEnabled = new AcpField<bool>(false, this, "TouchlessKeyProvisioningEnabled", AcgResources.ID_Touchless_Key_Provisioning);
            this.touchlessKeyProvisioningEnabled.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.touchlessKeyProvisioningEnabled.DataTransferOrder = 95;
            this.touchlessKeyProvisioningEnabled.ValidateAcrossRecset = true;

            // The use-KVL list starts at Value 0 of its own LOV table and transfers at 96, between
            // touchless provisioning at 95 and KMFRSI at 97.
            this.useKVLForKMFRSIAndMNP = new AcpListField(0, this, "UseKVLForKMFRSIAndMNP", AcgResources.ID_USEKVLFORKMFRSANDMNP, LOVs.UseKVLForKMFRSIAndMNPLovStrs);
            this.useKVLForKMFRSIAndMNP.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.useKVLForKMFRSIAndMNP.DataTransferOrder = 96;
            this.useKVLForKMFRSIAndMNP.ValidateAcrossRecset = true;

            // KMFRSI starts at 9999999, its own upper numeric argument and also the upper argument
            // given to the radio ID. Its validity rule is named for distinct values of KMFRSI and
            // the OTAR radio ID.
            this.kMFRSI = new AcpSimpleRangeField(9999999, this, "KMFRSI", AcgResources.ID_KMF_RSI, 1, 9999999, null, null, 0, 1);
            this.kMFRSI.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.kMFRSI.DataTransferOrder = 97;
            this.kMFRSI.ValidateAcrossRecset = true;

            // The message number period starts at 65535 with numeric arguments 2 and 65535, so a
            // new section holds the largest value the field is built to accept.
            this.messageNumberPeriod = new AcpSimpleRangeField(65535, this, "MessageNumberPeriod", AcgResources.ID_MNP, 2, 65535, null, null, 0, 1);
            this.messageNumberPeriod.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.messageNumberPeriod.DataTransferOrder = 98;
            this.messageNumberPeriod.ValidateAcrossRecset = true;

            // The section-level metadata is set last. The same four assignments close Init(List),
            // so either path leaves the section with the same name, id 10124, label and transfer
            // order 2.
            this.FeatureSectionName = "ASTRO OTAR Information";
            this.Id = 10124;
            this.UIName = AcgResources.ID_ASTROOTARINFORMATION;
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only while
        /// AppInfoManager.DropOperation is true. A null list or a false flag skips all rebuilding
        /// and leaves every existing field object in place. The string tested for each block is the
        /// same name passed to that field's constructor, so renaming a field means changing both.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Example: during a drop with producerFields holding only "KMFRSI", only the KMFRSI
            // field is replaced, by a new object at 9999999. The other fifteen keep their current
            // objects and values, and the metadata below is still reset.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Each block repeats the Init construction of one field, including its view level
                // and transfer order. A rebuilt field therefore carries the same view and ordering
                // as its Init counterpart, and its value starts at the default again.
                if (producerFields.Contains("SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978"))
                {
                    this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978 = new AcpField<bool>(false, this, "SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978", AcgResources.ID_ERASEPREVIOUSKEYSETONOTARCHANGEOVER);
                    this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.DataTransferOrder = 9;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285"))
                {
                    // The rebuilt radio ID keeps default 1, the Basic view, transfer order 99 and
                    // the hex setting, so UI ordering is unchanged after a drop.
                    this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285 = new AcpSimpleRangeField(1, this, "SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285", AcgResources.ID_INDIVIDUALASTROOTARRADIOID, null, null, 0, 1);
                    this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.DataTransferOrder = 99;
                    this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.ShowHexValue = false;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674"))
                {
                    // Rebuilt security levels start again at Value 0 of their LOV tables, so a
                    // dropped record loses any level chosen earlier for these fields.
                    this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674", AcgResources.ID_OTARRXSECURITYLEVEL, LOVs.SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674LovStrs);
                    this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.DataTransferOrder = 7;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677"))
                {
                    this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677", AcgResources.ID_OTARTXSECURITYLEVEL, LOVs.SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677LovStrs);
                    this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.DataTransferOrder = 8;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928"))
                {
                    // The rebuilt alert tone starts at true, matching its Init default.
                    this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928 = new AcpField<bool>(true, this, "SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928", AcgResources.ID_REKEYREQUESTSTATUSALERTTONE);
                    this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.DataTransferOrder = 10;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationResponseKind_A8947"))
                {
                    // A rebuilt response kind starts again at Value 0. Number of attempts and time
                    // between attempts are registered as its dependents only when
                    // SetupDependencies runs.
                    this.secKmfProfASTROOTARInformationResponseKind_A8947 = new AcpListField(0, this, "SecKmfProfASTROOTARInformationResponseKind_A8947", AcgResources.ID_RESPONSEKIND, LOVs.SecKmfProfASTROOTARInformationResponseKind_A8947LovStrs);
                    this.secKmfProfASTROOTARInformationResponseKind_A8947.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationResponseKind_A8947.DataTransferOrder = 2;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608"))
                {
                    this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608 = new AcpField<bool>(false, this, "SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608", AcgResources.ID_USERSELECTABLEREKEYREQUEST);
                    this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.DataTransferOrder = 11;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663"))
                {
                    // The key field is rebuilt with the same label, integer and resource array
                    // arguments as in Init.
                    this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663 = new AcpKeyField(this, "SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663", AcgResources.ID_ASTROOTARPROFILE, 14, new string[] { AcgResources.ID_SECUREKMFPROFILE });
                    this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.DataTransferOrder = 3;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationNumberofAttempts_A8576"))
                {
                    // Rebuilt attempts and inactivity timer keep their defaults of 5 and 72, their
                    // Basic view, transfer orders 5 and 6, and ShowHexValue false.
                    this.secKmfProfASTROOTARInformationNumberofAttempts_A8576 = new AcpSimpleRangeField(5, this, "SecKmfProfASTROOTARInformationNumberofAttempts_A8576", AcgResources.ID_NUMBEROFATTEMPTS, null, null, 0, 1);
                    this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.DataTransferOrder = 5;
                    this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.ShowHexValue = false;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673"))
                {
                    this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673 = new AcpSimpleRangeField(72, this, "SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673", AcgResources.ID_OTARINACTIVITYTIMERHRS, null, null, 0, 1);
                    this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.DataTransferOrder = 6;
                    this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.ShowHexValue = false;
                }
                if (producerFields.Contains("SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375"))
                {
                    // The rebuilt time-between-attempts field gets a new converter object and
                    // default 15, with transfer order 15 and hex display off.
                    this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375 = new AcpRangeField<int, string>(15, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375", AcgResources.ID_TIMEBETWEENATTEMPTSSEC);
                    this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.DataTransferOrder = 15;
                    this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.ShowHexValue = false;
                }
                if (producerFields.Contains("SecKmfProfRadioInhibitViaASTROOTAR_43690"))
                {
                    // The five Expert fields are rebuilt with ValidateAcrossRecset true and
                    // transfer orders 94 through 98, as in Init.
                    this.secKmfProfRadioInhibitViaASTROOTAR_43690 = new AcpField<bool>(false, this, "SecKmfProfRadioInhibitViaASTROOTAR_43690", AcgResources.ID_RADIOINHIBITVIAASTROOTAR);
                    this.secKmfProfRadioInhibitViaASTROOTAR_43690.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.secKmfProfRadioInhibitViaASTROOTAR_43690.ValidateAcrossRecset = true;
                    this.secKmfProfRadioInhibitViaASTROOTAR_43690.DataTransferOrder = 94;
                }
                if (producerFields.Contains("TouchlessKeyProvisioningEnabled"))
                {
                    this.touchlessKeyProvisioningEnabled = new AcpField<bool>(false, this, "TouchlessKeyProvisioningEnabled", AcgResources.ID_Touchless_Key_Provisioning);
                    this.touchlessKeyProvisioningEnabled.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.touchlessKeyProvisioningEnabled.DataTransferOrder = 95;
                    this.touchlessKeyProvisioningEnabled.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("UseKVLForKMFRSIAndMNP"))
                {
                    this.useKVLForKMFRSIAndMNP = new AcpListField(0, this, "UseKVLForKMFRSIAndMNP", AcgResources.ID_USEKVLFORKMFRSANDMNP, LOVs.UseKVLForKMFRSIAndMNPLovStrs);
                    this.useKVLForKMFRSIAndMNP.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.useKVLForKMFRSIAndMNP.DataTransferOrder = 96;
                    this.useKVLForKMFRSIAndMNP.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("KMFRSI"))
                {
                    // KMFRSI and the message number period are rebuilt with exactly the numeric
                    // arguments used in Init, bounds included.
                    this.kMFRSI = new AcpSimpleRangeField(9999999, this, "KMFRSI", AcgResources.ID_KMF_RSI, 1, 9999999, null, null, 0, 1);
                    this.kMFRSI.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.kMFRSI.DataTransferOrder = 97;
                    this.kMFRSI.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("MessageNumberPeriod"))
                {
                    this.messageNumberPeriod = new AcpSimpleRangeField(65535, this, "MessageNumberPeriod", AcgResources.ID_MNP, 2, 65535, null, null, 0, 1);
                    this.messageNumberPeriod.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.messageNumberPeriod.DataTransferOrder = 98;
                    this.messageNumberPeriod.ValidateAcrossRecset = true;
                }
            }

            // These four assignments run whatever the flag and the list hold, so even a call that
            // rebuilds nothing refreshes the section name, id, label and transfer order.
            this.FeatureSectionName = "ASTRO OTAR Information";
            this.Id = 10124;
            this.UIName = AcgResources.ID_ASTROOTARINFORMATION;
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// No references are collected. The secure-wide feature is looked up on each use of
        /// RefSecureWide instead of being stored in a field.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// There is nothing to release, because PopulateReferences stores nothing.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns methods from SecureKMFProfileConstraints to the field hooks as delegates; the
        /// methods are attached here, not called, and CloneEditable shows one being called with
        /// this section as its argument. Each hook reads the field object, so Init must have
        /// created the fields first. The same rule is often shared by several fields, so changing
        /// one rule method affects every field listed with it.
        /// </summary>
        public override void SetConstraints()
        {
            // The erase flag is the only field using ConErasePrevKeysetOnOTARChangeoverApp for
            // applicability, and it gets no validity rule.
            this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.IsApplicable = SecureKMFProfileConstraints.ConErasePrevKeysetOnOTARChangeoverApp;
            // The radio ID receives all four hooks. Three of them go through the public property,
            // which returns this same field object.
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.IsValid = SecureKMFProfileConstraints.ConIndividualAstroOtarRadioIdIsValid;
            // ConNonVisibleWhenOpenFromRMC is the only IsVisible hook assigned in this section,
            // and ConSecKmfIndOtarRadioIdEditable is the only IsEditable hook.
            this.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.IsVisible = SecureKMFProfileConstraints.ConNonVisibleWhenOpenFromRMC;
            this.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.IsEditable = SecureKMFProfileConstraints.ConSecKmfIndOtarRadioIdEditable;
            // The receive and transmit levels share the hardware secure-operation applicability
            // rule and have separate IsIndexValid rules, so validity is judged on the chosen list
            // entry rather than a numeric value.
            this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.IsIndexValid = SecureKMFProfileConstraints.ConOTARRxSecurityLevelValid;
            this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.IsIndexValid = SecureKMFProfileConstraints.ConOTARTxSecurityLevelValid;
            // Alert tone, response kind, user-selectable rekey and the inactivity timer use the
            // same applicability rule and get no validity rule at all.
            this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secKmfProfASTROOTARInformationResponseKind_A8947.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            // Number of attempts and time between attempts use the response-kind variant of the
            // rule. They are the two fields registered as dependents of the response kind field in
            // SetupDependencies.
            this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.IsApplicable = SecureKMFProfileConstraints.ConAstroOtarEnAndOtarEnAndSecOperIsHwareAndRespKindIsConfirmed;
            this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.IsApplicable = SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.IsApplicable = SecureKMFProfileConstraints.ConAstroOtarEnAndOtarEnAndSecOperIsHwareAndRespKindIsConfirmed;
            // Radio inhibit has its own applicability and validity rules, separate from the
            // OTAR-enable rules used by the Basic fields.
            this.SecKmfProfRadioInhibitViaASTROOTAR_43690.IsApplicable = SecureKMFProfileConstraints.ConRadioInhibitViaAstroOtarIsApplicable;
            this.SecKmfProfRadioInhibitViaASTROOTAR_43690.IsValid = SecureKMFProfileConstraints.ConRadioInhibitViaAstroOtarIsValid;
            // Touchless provisioning and the use-KVL list share
            // ConAppforTKPEnabledAndUseKVLForKMF, so both become applicable or not under the same
            // condition, while each keeps its own validity rule.
            this.touchlessKeyProvisioningEnabled.IsValid = SecureKMFProfileConstraints.ConDistintValForTKPEnabledAndOTARRXTX;
            this.touchlessKeyProvisioningEnabled.IsApplicable = SecureKMFProfileConstraints.ConAppforTKPEnabledAndUseKVLForKMF;
            this.useKVLForKMFRSIAndMNP.IsApplicable = SecureKMFProfileConstraints.ConAppforTKPEnabledAndUseKVLForKMF;
            // The use-KVL list is checked by index, as the security levels are, and its rule name
            // also covers touchless provisioning.
            this.useKVLForKMFRSIAndMNP.IsIndexValid = SecureKMFProfileConstraints.ConDistintValForUseKVLForKMFRSIAndMNPAndKVLInvalidforTKP;
            // KMFRSI and the message number period share one applicability rule. KMFRSI's validity
            // rule is named for the OTAR radio ID, which matches the dependency link from the
            // radio ID to KMFRSI.
            this.kMFRSI.IsApplicable = SecureKMFProfileConstraints.ConAppforKMFRSIandcurrentMessageNumberPeriod;
            this.kMFRSI.IsValid = SecureKMFProfileConstraints.ConDistinctValForKMFRSIAndOTARRadioID;
            this.messageNumberPeriod.IsApplicable = SecureKMFProfileConstraints.ConAppforKMFRSIandcurrentMessageNumberPeriod;
            this.messageNumberPeriod.IsValid = SecureKMFProfileConstraints.ConDistinctValForMessageNumberPeriod;
        }

        /// <summary>
        /// Registers, for every field except the key, the objects it depends on by calling
        /// AddDependentObject on each source. Sources come from three places: the secure-wide
        /// feature reached through RefSecureWide, sibling fields in this section, and the General
        /// section of the parent profile. Each use of RefSecureWide performs a new FeatureManager
        /// lookup.
        /// </summary>
        public override void SetupDependencies()
        {
            // The parent is cast to SecureKMFProfile only to reach its General section's
            // independent key list, which is a source for KMFRSI and the message number period.
            SecureKMFProfile profile = this.Parent as SecureKMFProfile;

            // The erase flag gets three sources: ASTRO OTAR enable, OTAR enable and secure
            // operation, without the AES flag used by the other OTAR fields.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978);

            // This is the usual set of four sources for the OTAR fields: ASTRO OTAR enable, OTAR
            // enable, secure operation and AES algorithm enable. The radio ID is also registered
            // with OTAR operation further down.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);

            // The receive level gets the same four secure-wide sources as the radio ID, matching
            // the shared applicability rule.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674);

            // The transmit level gets the same four sources as the receive level.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677);

            // The alert tone has the same four sources.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928);

            // Response kind has the four secure-wide sources and is itself a source for two
            // sibling fields further down.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationResponseKind_A8947);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationResponseKind_A8947);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationResponseKind_A8947);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationResponseKind_A8947);

            // The user-selectable rekey field has the same four sources.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608);

            // Number of attempts adds the sibling response kind field to the usual four, for five
            // sources in all, in line with its response-kind applicability rule.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationNumberofAttempts_A8576);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationNumberofAttempts_A8576);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationNumberofAttempts_A8576);
            this.secKmfProfASTROOTARInformationResponseKind_A8947.AddDependentObject(this.secKmfProfASTROOTARInformationNumberofAttempts_A8576);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationNumberofAttempts_A8576);

            // The inactivity timer has the four usual secure-wide sources and no sibling source.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673);

            // Time between attempts has the same five sources as number of attempts, response kind
            // included.
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375);
            this.secKmfProfASTROOTARInformationResponseKind_A8947.AddDependentObject(this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375);

            // Radio inhibit and the radio ID are linked to OTAR operation and secure operation.
            // The property name and the field name used here refer to the same object.
            RefSecureWide.General.SecWideGeneralOTAROperation_43700.AddDependentObject(this.SecKmfProfRadioInhibitViaASTROOTAR_43690);
            RefSecureWide.General.SecWideGeneralOTAROperation_43700.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfRadioInhibitViaASTROOTAR_43690);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285);

            // Touchless provisioning and the use-KVL list depend only on the secure-wide secure
            // operation field, although they share an applicability rule.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.touchlessKeyProvisioningEnabled);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.useKVLForKMFRSIAndMNP);

            // KMFRSI has four sources: secure operation, the use-KVL list, the radio ID it is
            // validated against, and the parent profile's independent key list.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.kMFRSI);
            this.useKVLForKMFRSIAndMNP.AddDependentObject(this.kMFRSI);
            this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.AddDependentObject(this.kMFRSI);
            profile.General.SecKmfProfGenIndependentKeyList_43597.AddDependentObject(this.kMFRSI);

            // The message number period has three sources: secure operation, the use-KVL list and
            // the parent profile's independent key list. Unlike KMFRSI, it has no radio ID link.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.messageNumberPeriod);
            this.useKVLForKMFRSIAndMNP.AddDependentObject(this.messageNumberPeriod);
            profile.General.SecKmfProfGenIndependentKeyList_43597.AddDependentObject(this.messageNumberPeriod);
        }

        #endregion

        #region Public Properties
        
		/// <summary>
		/// Section-level change flag read from the inherited _HasDiffs. Each field also exposes its
		/// own _HasDiffs through a matching property below.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
		
		/// <summary>
		/// Typed value of the erase flag, read and written straight through the field object.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978Value
		{
			get { return secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Value; }
			set { this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Value = value; }			
		}
		
		/// <summary>
		/// Returns the field object itself, the same instance that SetConstraints and
		/// SetupDependencies work on, so callers can attach further dependents to it.
		/// </summary>
		public AcpField<bool> SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978
		{
			get { return secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978; }
		}
		
		/// <summary>
		/// For boolean fields the UI value is the same bool as Value, whereas range and list fields
		/// expose a string UIValue.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_UIValue
		{
			get { return secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Value; }
			set { this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Value = value; }
		}
		
		/// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_Applicable
		{
            get
            {
                // The Applicable, Valid, Visible and Editable properties pass through to the field
                // object, so a value written here can later be replaced when the constraint hooks
                // set in SetConstraints are applied.
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		internal string SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_UILabel
		{
            get
            {
                // The label comes from the field object's UIName, not from this section's own
                // UIName.
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_HiddenStatic
		{
            get
            {
                // Both hidden flags are forwarded unchanged; nothing in this class sets them
                // itself.
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Erase Previous Keyset on OTAR Changeover
        /// </summary>
		public bool SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978_HasDiffs
		{
            get
            {
                // Reads the field's own _HasDiffs, separate from the section-level HasDiffs above.
                return this.secKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978._HasDiffs;
            }
		}
		/// <summary>
		/// Integer value of the radio ID, 1 after Init.
		/// </summary>
		public int SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285Value
		{
			get { return secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value; }
			set { this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value = value; }			
		}
		
		public AcpSimpleRangeField SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285
		{
			get { return secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285; }
		}
		
		/// <summary>
		/// Range fields expose UIValue as a string for the UI, while Value stays an int.
		/// </summary>
		public string SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_UIValue
		{
			get { return secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.UIValue; }
			set { this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of Individual ASTRO OTAR Radio ID
        /// </summary>
		internal int SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285Min
		{
            get
            {
                // The Min, Max and Step properties are live get and set pass-throughs. Writing
                // them changes the field object's own Min, Max or StepSize after construction.
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Min;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of Individual ASTRO OTAR Radio ID
        /// </summary>
		internal int SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285Max
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Max;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of Individual ASTRO OTAR Radio ID
        /// </summary>
		internal int SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285Step
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.StepSize;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.StepSize = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_Applicable
		{
            get
            {
                // The radio ID's applicability is also written by its
                // ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware hook, so a value
                // set here holds only until that hook is applied again.
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes Editable attribute to Presentation Logic layer SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_CloneEditable
		{
            // The getter does not read the field's Editable. It evaluates
            // ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware with this section, so
            // the result follows the OTAR and secure-operation settings.
            get
            {
                return SecureKMFProfileConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(this);
            }
            set
            {
            	// The setter writes the field's Editable, which the getter above does not read
            	// back; a false written here can still read as true.
            	this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		internal string SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Individual ASTRO OTAR Radio ID
        /// </summary>
		public bool SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285._HasDiffs;
            }
		}
		/// <summary>
		/// List fields hold an int Value, 0 after Init, alongside a string UIValue.
		/// </summary>
		public int SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674Value
		{
			get { return secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Value; }
			set { this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Value = value; }			
		}
		
		/// <summary>
		/// String form of the receive level, read and written through the list field's UIValue.
		/// </summary>
		public string SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_UIValue
		{
			get { return secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.UIValue; }
			set { this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.UIValue = value; }
		}
		
		/// <summary>
		/// Exposes the receive-level list object, whose index validity is judged by
		/// ConOTARRxSecurityLevelValid.
		/// </summary>
		public AcpListField SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674
		{
			get { return secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674; }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		internal string SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > OTAR Rx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674._HasDiffs;
            }
		}
		/// <summary>
		/// Integer value of the transmit level, 0 after Init.
		/// </summary>
		public int SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677Value
		{
			get { return secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Value; }
			set { this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Value = value; }			
		}
		
		public string SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_UIValue
		{
			get { return secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.UIValue; }
			set { this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.UIValue = value; }
		}
		
		/// <summary>
		/// Exposes the transmit-level list object, whose index validity is judged by
		/// ConOTARTxSecurityLevelValid.
		/// </summary>
		public AcpListField SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677
		{
			get { return secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677; }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		internal string SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > OTAR Tx Security Level
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677._HasDiffs;
            }
		}
		
		/// <summary>
		/// Alert tone value, true after Init unless a drop rebuild or a caller changes it.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928Value
		{
			get { return secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Value; }
			set { this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Value = value; }			
		}
		
		public AcpField<bool> SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928
		{
			get { return secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928; }
		}
		
		/// <summary>
		/// Same bool as the value property above; no string form is used for this boolean.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_UIValue
		{
			get { return secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Value; }
			set { this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Value = value; }
		}
		
		/// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		internal string SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Rekey Request/Status Alert Tone
        /// </summary>
		public bool SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928._HasDiffs;
            }
		}
		/// <summary>
		/// Integer value of response kind. Changes to it concern the attempts and
		/// time-between-attempts fields, which are registered as its dependents.
		/// </summary>
		public int SecKmfProfASTROOTARInformationResponseKind_A8947Value
		{
			get { return secKmfProfASTROOTARInformationResponseKind_A8947.Value; }
			set { this.secKmfProfASTROOTARInformationResponseKind_A8947.Value = value; }			
		}
		
		public string SecKmfProfASTROOTARInformationResponseKind_A8947_UIValue
		{
			get { return secKmfProfASTROOTARInformationResponseKind_A8947.UIValue; }
			set { this.secKmfProfASTROOTARInformationResponseKind_A8947.UIValue = value; }
		}
		
		/// <summary>
		/// Exposes the response kind list object, which SetupDependencies also uses as a dependency
		/// source.
		/// </summary>
		public AcpListField SecKmfProfASTROOTARInformationResponseKind_A8947
		{
			get { return secKmfProfASTROOTARInformationResponseKind_A8947; }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		public bool SecKmfProfASTROOTARInformationResponseKind_A8947_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		public bool SecKmfProfASTROOTARInformationResponseKind_A8947_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		public bool SecKmfProfASTROOTARInformationResponseKind_A8947_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		public bool SecKmfProfASTROOTARInformationResponseKind_A8947_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		internal string SecKmfProfASTROOTARInformationResponseKind_A8947_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationResponseKind_A8947_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationResponseKind_A8947_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationResponseKind_A8947.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Response Kind
        /// </summary>
		public bool SecKmfProfASTROOTARInformationResponseKind_A8947_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationResponseKind_A8947._HasDiffs;
            }
		}
		
		/// <summary>
		/// User-selectable rekey value, false after Init.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608Value
		{
			get { return secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Value; }
			set { this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Value = value; }			
		}
		
		public AcpField<bool> SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608
		{
			get { return secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608; }
		}
		
		/// <summary>
		/// Same bool as the value property above.
		/// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_UIValue
		{
			get { return secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Value; }
			set { this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Value = value; }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		internal string SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > User Selectable Rekey Request
        /// </summary>
		public bool SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608._HasDiffs;
            }
		}
		/// <summary>
		/// Key values are strings. The setter trims the input only to test it: "   " trims to empty
		/// and is dropped, leaving the previous key, while "A1 " is not blank and is stored as
		/// given, trailing space included.
		/// </summary>
		public string SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663Value
		{
			get { return secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Value; }
			set 
			{
				if(!string.IsNullOrEmpty(value.Trim()))
				{					
					this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Value = value;
				}
			}			
		}
		
		public string SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_UIValue
		{
			// The UI value reads the same string Value but assigns straight to the field, without
			// the blank test used by the typed setter above.
			get { return secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Value; }
			set { this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Value = value; }
		}
		
		/// <summary>
		/// Exposes the key field object, which has no constraint hooks or dependency links in this
		/// class.
		/// </summary>
		public AcpKeyField SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663
		{
			get { return secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663; }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		public bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		public bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		public bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		public bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		internal string SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Key of Secure KMF Profile
        /// </summary>
		public bool SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663._HasDiffs;
            }
		}
		/// <summary>
		/// Integer attempt count, 5 after Init.
		/// </summary>
		public int SecKmfProfASTROOTARInformationNumberofAttempts_A8576Value
		{
			get { return secKmfProfASTROOTARInformationNumberofAttempts_A8576.Value; }
			set { this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Value = value; }			
		}
		
		public AcpSimpleRangeField SecKmfProfASTROOTARInformationNumberofAttempts_A8576
		{
			get { return secKmfProfASTROOTARInformationNumberofAttempts_A8576; }
		}
		
		/// <summary>
		/// String form of the attempt count for the UI.
		/// </summary>
		public string SecKmfProfASTROOTARInformationNumberofAttempts_A8576_UIValue
		{
			get { return secKmfProfASTROOTARInformationNumberofAttempts_A8576.UIValue; }
			set { this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of Number of Attempts
        /// </summary>
		internal int SecKmfProfASTROOTARInformationNumberofAttempts_A8576Min
		{
            get
            {
                // Live bounds of the attempt count. Init passes 1 and 10 to the field, and these
                // properties read or replace what the field object now holds.
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Min;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of Number of Attempts
        /// </summary>
		internal int SecKmfProfASTROOTARInformationNumberofAttempts_A8576Max
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Max;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of Number of Attempts
        /// </summary>
		internal int SecKmfProfASTROOTARInformationNumberofAttempts_A8576Step
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.StepSize;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.StepSize = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		public bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		public bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		public bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		public bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		internal string SecKmfProfASTROOTARInformationNumberofAttempts_A8576_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationNumberofAttempts_A8576.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Number of Attempts
        /// </summary>
		public bool SecKmfProfASTROOTARInformationNumberofAttempts_A8576_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationNumberofAttempts_A8576._HasDiffs;
            }
		}
		/// <summary>
		/// Integer inactivity timer value, 72 after Init.
		/// </summary>
		public int SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673Value
		{
			get { return secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Value; }
			set { this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Value = value; }			
		}
		
		public AcpSimpleRangeField SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673
		{
			get { return secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673; }
		}
		
		/// <summary>
		/// String form of the inactivity timer for the UI.
		/// </summary>
		public string SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_UIValue
		{
			get { return secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.UIValue; }
			set { this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of OTAR Inactivity Timer(hr)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673Min
		{
            get
            {
                // Live bounds and step of the inactivity timer, forwarded to the field object.
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Min;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of OTAR Inactivity Timer(hr)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673Max
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Max;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of OTAR Inactivity Timer(hr)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673Step
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.StepSize;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.StepSize = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		internal string SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > OTAR Inactivity Timer(hrs)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673._HasDiffs;
            }
		}
		/// <summary>
		/// Time between attempts is a generic AcpRangeField&lt;int, string&gt;; Value is still an
		/// int, 15 after Init.
		/// </summary>
		public int SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375Value
		{
			get { return secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Value; }
			set { this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Value = value; }			
		}
		
		public AcpRangeField<int, string> SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375
		{
			get { return secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375; }
		}
		
		/// <summary>
		/// String form of the time between attempts, read and written through the field's UIValue
		/// on the generic range field.
		/// </summary>
		public string SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_UIValue
		{
			get { return secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.UIValue; }
			set { this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of Time Between Attempts(sec)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375Min
		{
            get
            {
                // As with the simple range fields, Min, Max and StepSize are forwarded live to the
                // field object. Init gave it the integers 5, 90 and 5.
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Min;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of Time Between Attempts(sec)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375Max
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Max;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of Time Between Attempts(sec)
        /// </summary>
		internal int SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375Step
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.StepSize;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.StepSize = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_Applicable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Applicable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_Valid
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Valid;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_Visible
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Visible;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_Editable
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Editable;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		internal string SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_UILabel
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_HiddenStatic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.HiddenStatic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		internal bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_HiddenDynamic
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.HiddenDynamic;
            }
            set
            {
                this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Time Between Attempts(sec)
        /// </summary>
		public bool SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375_HasDiffs
		{
            get
            {
                return this.secKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375._HasDiffs;
            }
		}
		
		/// <summary>
		/// The value, object and UI value properties of the five Expert fields are grouped here;
		/// their attribute properties follow further down.
		/// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690Value
		{
			get { return secKmfProfRadioInhibitViaASTROOTAR_43690.Value; }
			set { this.secKmfProfRadioInhibitViaASTROOTAR_43690.Value = value; }			
		}
		
		public AcpField<bool> SecKmfProfRadioInhibitViaASTROOTAR_43690
		{
			get { return secKmfProfRadioInhibitViaASTROOTAR_43690; }
		}
		
		/// <summary>
		/// Same bool as the radio inhibit value property.
		/// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_UIValue
		{
			get { return secKmfProfRadioInhibitViaASTROOTAR_43690.Value; }
			set { this.secKmfProfRadioInhibitViaASTROOTAR_43690.Value = value; }
		}
		
		/// <summary>
		/// Touchless provisioning value, false after Init.
		/// </summary>
		public bool TouchlessKeyProvisioningEnabledValue
		{
			get { return touchlessKeyProvisioningEnabled.Value; }
			set { this.touchlessKeyProvisioningEnabled.Value = value; }			
		}
		
		public AcpField<bool> TouchlessKeyProvisioningEnabled
		{
			get { return touchlessKeyProvisioningEnabled; }
		}
		
		/// <summary>
		/// Same bool as the touchless provisioning value property.
		/// </summary>
		public bool TouchlessKeyProvisioningEnabled_UIValue
		{
			get { return touchlessKeyProvisioningEnabled.Value; }
			set { this.touchlessKeyProvisioningEnabled.Value = value; }
		}
		
		/// <summary>
		/// Integer value of the use-KVL list, 0 after Init. Both KMFRSI and the message number
		/// period are registered as its dependents.
		/// </summary>
		public int UseKVLForKMFRSIAndMNPValue
		{
			get { return useKVLForKMFRSIAndMNP.Value; }
			set { this.useKVLForKMFRSIAndMNP.Value = value; }			
		}
		
		public AcpListField UseKVLForKMFRSIAndMNP
		{
			get { return useKVLForKMFRSIAndMNP; }
		}
		
		/// <summary>
		/// String form of the use-KVL choice for the UI.
		/// </summary>
		public string UseKVLForKMFRSIAndMNP_UIValue
		{
			get { return useKVLForKMFRSIAndMNP.UIValue; }
			set { this.useKVLForKMFRSIAndMNP.UIValue = value; }
		}

		/// <summary>
		/// Integer KMFRSI value, 9999999 after Init, which is also the highest value given to the
		/// radio ID.
		/// </summary>
		public int KMFRSIValue
		{
			get { return kMFRSI.Value; }
			set { this.kMFRSI.Value = value; }			
		}
		
		public AcpSimpleRangeField KMFRSI
		{
			get { return kMFRSI; }
		}
		
		/// <summary>
		/// String form of KMFRSI for the UI.
		/// </summary>
		public string KMFRSI_UIValue
		{
			get { return kMFRSI.UIValue; }
			set { this.kMFRSI.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of KMFRSI
        /// </summary>
		internal int KMFRSIMin
		{
            get
            {
                // Live bounds and step of KMFRSI. Init passes 1 and 9999999 to the field.
                return this.kMFRSI.Min;
            }
            set
            {
                this.kMFRSI.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of KMFRSI
        /// </summary>
		internal int KMFRSIMax
		{
            get
            {
                return this.kMFRSI.Max;
            }
            set
            {
                this.kMFRSI.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of KMFRSI
        /// </summary>
		internal int KMFRSIStep
		{
            get
            {
                return this.kMFRSI.StepSize;
            }
            set
            {
                this.kMFRSI.StepSize = value;
            }
		}
		
		/// <summary>
		/// Integer message number period, 65535 after Init.
		/// </summary>
		public int MessageNumberPeriodValue
		{
			get { return messageNumberPeriod.Value; }
			set { this.messageNumberPeriod.Value = value; }			
		}
		
		public AcpSimpleRangeField MessageNumberPeriod
		{
			get { return messageNumberPeriod; }
		}
		
		/// <summary>
		/// String form of the message number period for the UI.
		/// </summary>
		public string MessageNumberPeriod_UIValue
		{
			get { return messageNumberPeriod.UIValue; }
			set { this.messageNumberPeriod.UIValue = value; }
		}
		
        /// <summary>
        /// Exposes setter for Minimum constraint of MessageNumberPeriod
        /// </summary>
		internal int MessageNumberPeriodMin
		{
            get
            {
                // Live bounds and step of the message number period. Init passes 2 and 65535 to
                // the field.
                return this.messageNumberPeriod.Min;
            }
            set
            {
                this.messageNumberPeriod.Min = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Maximum constraint of MessageNumberPeriod
        /// </summary>
		internal int MessageNumberPeriodMax
		{
            get
            {
                return this.messageNumberPeriod.Max;
            }
            set
            {
                this.messageNumberPeriod.Max = value;
            }
		}
		
        /// <summary>
        /// Exposes setter for Step constraint of MessageNumberPeriod
        /// </summary>
		internal int MessageNumberPeriodStep
		{
            get
            {
                return this.messageNumberPeriod.StepSize;
            }
            set
            {
                this.messageNumberPeriod.StepSize = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_Applicable
		{
            get
            {
                // Radio inhibit applicability is also written by
                // ConRadioInhibitViaAstroOtarIsApplicable, the hook set in SetConstraints.
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.Applicable;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_Valid
		{
            get
            {
                // Radio inhibit validity is also written by ConRadioInhibitViaAstroOtarIsValid, a
                // field set with ValidateAcrossRecset in Init.
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.Valid;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_Visible
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.Visible;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_Editable
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.Editable;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		internal string SecKmfProfRadioInhibitViaASTROOTAR_43690_UILabel
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		internal bool SecKmfProfRadioInhibitViaASTROOTAR_43690_HiddenStatic
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.HiddenStatic;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		internal bool SecKmfProfRadioInhibitViaASTROOTAR_43690_HiddenDynamic
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690.HiddenDynamic;
            }
            set
            {
                this.secKmfProfRadioInhibitViaASTROOTAR_43690.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Radio Inhibit via ASTRO OTAR
        /// </summary>
		public bool SecKmfProfRadioInhibitViaASTROOTAR_43690_HasDiffs
		{
            get
            {
                return this.secKmfProfRadioInhibitViaASTROOTAR_43690._HasDiffs;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		public bool TouchlessKeyProvisioningEnabled_Applicable
		{
            get
            {
                // Touchless provisioning applicability is also written by the rule it shares with
                // the use-KVL list.
                return this.touchlessKeyProvisioningEnabled.Applicable;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		public bool TouchlessKeyProvisioningEnabled_Valid
		{
            get
            {
                // Touchless provisioning validity is also written by
                // ConDistintValForTKPEnabledAndOTARRXTX.
                return this.touchlessKeyProvisioningEnabled.Valid;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		public bool TouchlessKeyProvisioningEnabled_Visible
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled.Visible;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		public bool TouchlessKeyProvisioningEnabled_Editable
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled.Editable;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		internal string TouchlessKeyProvisioningEnabled_UILabel
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		internal bool TouchlessKeyProvisioningEnabled_HiddenStatic
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled.HiddenStatic;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		internal bool TouchlessKeyProvisioningEnabled_HiddenDynamic
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled.HiddenDynamic;
            }
            set
            {
                this.touchlessKeyProvisioningEnabled.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Touchless Key Provisioning
        /// </summary>
		public bool TouchlessKeyProvisioningEnabled_HasDiffs
		{
            get
            {
                return this.touchlessKeyProvisioningEnabled._HasDiffs;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		public bool UseKVLForKMFRSIAndMNP_Applicable
		{
            get
            {
                // The use-KVL applicability is also written by the rule shared with touchless
                // provisioning.
                return this.useKVLForKMFRSIAndMNP.Applicable;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		public bool UseKVLForKMFRSIAndMNP_Valid
		{
            get
            {
                // The use-KVL list's Valid flag is forwarded as is; its hook in SetConstraints is
                // an index-validity rule rather than IsValid.
                return this.useKVLForKMFRSIAndMNP.Valid;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		public bool UseKVLForKMFRSIAndMNP_Visible
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP.Visible;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		public bool UseKVLForKMFRSIAndMNP_Editable
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP.Editable;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		internal string UseKVLForKMFRSIAndMNP_UILabel
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		internal bool UseKVLForKMFRSIAndMNP_HiddenStatic
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP.HiddenStatic;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		internal bool UseKVLForKMFRSIAndMNP_HiddenDynamic
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP.HiddenDynamic;
            }
            set
            {
                this.useKVLForKMFRSIAndMNP.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Use KVL for Server ID and MNP
        /// </summary>
		public bool UseKVLForKMFRSIAndMNP_HasDiffs
		{
            get
            {
                return this.useKVLForKMFRSIAndMNP._HasDiffs;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		public bool MessageNumberPeriod_Applicable
		{
            get
            {
                // Message number period applicability is also written by the rule it shares with
                // KMFRSI.
                return this.messageNumberPeriod.Applicable;
            }
            set
            {
                this.messageNumberPeriod.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		public bool MessageNumberPeriod_Valid
		{
            get
            {
                // Message number period validity is also written by
                // ConDistinctValForMessageNumberPeriod.
                return this.messageNumberPeriod.Valid;
            }
            set
            {
                this.messageNumberPeriod.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		public bool MessageNumberPeriod_Visible
		{
            get
            {
                return this.messageNumberPeriod.Visible;
            }
            set
            {
                this.messageNumberPeriod.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		public bool MessageNumberPeriod_Editable
		{
            get
            {
                return this.messageNumberPeriod.Editable;
            }
            set
            {
                this.messageNumberPeriod.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		internal string MessageNumberPeriod_UILabel
		{
            get
            {
                return this.messageNumberPeriod.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		internal bool MessageNumberPeriod_HiddenStatic
		{
            get
            {
                return this.messageNumberPeriod.HiddenStatic;
            }
            set
            {
                this.messageNumberPeriod.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		internal bool MessageNumberPeriod_HiddenDynamic
		{
            get
            {
                return this.messageNumberPeriod.HiddenDynamic;
            }
            set
            {
                this.messageNumberPeriod.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > Message Number Period
        /// </summary>
		public bool MessageNumberPeriod_HasDiffs
		{
            get
            {
                return this.messageNumberPeriod._HasDiffs;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Applicable attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		public bool KMFRSI_Applicable
		{
            get
            {
                // KMFRSI applicability is also written by the rule it shares with the message
                // number period.
                return this.kMFRSI.Applicable;
            }
            set
            {
                this.kMFRSI.Applicable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Valid attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		public bool KMFRSI_Valid
		{
            get
            {
                // KMFRSI validity is also written by ConDistinctValForKMFRSIAndOTARRadioID, whose
                // inputs include the radio ID registered as a KMFRSI source.
                return this.kMFRSI.Valid;
            }
            set
            {
                this.kMFRSI.Valid = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Visible attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		public bool KMFRSI_Visible
		{
            get
            {
                return this.kMFRSI.Visible;
            }
            set
            {
                this.kMFRSI.Visible = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for Editable attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		public bool KMFRSI_Editable
		{
            get
            {
                return this.kMFRSI.Editable;
            }
            set
            {
                this.kMFRSI.Editable = value;
            }
		}
		
        /// <summary>
        /// Exposes getter for UILabel attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		internal string KMFRSI_UILabel
		{
            get
            {
                return this.kMFRSI.UIName;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenStatic attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		internal bool KMFRSI_HiddenStatic
		{
            get
            {
                return this.kMFRSI.HiddenStatic;
            }
            set
            {
                this.kMFRSI.HiddenStatic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter/setter for HiddenDynamic attribute of SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		internal bool KMFRSI_HiddenDynamic
		{
            get
            {
                return this.kMFRSI.HiddenDynamic;
            }
            set
            {
                this.kMFRSI.HiddenDynamic = value;
            }
		}
		
        /// <summary>
        /// Exposes getter attribute of _HasDiffs  SecKmfProfASTROOTARInformation > KMFRSI
        /// </summary>
		public bool KMFRSI_HasDiffs
		{
            get
            {
                return this.kMFRSI._HasDiffs;
            }
		}

        /// <summary>
        /// Looks up the feature list for id 2021 through FeatureManager on every access and takes
        /// its first entry. The as cast yields null rather than an exception if that entry is
        /// another type. SetupDependencies reads this property many times, each one a separate
        /// lookup.
        /// </summary>
        public SecureWide.SecureWide RefSecureWide { get { return FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide; } }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featurelist = null;
            if ((null != this.ParentRecset) && (null != this.ParentRecset.ContainerDoc))
            {
                featurelist = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featurelist;
        }
        #endregion
    }
}
