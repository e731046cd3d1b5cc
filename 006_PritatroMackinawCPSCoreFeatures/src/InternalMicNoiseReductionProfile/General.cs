/*
 * Holds the General section of one feature as twenty-three field objects: sixteen integer range
 * fields, six string fields and one key field, each reached through forwarding properties. The
 * public constructor runs Init, which creates every field with its first value, limits, user view,
 * display flag and DataTransferOrder, then writes the section's name, Id, UI name and order. The
 * Init overload that takes a name list recreates only the listed fields, and only while
 * AppInfoManager.DropOperation is set. SetConstraints attaches validators to the six string
 * fields, so it has to run after Init, because every Init replaces the field objects.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile
{
    #region using
    using global::AcpBusinessLayer;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Runtime.Serialization;
    using Pritatro.MackinawCPS.CoreFeatures;


    using CommonResources;
    using SeldeTro;

    using System.Collections.Concurrent;

    #endregion

    #region General
    /// <summary>
    /// The fields in this section are used to set up GENERAL settings for INT MICNOISE RDUCT PROF feature.
    /// </summary>
    [Serializable]
    public class General : AcpBusinessLayer.FeatureSection
    {

        /// <summary>
        /// Every field below is private and reached only through the properties further down. Each
        /// Init call assigns a new object to the field, so a reference taken earlier from one of
        /// the read-only field properties still points at the old object afterwards.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralEXPANSIONDEGREE_A21563;
        /// <summary>
        /// This is the only AcpKeyField in the section. The Value setter for it further down trims
        /// its input and ignores blank text, which no other Value setter in this class does.
        /// </summary>
        private AcpBusinessLayer.AcpKeyField internalMicNoiseReductionProfileName_A22535;
        /// <summary>
        /// This field is declared as AcpField&lt;string&gt; but built as AcpStringField in both
        /// Init overloads, so callers of the public field property see only the
        /// AcpField&lt;string&gt; members. The same holds for the other five string fields.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> intMicNsRdGenDINCOUTPUTEQVECTOR_A37718;
        private AcpBusinessLayer.AcpField<string> intMicNsRdGenDINCEPVECTOR_A37719;
        /// <summary>
        /// The threshold fields from here through VADDETCOUNT, and MINGAIN, DINCABFSS and NBANDS
        /// after them, are all range fields with the 0 to 65535 pair and ShowHexValue turned on.
        /// That makes eleven fields, each with a HexUIValue property.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralRTHRESHDBQ8_A21572;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralVADDETTHRESHDBQ8_A21567;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralVADDETCOUNT_A21568;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralMINGAIN_A21562;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralDINCABFSS_A21564;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgGeneralNBANDS_A21573;
        /// <summary>
        /// This is the third string field built from an inline hex-digit literal. The three fields
        /// after it take their first argument from AcgResources instead.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> radErgoCfgGeneralMAXSVECTOR_A21565;
        /// <summary>
        /// This field and the next two have names ending in a bare number rather than the
        /// A-prefixed suffix used above. Each one gets its starting text from an AcgResources
        /// member.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676;
        private AcpBusinessLayer.AcpField<string> intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677;
        private AcpBusinessLayer.AcpField<string> intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678;
        /// <summary>
        /// These are the last five fields, all range fields with pairs narrower than 0 to 65535 and
        /// ShowHexValue set false. None of them has a HexUIValue property below.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField intMicNsRdGenRADIOPASSFILTERSTART_42679;
        private AcpBusinessLayer.AcpSimpleRangeField intMicNsRdGenRADIOSAMMIXMODE_42680;
        private AcpBusinessLayer.AcpSimpleRangeField intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681;
        private AcpBusinessLayer.AcpSimpleRangeField intMicNsRdGenRADIOHOTBEAMMIXRATE_42682;
        private AcpBusinessLayer.AcpSimpleRangeField intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683;


        #region Constructor

        /// <summary>
        /// Create the fields and setup UI ordering in the constructor
        /// </summary>
        public General(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Builds all twenty-three fields and the section settings before the constructor
            // returns. The parameterless Init is the one called, so AppInfoManager.DropOperation
            // plays no part here. The serialization constructor below does not call Init, so it
            // creates no fresh field objects and sets no Id from this class.
            this.Init();
            
        }

        /// <summary>
        /// Constructor via Data Serialization
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Create the fields and set their field name and id
        /// </summary>
        public override void Init()
        {
            // The first argument, 0, sits at the bottom of the 0 to 65535 pair passed after the
            // resource id. The trailing null, null, 0, 1 arguments are identical for all sixteen
            // range fields in this method.
            this.radErgoCfgGeneralEXPANSIONDEGREE_A21563 = new AcpBusinessLayer.AcpSimpleRangeField(0, this,"RadErgoCfgGeneralEXPANSIONDEGREE_A21563", AcgResources.ID_DWFEXPANSIONDEGREE, 0, 65535, null, null, 0, 1);
            // Every field in the section is opened to all users with this same setting. A field
            // that should be restricted would need a different value assigned at its own block.
            this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            // This field takes transfer position 13 in the run 12 to 34 used by the section's
            // fields. MINGAIN is built later in this method but holds 12, so statement order and
            // DataTransferOrder differ.
            this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.DataTransferOrder = 13;
            // Hex display is on for the eleven range fields that use the 0 to 65535 pair. It is
            // off for the five narrower range fields at the end of the method.
            this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.ShowHexValue = true;

            // The key field has no range pair and no hex flag. Its constructor takes the number 14
            // and the legacy title list instead. At DataTransferOrder 24 it sits between
            // MAXSVECTOR at 23 and the output vector at 25.
            this.internalMicNoiseReductionProfileName_A22535 = new AcpBusinessLayer.AcpKeyField(this,"InternalMicNoiseReductionProfileName_A22535", AcgResources.ID_RADIONOISEREDUCTIONPROFILENAME, 14, LegacyTitles.InternalMicNoiseReductionProfileName_A22535LegacyTitles);
            this.internalMicNoiseReductionProfileName_A22535.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.internalMicNoiseReductionProfileName_A22535.DataTransferOrder = 24;

            // Built from an inline hex-digit literal with 124 as the last argument. The validator
            // attached in SetConstraints has 124 in its name, so a change on either side should be
            // matched on the other.
            this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718 = new AcpBusinessLayer.AcpStringField(@"7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this,"IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
            this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.DataTransferOrder = 25;
            
            
            // Follows the pattern of the vector above, with 64 as the last argument, matched by
            // the 64 in its validator's name in SetConstraints. Its DataTransferOrder of 26
            // follows the output vector's 25.
            this.intMicNsRdGenDINCEPVECTOR_A37719 = new AcpBusinessLayer.AcpStringField(@"0200120000640000050000020000000000000000000000000000000000000000", this,"IntMicNsRdGenDINCEPVECTOR_A37719", AcgResources.ID_DINCEPVECTOR, 64);
            this.intMicNsRdGenDINCEPVECTOR_A37719.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenDINCEPVECTOR_A37719.DataTransferOrder = 26;
            
            
            // A range field with first argument 768 inside 0 to 65535, at transfer position 15.
            // Because ShowHexValue is set below, HexUIValue also offers this number, which is
            // 0x300 in hexadecimal.
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566 = new AcpBusinessLayer.AcpSimpleRangeField(768, this,"RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566", AcgResources.ID_HOTBEAMDETTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.DataTransferOrder = 15;
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.ShowHexValue = true;

            // First argument 6144, the same number the last field of this method receives, though
            // that field uses a 1 to 7680 pair. Transfer position 18 places this field after
            // VADDETTHRESH at 16 and VADDETCOUNT at 17.
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569 = new AcpBusinessLayer.AcpSimpleRangeField(6144, this,"RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569", AcgResources.ID_BADMICINACTIVETHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.DataTransferOrder = 18;
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.ShowHexValue = true;

            // First argument 2304 at transfer position 20. It follows SDIFF at 19 even though
            // SDIFF is built two blocks later.
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571 = new AcpBusinessLayer.AcpSimpleRangeField(2304, this,"RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571", AcgResources.ID_BADMICNDIFFTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.DataTransferOrder = 20;
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.ShowHexValue = true;

            // First argument 62976, the largest starting number in the section and still inside
            // the 0 to 65535 pair. Transfer position 21.
            this.radErgoCfgGeneralRTHRESHDBQ8_A21572 = new AcpBusinessLayer.AcpSimpleRangeField(62976, this,"RadErgoCfgGeneralRTHRESHDBQ8_A21572", AcgResources.ID_BADMICRTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralRTHRESHDBQ8_A21572.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralRTHRESHDBQ8_A21572.DataTransferOrder = 21;
            this.radErgoCfgGeneralRTHRESHDBQ8_A21572.ShowHexValue = true;

            // First argument 12800 at transfer position 19. It is created after NDIFF and RTHRESH
            // but ordered before both.
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570 = new AcpBusinessLayer.AcpSimpleRangeField(12800, this,"RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570", AcgResources.ID_BADMICSDIFFTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.DataTransferOrder = 19;
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.ShowHexValue = true;

            // First argument 1536 at transfer position 16, directly before VADDETCOUNT at 17.
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567 = new AcpBusinessLayer.AcpSimpleRangeField(1536, this,"RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567", AcgResources.ID_STATUSVADDETTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.DataTransferOrder = 16;
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.ShowHexValue = true;

            // First argument 9, with the same wide 0 to 65535 pair as the threshold fields around
            // it. Transfer position 17.
            this.radErgoCfgGeneralVADDETCOUNT_A21568 = new AcpBusinessLayer.AcpSimpleRangeField(9, this,"RadErgoCfgGeneralVADDETCOUNT_A21568", AcgResources.ID_STATUSVADDETCOUNT, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralVADDETCOUNT_A21568.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralVADDETCOUNT_A21568.DataTransferOrder = 17;
            this.radErgoCfgGeneralVADDETCOUNT_A21568.ShowHexValue = true;

            // First argument 8231 at transfer position 12, the lowest among the fields. It is the
            // twelfth field created here but comes first in the transfer numbering.
            this.radErgoCfgGeneralMINGAIN_A21562 = new AcpBusinessLayer.AcpSimpleRangeField(8231, this,"RadErgoCfgGeneralMINGAIN_A21562", AcgResources.ID_DWFMINGAIN, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralMINGAIN_A21562.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralMINGAIN_A21562.DataTransferOrder = 12;
            this.radErgoCfgGeneralMINGAIN_A21562.ShowHexValue = true;

            // First argument 819 at transfer position 14, between EXPANSIONDEGREE at 13 and
            // HOTBEAMDETTHRESH at 15.
            this.radErgoCfgGeneralDINCABFSS_A21564 = new AcpBusinessLayer.AcpSimpleRangeField(819, this,"RadErgoCfgGeneralDINCABFSS_A21564", AcgResources.ID_DINCABFSS, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralDINCABFSS_A21564.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralDINCABFSS_A21564.DataTransferOrder = 14;
            this.radErgoCfgGeneralDINCABFSS_A21564.ShowHexValue = true;

            // First argument 3 at transfer position 22. It is the last of the eleven hex-displayed
            // range fields in the transfer numbering.
            this.radErgoCfgGeneralNBANDS_A21573 = new AcpBusinessLayer.AcpSimpleRangeField(3, this,"RadErgoCfgGeneralNBANDS_A21573", AcgResources.ID_EWINDNBANDS, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralNBANDS_A21573.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralNBANDS_A21573.DataTransferOrder = 22;
            this.radErgoCfgGeneralNBANDS_A21573.ShowHexValue = true;

            // Inline hex-digit literal with 128 as the last argument. Its validator name in
            // SetConstraints says no less than 128, rather than equals to as for the two DINC
            // vectors.
            this.radErgoCfgGeneralMAXSVECTOR_A21565 = new AcpBusinessLayer.AcpStringField(@"13552A625CEB7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this,"RadErgoCfgGeneralMAXSVECTOR_A21565", AcgResources.ID_EWINDMAXSVECTOR, 128);
            this.radErgoCfgGeneralMAXSVECTOR_A21565.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.radErgoCfgGeneralMAXSVECTOR_A21565.DataTransferOrder = 23;
            
            
            // The first argument comes from AcgResources, not an inline literal, so the starting
            // text is changed there rather than here. The last argument 8 matches the EqualsTo8 in
            // the validator name set in SetConstraints.
            this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_BA00EC00, this,"IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTONOISEBOUNDSDBQ8,8);
            this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.DataTransferOrder = 27;
            
            
            // Same shape as the field above: a first argument from AcgResources, last argument 8,
            // and transfer position 28.
            this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_P_287A040C, this,"IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTOMINGAINVECTOR,8);
            this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.DataTransferOrder = 28;
            
            
            // First argument from AcgResources, and 4 as the last argument, the smallest of the
            // six string fields. It is matched by the 4 in its validator's name.
            this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_P_000A, this,"IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTORELAXATIONBOUNDS,4);
            this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.DataTransferOrder = 29;
            
            
            // The first range field with a pair other than 0 to 65535: here 1 and 3999, around a
            // first argument of 1750. ShowHexValue is false, so this field has no HexUIValue
            // property.
            this.intMicNsRdGenRADIOPASSFILTERSTART_42679 = new AcpBusinessLayer.AcpSimpleRangeField(1750, this,"IntMicNsRdGenRADIOPASSFILTERSTART_42679", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOPASSFILTERSTART, 1, 3999, null, null, 0, 1);
            this.intMicNsRdGenRADIOPASSFILTERSTART_42679.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOPASSFILTERSTART_42679.DataTransferOrder = 30;
            this.intMicNsRdGenRADIOPASSFILTERSTART_42679.ShowHexValue = false;

            // The pair is 0 to 2 with first argument 0, so only three whole values lie inside it:
            // 0, 1 and 2.
            this.intMicNsRdGenRADIOSAMMIXMODE_42680 = new AcpBusinessLayer.AcpSimpleRangeField(0, this,"IntMicNsRdGenRADIOSAMMIXMODE_42680", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMMIXMODE, 0, 2, null, null, 0, 1);
            this.intMicNsRdGenRADIOSAMMIXMODE_42680.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOSAMMIXMODE_42680.DataTransferOrder = 31;
            this.intMicNsRdGenRADIOSAMMIXMODE_42680.ShowHexValue = false;

            // Shares the 1 to 3999 pair with PASSFILTERSTART but starts at 1000. Transfer position
            // 32.
            this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681 = new AcpBusinessLayer.AcpSimpleRangeField(1000, this,"IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMCUTOVERFREQUENCY, 1, 3999, null, null, 0, 1);
            this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.DataTransferOrder = 32;
            this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.ShowHexValue = false;

            // Pair 1 to 250 with first argument 25, at transfer position 33.
            this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682 = new AcpBusinessLayer.AcpSimpleRangeField(25, this,"IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMIXRATE, 1, 250, null, null, 0, 1);
            this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.DataTransferOrder = 33;
            this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.ShowHexValue = false;

            // Pair 1 to 7680 with first argument 6144, which is 1536 below the top of the pair.
            // Transfer position 34, the last in the section.
            this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683 = new AcpBusinessLayer.AcpSimpleRangeField(6144, this,"IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMAXATTENUATIONDBQ8, 1, 7680, null, null, 0, 1);
            this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
            this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.DataTransferOrder = 34;
            this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.ShowHexValue = false;


            // These section-level settings are written after every field exists. The Init overload
            // below repeats the same four assignments, so a change to the name, the Id 10202, the
            // UI name or the order must be made in both places.
            this.FeatureSectionName = "General";
            this.Id = 10202;
            this.UIName = AcgResources.ID_GENERAL;

            // Position 1 belongs to the section itself and is separate from the 12 to 34 numbers
            // its fields carry.
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Create the fields from producer fields and set their field name and id
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // Fields are rebuilt only when the drop flag is on and a list was given. With the flag
            // off or a null list, no field object is touched, and only the section settings after
            // this block are written. An empty list likewise rebuilds nothing.
            if(SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains uses the default string equality, which is ordinal and case
                // sensitive. An entry must therefore match the name string passed to the field's
                // constructor exactly, and a differently cased entry leaves the field as it was.
                // Duplicate entries change nothing.
                if(producerFields.Contains("RadErgoCfgGeneralEXPANSIONDEGREE_A21563"))
                {
                    // This call omits the 0 and 65535 pair that the parameterless Init passes
                    // after the resource id. The limits then come from whatever that shorter
                    // constructor applies. The other settings in this block match the other Init.
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A21563 = new AcpBusinessLayer.AcpSimpleRangeField(0, this,"RadErgoCfgGeneralEXPANSIONDEGREE_A21563", AcgResources.ID_DWFEXPANSIONDEGREE, null, null, 0, 1);
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.DataTransferOrder = 13;
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.ShowHexValue = true;
                }
                // A field whose name is missing from the list keeps its previous object, or stays
                // null if the parameterless Init never ran on this instance. Any later call
                // through that field's forwarding properties then has nothing to forward to.
                if(producerFields.Contains("InternalMicNoiseReductionProfileName_A22535"))
                {
                    // Rebuilt with exactly the arguments used in the parameterless Init. The key
                    // field's constructor takes no range pair on either path, so nothing differs
                    // for it.
                    this.internalMicNoiseReductionProfileName_A22535 = new AcpBusinessLayer.AcpKeyField(this,"InternalMicNoiseReductionProfileName_A22535", AcgResources.ID_RADIONOISEREDUCTIONPROFILENAME, 14, LegacyTitles.InternalMicNoiseReductionProfileName_A22535LegacyTitles);
                    this.internalMicNoiseReductionProfileName_A22535.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.internalMicNoiseReductionProfileName_A22535.DataTransferOrder = 24;
                }
                if(producerFields.Contains("IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718"))
                {
                    // String fields use the same constructor and arguments on both paths. A
                    // rebuilt string field is a new object, so the IsValid delegate that
                    // SetConstraints gave the old one does not carry over; SetConstraints has to
                    // run again after this method.
                    this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718 = new AcpBusinessLayer.AcpStringField(@"7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this,"IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
                    this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.DataTransferOrder = 25;
                }
                if(producerFields.Contains("IntMicNsRdGenDINCEPVECTOR_A37719"))
                {
                    // Identical to its counterpart in the parameterless Init, so the 64 here and
                    // the validator name in SetConstraints still need to agree.
                    this.intMicNsRdGenDINCEPVECTOR_A37719 = new AcpBusinessLayer.AcpStringField(@"0200120000640000050000020000000000000000000000000000000000000000", this,"IntMicNsRdGenDINCEPVECTOR_A37719", AcgResources.ID_DINCEPVECTOR, 64);
                    this.intMicNsRdGenDINCEPVECTOR_A37719.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenDINCEPVECTOR_A37719.DataTransferOrder = 26;
                }
                if(producerFields.Contains("RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566"))
                {
                    // As with every range field on this path, the pair after the resource id is
                    // left out, here 0 and 65535. The first argument 768 and transfer position 15
                    // are unchanged.
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566 = new AcpBusinessLayer.AcpSimpleRangeField(768, this,"RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566", AcgResources.ID_HOTBEAMDETTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.DataTransferOrder = 15;
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569"))
                {
                    // Starts from 6144 like its counterpart in the other Init. Only the limits
                    // pair is absent.
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569 = new AcpBusinessLayer.AcpSimpleRangeField(6144, this,"RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569", AcgResources.ID_BADMICINACTIVETHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.DataTransferOrder = 18;
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571"))
                {
                    // Keeps transfer position 20, so a rebuilt field takes the same transfer slot
                    // it had before.
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571 = new AcpBusinessLayer.AcpSimpleRangeField(2304, this,"RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571", AcgResources.ID_BADMICNDIFFTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.DataTransferOrder = 20;
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralRTHRESHDBQ8_A21572"))
                {
                    // Starts at 62976 and keeps position 21. The two Init paths agree on every
                    // DataTransferOrder value.
                    this.radErgoCfgGeneralRTHRESHDBQ8_A21572 = new AcpBusinessLayer.AcpSimpleRangeField(62976, this,"RadErgoCfgGeneralRTHRESHDBQ8_A21572", AcgResources.ID_BADMICRTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralRTHRESHDBQ8_A21572.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralRTHRESHDBQ8_A21572.DataTransferOrder = 21;
                    this.radErgoCfgGeneralRTHRESHDBQ8_A21572.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570"))
                {
                    // SDIFF is rebuilt with 12800 and position 19, the same values the
                    // parameterless Init used.
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570 = new AcpBusinessLayer.AcpSimpleRangeField(12800, this,"RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570", AcgResources.ID_BADMICSDIFFTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.DataTransferOrder = 19;
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567"))
                {
                    // VADDETTHRESH keeps 1536 and position 16 here.
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567 = new AcpBusinessLayer.AcpSimpleRangeField(1536, this,"RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567", AcgResources.ID_STATUSVADDETTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.DataTransferOrder = 16;
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralVADDETCOUNT_A21568"))
                {
                    // VADDETCOUNT keeps first argument 9 and position 17. As elsewhere on this
                    // path, no limits pair is passed.
                    this.radErgoCfgGeneralVADDETCOUNT_A21568 = new AcpBusinessLayer.AcpSimpleRangeField(9, this,"RadErgoCfgGeneralVADDETCOUNT_A21568", AcgResources.ID_STATUSVADDETCOUNT, null, null, 0, 1);
                    this.radErgoCfgGeneralVADDETCOUNT_A21568.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralVADDETCOUNT_A21568.DataTransferOrder = 17;
                    this.radErgoCfgGeneralVADDETCOUNT_A21568.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralMINGAIN_A21562"))
                {
                    // MINGAIN keeps 8231 and the lowest position, 12, and still shows hex.
                    this.radErgoCfgGeneralMINGAIN_A21562 = new AcpBusinessLayer.AcpSimpleRangeField(8231, this,"RadErgoCfgGeneralMINGAIN_A21562", AcgResources.ID_DWFMINGAIN, null, null, 0, 1);
                    this.radErgoCfgGeneralMINGAIN_A21562.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralMINGAIN_A21562.DataTransferOrder = 12;
                    this.radErgoCfgGeneralMINGAIN_A21562.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralDINCABFSS_A21564"))
                {
                    // DINCABFSS keeps 819 and position 14.
                    this.radErgoCfgGeneralDINCABFSS_A21564 = new AcpBusinessLayer.AcpSimpleRangeField(819, this,"RadErgoCfgGeneralDINCABFSS_A21564", AcgResources.ID_DINCABFSS, null, null, 0, 1);
                    this.radErgoCfgGeneralDINCABFSS_A21564.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralDINCABFSS_A21564.DataTransferOrder = 14;
                    this.radErgoCfgGeneralDINCABFSS_A21564.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralNBANDS_A21573"))
                {
                    // NBANDS keeps first argument 3 and position 22.
                    this.radErgoCfgGeneralNBANDS_A21573 = new AcpBusinessLayer.AcpSimpleRangeField(3, this,"RadErgoCfgGeneralNBANDS_A21573", AcgResources.ID_EWINDNBANDS, null, null, 0, 1);
                    this.radErgoCfgGeneralNBANDS_A21573.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralNBANDS_A21573.DataTransferOrder = 22;
                    this.radErgoCfgGeneralNBANDS_A21573.ShowHexValue = true;
                }
                if(producerFields.Contains("RadErgoCfgGeneralMAXSVECTOR_A21565"))
                {
                    // Rebuilt with the same literal and 128 as before. The NoLessThan validator
                    // has to be attached again by SetConstraints, as for the other rebuilt string
                    // fields.
                    this.radErgoCfgGeneralMAXSVECTOR_A21565 = new AcpBusinessLayer.AcpStringField(@"13552A625CEB7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this,"RadErgoCfgGeneralMAXSVECTOR_A21565", AcgResources.ID_EWINDMAXSVECTOR, 128);
                    this.radErgoCfgGeneralMAXSVECTOR_A21565.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.radErgoCfgGeneralMAXSVECTOR_A21565.DataTransferOrder = 23;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676"))
                {
                    // Takes its starting text from the same AcgResources member as the other Init,
                    // so both paths pick up a change made there.
                    this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_BA00EC00, this,"IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTONOISEBOUNDSDBQ8,8);
                    this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.DataTransferOrder = 27;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677"))
                {
                    // Also sourced from AcgResources, with last argument 8 and transfer position
                    // 28, matching the parameterless path.
                    this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_P_287A040C, this,"IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTOMINGAINVECTOR,8);
                    this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.DataTransferOrder = 28;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678"))
                {
                    // Rebuilt with last argument 4 and position 29, matching the parameterless
                    // path.
                    this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678 = new AcpBusinessLayer.AcpStringField(AcgResources.ID_P_000A, this,"IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTORELAXATIONBOUNDS,4);
                    this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.DataTransferOrder = 29;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOPASSFILTERSTART_42679"))
                {
                    // The 1 and 3999 pair is absent on this path as well. The narrow limits that
                    // the parameterless Init gives this field are therefore not passed here.
                    this.intMicNsRdGenRADIOPASSFILTERSTART_42679 = new AcpBusinessLayer.AcpSimpleRangeField(1750, this,"IntMicNsRdGenRADIOPASSFILTERSTART_42679", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOPASSFILTERSTART, null, null, 0, 1);
                    this.intMicNsRdGenRADIOPASSFILTERSTART_42679.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOPASSFILTERSTART_42679.DataTransferOrder = 30;
                    this.intMicNsRdGenRADIOPASSFILTERSTART_42679.ShowHexValue = false;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOSAMMIXMODE_42680"))
                {
                    // Mix mode loses its 0 to 2 pair on this path. The first argument 0 and
                    // position 31 stay as they were.
                    this.intMicNsRdGenRADIOSAMMIXMODE_42680 = new AcpBusinessLayer.AcpSimpleRangeField(0, this,"IntMicNsRdGenRADIOSAMMIXMODE_42680", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMMIXMODE, null, null, 0, 1);
                    this.intMicNsRdGenRADIOSAMMIXMODE_42680.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOSAMMIXMODE_42680.DataTransferOrder = 31;
                    this.intMicNsRdGenRADIOSAMMIXMODE_42680.ShowHexValue = false;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681"))
                {
                    // Keeps first argument 1000 and position 32 but not its 1 to 3999 pair.
                    this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681 = new AcpBusinessLayer.AcpSimpleRangeField(1000, this,"IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMCUTOVERFREQUENCY, null, null, 0, 1);
                    this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.DataTransferOrder = 32;
                    this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.ShowHexValue = false;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682"))
                {
                    // Keeps 25 and position 33 but not its 1 to 250 pair.
                    this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682 = new AcpBusinessLayer.AcpSimpleRangeField(25, this,"IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMIXRATE, null, null, 0, 1);
                    this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.DataTransferOrder = 33;
                    this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.ShowHexValue = false;
                }
                if(producerFields.Contains("IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683"))
                {
                    // Keeps 6144 and position 34 but not its 1 to 7680 pair. ShowHexValue stays
                    // false, as in the other Init.
                    this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683 = new AcpBusinessLayer.AcpSimpleRangeField(6144, this,"IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683", AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMAXATTENUATIONDBQ8, null, null, 0, 1);
                    this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.DifferentiatedUserView = DifferentiatedUserViewType.AllUsersHaveAccess;
                    this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.DataTransferOrder = 34;
                    this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.ShowHexValue = false;
                }
            }
            // Runs whether or not any field was rebuilt. A call with DropOperation off still
            // resets the section name, Id, UI name and order.
            this.FeatureSectionName = "General";
            this.Id = 10202;
            this.UIName = AcgResources.ID_GENERAL;

            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Populate field references
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Set to null field references
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Set the constraints
        /// </summary>
        public override void SetConstraints()
        {
            // Each line replaces a field's IsValid delegate with a member of
            // InternalMicNoiseReductionProfileConstraints. All six targets are string fields; no
            // range field and not the key field gets one here. A field that is still null at this
            // point throws, so Init must have built all six first.
            this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.IsValid = InternalMicNoiseReductionProfileConstraints.ConIntMicDincOutputEqVectorLengthEqualsTo124;
            // Validator named for 64, matching the 64 passed when this field is built.
            this.intMicNsRdGenDINCEPVECTOR_A37719.IsValid = InternalMicNoiseReductionProfileConstraints.ConIntMicDincEPVectorLengthEqualsTo64;
            // The only validator in this method that is named as a lower bound rather than an
            // exact match.
            this.radErgoCfgGeneralMAXSVECTOR_A21565.IsValid = InternalMicNoiseReductionProfileConstraints.ConIntMicMaxVectorsLengthNoLessThan128;
            // Named for 8, the last argument this field receives in both Init overloads.
            this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.IsValid = InternalMicNoiseReductionProfileConstraints.ConRADAUTONSBDSDBQ8LengthEqualsTo8;
            // Also named for 8, which pairs with the AUTOMINGAINVECTOR construction.
            this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.IsValid = InternalMicNoiseReductionProfileConstraints.ConRADAUTOMINGAINVCTLengthEqualsTo8;
            // Named for 4, matching the smallest last argument among the string fields.
            this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.IsValid = InternalMicNoiseReductionProfileConstraints.ConRADAUTORELAXTIONBDSEqualsTo4;
        }

        /// <summary>
        /// Setup dependencies
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Indicates if this Feature Section has any changes that need to be saved
        /// </summary>
        public bool HasDiffs
        {
            // Returns the section's own _HasDiffs member from the base class. Each field also
            // keeps its own _HasDiffs, read by the per-field HasDiffs properties below. This
            // getter reads only the section's flag and combines nothing itself.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Integer view of EXPANSIONDEGREE. Reads and writes go straight to the field's Value, so
        /// any limit checking is whatever the field class does on assignment.
        /// </summary>
        public int RadErgoCfgGeneralEXPANSIONDEGREE_A21563Value
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Value; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Value = value; }
        }
        /// <summary>
        /// Returns the live field object, not a copy. Callers can change it directly, and the
        /// reference goes stale once Init replaces the field.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralEXPANSIONDEGREE_A21563
        {
            get { return radErgoCfgGeneralEXPANSIONDEGREE_A21563; }
        }
        /// <summary>
        /// Display text of the value as the field exposes it. Setting it hands the text to the
        /// field's own UIValue setter; this class adds no conversion.
        /// </summary>
        public string RadErgoCfgGeneralEXPANSIONDEGREE_A21563_UIValue
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.UIValue; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.UIValue = value; }
        }
        /// <summary>
        /// Hexadecimal text of the value. Only the eleven range fields built with ShowHexValue true
        /// have this property.
        /// </summary>
        public String RadErgoCfgGeneralEXPANSIONDEGREE_A21563_HexUIValue
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HexUIValue; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HexUIValue = value; }
        }
        /// <summary>
        /// Internal, so only this assembly can move the lower limit at run time. It writes straight
        /// into the field, and the next parameterless Init replaces it with the constructor's
        /// value.
        /// </summary>
        internal Int32 RadErgoCfgGeneralEXPANSIONDEGREE_A21563Min
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Min; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Min = value; }
        }

        /// <summary>
        /// Upper limit, forwarded the same way. After the parameterless Init it holds whatever the
        /// field made of the 65535 passed as the second number of the pair.
        /// </summary>
        internal Int32 RadErgoCfgGeneralEXPANSIONDEGREE_A21563Max
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Max; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Max = value; }
        }

        /// <summary>
        /// Maps onto the field's StepSize member, not a member called Step.
        /// </summary>
        internal Int32 RadErgoCfgGeneralEXPANSIONDEGREE_A21563Step
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.StepSize; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.StepSize = value; }
        }

        /// <summary>
        /// Forwards the field's Applicable flag. This class never sets it, so its value comes from
        /// the field class or from other callers.
        /// </summary>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_Applicable
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Applicable; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Applicable = value; }
        }
        /// <summary>
        /// A stored bool on the field, separate from the IsValid delegate members assigned in
        /// SetConstraints. Writing it here sets the flag directly without running any check.
        /// </summary>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_Valid
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Valid; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Valid = value; }
        }
        /// <summary>
        /// Visibility flag, forwarded unchanged. The internal HiddenStatic and HiddenDynamic flags
        /// below are further, separate members.
        /// </summary>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_Visible
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Visible; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Visible = value; }
        }
        /// <summary>
        /// Editability flag, forwarded unchanged. This class never sets it, just as it never sets
        /// Visible.
        /// </summary>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_Editable
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Editable; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.Editable = value;  }
        }
         /// <summary>
         /// Getter only: returns the field's UIName. There is no setter, so the label can change
         /// only through the field object.
         /// </summary>
         internal string RadErgoCfgGeneralEXPANSIONDEGREE_A21563_UILabel
        {
            get{ return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.UIName; }
        }
        /// <summary>
        /// One of two separate hide flags on the field, both internal to this assembly. This class
        /// assigns neither of them.
        /// </summary>
        internal bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_HiddenStatic
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HiddenStatic; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HiddenStatic = value; }
        }
        /// <summary>
        /// The second hide flag, forwarded like the first. Reading one says nothing about the
        /// other.
        /// </summary>
        internal bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HiddenDynamic; }
            set { this.radErgoCfgGeneralEXPANSIONDEGREE_A21563.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for this field alone, read from its _HasDiffs member. The section-level
        /// HasDiffs above does not read it.
        /// </summary>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A21563_HasDiffs
        {
            get { return this.radErgoCfgGeneralEXPANSIONDEGREE_A21563._HasDiffs; }
        }
        /// <summary>
        /// Key name of the profile, read unchanged from the key field.
        /// </summary>
        public string InternalMicNoiseReductionProfileName_A22535Value
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Value; }
            set
            {
                // The null-conditional operator turns a null input into a null updatedValue
                // instead of throwing. For example, "  Quiet  " becomes "Quiet".
                string updatedValue = value?.Trim();
                // Null, empty or all-space input ends up empty after trimming and is ignored, so
                // the previous name stays in place.
                if(!string.IsNullOrEmpty(updatedValue))
                {
                    this.internalMicNoiseReductionProfileName_A22535.Value = updatedValue;

                }
            }
        }
        /// <summary>
        /// Unlike the Value setter above, this setter writes the text as given, so surrounding
        /// spaces or an empty string reach the key field through this path. The getter also returns
        /// Value, because the key field has no separate UIValue here.
        /// </summary>
        public string InternalMicNoiseReductionProfileName_A22535_UIValue
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Value; }
            set { this.internalMicNoiseReductionProfileName_A22535.Value = value; }
        }
        /// <summary>
        /// Returns the key field object itself. A caller that writes Value on it directly also
        /// skips the trimming done in the Value setter above.
        /// </summary>
        public AcpBusinessLayer.AcpKeyField InternalMicNoiseReductionProfileName_A22535
        {
            get { return internalMicNoiseReductionProfileName_A22535; }
        }

        /// <summary>
        /// The key field's Applicable, Valid, Visible and Editable flags below forward in the same
        /// way as for the range fields.
        /// </summary>
        public bool InternalMicNoiseReductionProfileName_A22535_Applicable
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Applicable; }
            set { this.internalMicNoiseReductionProfileName_A22535.Applicable = value; }
        }
        public bool InternalMicNoiseReductionProfileName_A22535_Valid
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Valid; }
            set { this.internalMicNoiseReductionProfileName_A22535.Valid = value; }
        }
        public bool InternalMicNoiseReductionProfileName_A22535_Visible
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Visible; }
            set { this.internalMicNoiseReductionProfileName_A22535.Visible = value; }
        }
        public bool InternalMicNoiseReductionProfileName_A22535_Editable
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.Editable; }
            set { this.internalMicNoiseReductionProfileName_A22535.Editable = value;  }
        }
         /// <summary>
         /// Label of the key field, from the same UIName member the other fields use.
         /// </summary>
         internal string InternalMicNoiseReductionProfileName_A22535_UILabel
        {
            get{ return this.internalMicNoiseReductionProfileName_A22535.UIName; }
        }
        internal bool InternalMicNoiseReductionProfileName_A22535_HiddenStatic
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.HiddenStatic; }
            set { this.internalMicNoiseReductionProfileName_A22535.HiddenStatic = value; }
        }
        internal bool InternalMicNoiseReductionProfileName_A22535_HiddenDynamic
        {
            get { return this.internalMicNoiseReductionProfileName_A22535.HiddenDynamic; }
            set { this.internalMicNoiseReductionProfileName_A22535.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for the key field only.
        /// </summary>
        public bool InternalMicNoiseReductionProfileName_A22535_HasDiffs
        {
            get { return this.internalMicNoiseReductionProfileName_A22535._HasDiffs; }
        }
        /// <summary>
        /// Text of the output vector, passed through unchanged in both directions. No length check
        /// runs in this setter; the validator attached in SetConstraints lives on the field.
        /// </summary>
        public string IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718Value
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Value; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Value = value; }
        }
        /// <summary>
        /// Exposed as AcpField&lt;string&gt;, although the object is an AcpStringField.
        /// </summary>
        public AcpBusinessLayer.AcpField<string> IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718
        {
            get { return intMicNsRdGenDINCOUTPUTEQVECTOR_A37718; }
        }
        /// <summary>
        /// String fields have no UIValue of their own here, so this getter and setter mirror the
        /// Value property exactly.
        /// </summary>
        public string IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_UIValue
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Value; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Value = value; }
        }
        public bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_Applicable
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Applicable; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Applicable = value; }
        }
        /// <summary>
        /// Stored validity flag of the output vector, separate from its IsValid delegate.
        /// </summary>
        public bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_Valid
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Valid; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Valid = value; }
        }
        public bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_Visible
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Visible; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Visible = value; }
        }
        public bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_Editable
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Editable; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.Editable = value;  }
        }
         /// <summary>
         /// Label text of the output vector, read from the field's UIName.
         /// </summary>
         internal string IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_UILabel
        {
            get{ return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.UIName; }
        }
        internal bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_HiddenStatic
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.HiddenStatic; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_HiddenDynamic
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.HiddenDynamic; }
            set { this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for the output vector alone.
        /// </summary>
        public bool IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718_HasDiffs
        {
            get { return this.intMicNsRdGenDINCOUTPUTEQVECTOR_A37718._HasDiffs; }
        }
        /// <summary>
        /// Text of the DINCEP vector, forwarded with no trimming or length check.
        /// </summary>
        public string IntMicNsRdGenDINCEPVECTOR_A37719Value
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Value; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Value = value; }
        }
        public AcpBusinessLayer.AcpField<string> IntMicNsRdGenDINCEPVECTOR_A37719
        {
            get { return intMicNsRdGenDINCEPVECTOR_A37719; }
        }
        /// <summary>
        /// Mirrors Value, like the other string fields' UIValue properties.
        /// </summary>
        public string IntMicNsRdGenDINCEPVECTOR_A37719_UIValue
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Value; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Value = value; }
        }
        public bool IntMicNsRdGenDINCEPVECTOR_A37719_Applicable
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Applicable; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Applicable = value; }
        }
        public bool IntMicNsRdGenDINCEPVECTOR_A37719_Valid
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Valid; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Valid = value; }
        }
        public bool IntMicNsRdGenDINCEPVECTOR_A37719_Visible
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Visible; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Visible = value; }
        }
        public bool IntMicNsRdGenDINCEPVECTOR_A37719_Editable
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.Editable; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.Editable = value;  }
        }
         /// <summary>
         /// Label of the DINCEP vector; there is no setter.
         /// </summary>
         internal string IntMicNsRdGenDINCEPVECTOR_A37719_UILabel
        {
            get{ return this.intMicNsRdGenDINCEPVECTOR_A37719.UIName; }
        }
        internal bool IntMicNsRdGenDINCEPVECTOR_A37719_HiddenStatic
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.HiddenStatic; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenDINCEPVECTOR_A37719_HiddenDynamic
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719.HiddenDynamic; }
            set { this.intMicNsRdGenDINCEPVECTOR_A37719.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for the DINCEP vector only.
        /// </summary>
        public bool IntMicNsRdGenDINCEPVECTOR_A37719_HasDiffs
        {
            get { return this.intMicNsRdGenDINCEPVECTOR_A37719._HasDiffs; }
        }
        /// <summary>
        /// Integer view of HOTBEAMDETTHRESH, 768 after the parameterless Init until something
        /// changes it.
        /// </summary>
        public int RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566Value
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Value; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566
        {
            get { return radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566; }
        }
        /// <summary>
        /// Display text of HOTBEAMDETTHRESH, handled by the field's UIValue member.
        /// </summary>
        public string RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_UIValue
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.UIValue; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.UIValue = value; }
        }
        /// <summary>
        /// Hex text of HOTBEAMDETTHRESH. ShowHexValue was set true for it in both Init overloads.
        /// </summary>
        public String RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_HexUIValue
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HexUIValue; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of HOTBEAMDETTHRESH. It can differ between objects built by the two Init
        /// paths, since only the parameterless one passes 0 and 65535.
        /// </summary>
        internal Int32 RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566Min
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Min; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Min = value; }
        }

        /// <summary>
        /// Upper limit of HOTBEAMDETTHRESH, forwarded like the lower one.
        /// </summary>
        internal Int32 RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566Max
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Max; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Max = value; }
        }

        /// <summary>
        /// Step of HOTBEAMDETTHRESH, read from StepSize.
        /// </summary>
        internal Int32 RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566Step
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.StepSize; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.StepSize = value; }
        }

        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_Applicable
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Applicable; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Applicable = value; }
        }
        /// <summary>
        /// Stored validity flag of HOTBEAMDETTHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_Valid
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Valid; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Valid = value; }
        }
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_Visible
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Visible; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Visible = value; }
        }
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_Editable
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Editable; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.Editable = value;  }
        }
         internal string RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_UILabel
        {
            get{ return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.UIName; }
        }
        internal bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_HiddenStatic
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HiddenStatic; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HiddenDynamic; }
            set { this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for HOTBEAMDETTHRESH alone.
        /// </summary>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566_HasDiffs
        {
            get { return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566._HasDiffs; }
        }
        /// <summary>
        /// Integer view of INACTIVETHRESH, starting from 6144 on both Init paths.
        /// </summary>
        public int RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569Value
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Value; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569
        {
            get { return radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569; }
        }
        public string RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_UIValue
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.UIValue; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.UIValue = value; }
        }
        /// <summary>
        /// Hex text of INACTIVETHRESH, one of the eleven fields with ShowHexValue on.
        /// </summary>
        public String RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_HexUIValue
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HexUIValue; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of INACTIVETHRESH; writing it bypasses any Init and stays until the next
        /// Init replaces the field.
        /// </summary>
        internal Int32 RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569Min
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Min; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Min = value; }
        }

        /// <summary>
        /// Upper limit of INACTIVETHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569Max
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Max; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Max = value; }
        }

        /// <summary>
        /// Step of INACTIVETHRESH, read from the field's StepSize.
        /// </summary>
        internal Int32 RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569Step
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.StepSize; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.StepSize = value; }
        }

        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_Applicable
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Applicable; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Applicable = value; }
        }
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_Valid
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Valid; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Valid = value; }
        }
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_Visible
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Visible; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Visible = value; }
        }
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_Editable
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Editable; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.Editable = value;  }
        }
         internal string RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_UILabel
        {
            get{ return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.UIName; }
        }
        internal bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_HiddenStatic
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HiddenStatic; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HiddenDynamic; }
            set { this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for INACTIVETHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569_HasDiffs
        {
            get { return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A21569._HasDiffs; }
        }
        /// <summary>
        /// Integer view of NDIFFTHRESH, starting from 2304.
        /// </summary>
        public int RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571Value
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Value; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571
        {
            get { return radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571; }
        }
        public string RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_UIValue
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.UIValue; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.UIValue = value; }
        }
        /// <summary>
        /// Hex text of NDIFFTHRESH.
        /// </summary>
        public String RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_HexUIValue
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HexUIValue; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of NDIFFTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571Min
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Min; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Min = value; }
        }

        /// <summary>
        /// Upper limit of NDIFFTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571Max
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Max; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571Step
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.StepSize; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.StepSize = value; }
        }

        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_Applicable
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Applicable; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Applicable = value; }
        }
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_Valid
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Valid; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Valid = value; }
        }
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_Visible
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Visible; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Visible = value; }
        }
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_Editable
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Editable; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.Editable = value;  }
        }
         internal string RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_UILabel
        {
            get{ return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.UIName; }
        }
        internal bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_HiddenStatic
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HiddenStatic; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HiddenDynamic; }
            set { this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for NDIFFTHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571_HasDiffs
        {
            get { return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A21571._HasDiffs; }
        }
        /// <summary>
        /// Integer view of RTHRESH, starting from 62976.
        /// </summary>
        public int RadErgoCfgGeneralRTHRESHDBQ8_A21572Value
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Value; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralRTHRESHDBQ8_A21572
        {
            get { return radErgoCfgGeneralRTHRESHDBQ8_A21572; }
        }
        public string RadErgoCfgGeneralRTHRESHDBQ8_A21572_UIValue
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.UIValue; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.UIValue = value; }
        }
        /// <summary>
        /// Hex text of RTHRESH.
        /// </summary>
        public String RadErgoCfgGeneralRTHRESHDBQ8_A21572_HexUIValue
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HexUIValue; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of RTHRESH; after the parameterless Init the first value 62976 lies inside
        /// the pair passed there.
        /// </summary>
        internal Int32 RadErgoCfgGeneralRTHRESHDBQ8_A21572Min
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Min; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Min = value; }
        }

        /// <summary>
        /// Upper limit of RTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralRTHRESHDBQ8_A21572Max
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Max; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralRTHRESHDBQ8_A21572Step
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.StepSize; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.StepSize = value; }
        }

        public bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_Applicable
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Applicable; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Applicable = value; }
        }
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_Valid
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Valid; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Valid = value; }
        }
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_Visible
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Visible; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Visible = value; }
        }
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_Editable
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Editable; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.Editable = value;  }
        }
         internal string RadErgoCfgGeneralRTHRESHDBQ8_A21572_UILabel
        {
            get{ return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.UIName; }
        }
        internal bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_HiddenStatic
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HiddenStatic; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HiddenDynamic; }
            set { this.radErgoCfgGeneralRTHRESHDBQ8_A21572.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for RTHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A21572_HasDiffs
        {
            get { return this.radErgoCfgGeneralRTHRESHDBQ8_A21572._HasDiffs; }
        }
        /// <summary>
        /// Integer view of SDIFFTHRESH, starting from 12800.
        /// </summary>
        public int RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570Value
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Value; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570
        {
            get { return radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570; }
        }
        public string RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_UIValue
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.UIValue; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.UIValue = value; }
        }
        /// <summary>
        /// Hex text of SDIFFTHRESH.
        /// </summary>
        public String RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_HexUIValue
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HexUIValue; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of SDIFFTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570Min
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Min; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Min = value; }
        }

        /// <summary>
        /// Upper limit of SDIFFTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570Max
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Max; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570Step
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.StepSize; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.StepSize = value; }
        }

        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_Applicable
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Applicable; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Applicable = value; }
        }
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_Valid
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Valid; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Valid = value; }
        }
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_Visible
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Visible; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Visible = value; }
        }
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_Editable
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Editable; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.Editable = value;  }
        }
         internal string RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_UILabel
        {
            get{ return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.UIName; }
        }
        internal bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_HiddenStatic
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HiddenStatic; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HiddenDynamic; }
            set { this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for SDIFFTHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570_HasDiffs
        {
            get { return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A21570._HasDiffs; }
        }
        /// <summary>
        /// Integer view of VADDETTHRESH, starting from 1536.
        /// </summary>
        public int RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567Value
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Value; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567
        {
            get { return radErgoCfgGeneralVADDETTHRESHDBQ8_A21567; }
        }
        public string RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_UIValue
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.UIValue; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.UIValue = value; }
        }
        /// <summary>
        /// Hex text of VADDETTHRESH.
        /// </summary>
        public String RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_HexUIValue
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HexUIValue; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of VADDETTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567Min
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Min; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Min = value; }
        }

        /// <summary>
        /// Upper limit of VADDETTHRESH.
        /// </summary>
        internal Int32 RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567Max
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Max; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567Step
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.StepSize; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.StepSize = value; }
        }

        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_Applicable
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Applicable; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Applicable = value; }
        }
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_Valid
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Valid; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Valid = value; }
        }
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_Visible
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Visible; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Visible = value; }
        }
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_Editable
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Editable; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.Editable = value;  }
        }
         internal string RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_UILabel
        {
            get{ return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.UIName; }
        }
        internal bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_HiddenStatic
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HiddenStatic; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HiddenDynamic; }
            set { this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for VADDETTHRESH.
        /// </summary>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567_HasDiffs
        {
            get { return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A21567._HasDiffs; }
        }
        /// <summary>
        /// Integer view of VADDETCOUNT, starting from 9. This count is held in the same kind of
        /// field, with the same wide pair, as the thresholds.
        /// </summary>
        public int RadErgoCfgGeneralVADDETCOUNT_A21568Value
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Value; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralVADDETCOUNT_A21568
        {
            get { return radErgoCfgGeneralVADDETCOUNT_A21568; }
        }
        public string RadErgoCfgGeneralVADDETCOUNT_A21568_UIValue
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.UIValue; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.UIValue = value; }
        }
        /// <summary>
        /// Hex text of VADDETCOUNT, offered because ShowHexValue is on for it too.
        /// </summary>
        public String RadErgoCfgGeneralVADDETCOUNT_A21568_HexUIValue
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.HexUIValue; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of VADDETCOUNT.
        /// </summary>
        internal Int32 RadErgoCfgGeneralVADDETCOUNT_A21568Min
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Min; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Min = value; }
        }

        /// <summary>
        /// Upper limit of VADDETCOUNT.
        /// </summary>
        internal Int32 RadErgoCfgGeneralVADDETCOUNT_A21568Max
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Max; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralVADDETCOUNT_A21568Step
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.StepSize; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.StepSize = value; }
        }

        public bool RadErgoCfgGeneralVADDETCOUNT_A21568_Applicable
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Applicable; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Applicable = value; }
        }
        public bool RadErgoCfgGeneralVADDETCOUNT_A21568_Valid
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Valid; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Valid = value; }
        }
        public bool RadErgoCfgGeneralVADDETCOUNT_A21568_Visible
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Visible; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Visible = value; }
        }
        public bool RadErgoCfgGeneralVADDETCOUNT_A21568_Editable
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.Editable; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.Editable = value;  }
        }
         internal string RadErgoCfgGeneralVADDETCOUNT_A21568_UILabel
        {
            get{ return this.radErgoCfgGeneralVADDETCOUNT_A21568.UIName; }
        }
        internal bool RadErgoCfgGeneralVADDETCOUNT_A21568_HiddenStatic
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.HiddenStatic; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralVADDETCOUNT_A21568_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568.HiddenDynamic; }
            set { this.radErgoCfgGeneralVADDETCOUNT_A21568.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for VADDETCOUNT.
        /// </summary>
        public bool RadErgoCfgGeneralVADDETCOUNT_A21568_HasDiffs
        {
            get { return this.radErgoCfgGeneralVADDETCOUNT_A21568._HasDiffs; }
        }
        /// <summary>
        /// Integer view of MINGAIN, starting from 8231. It holds the lowest transfer position, 12.
        /// </summary>
        public int RadErgoCfgGeneralMINGAIN_A21562Value
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Value; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralMINGAIN_A21562
        {
            get { return radErgoCfgGeneralMINGAIN_A21562; }
        }
        public string RadErgoCfgGeneralMINGAIN_A21562_UIValue
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.UIValue; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.UIValue = value; }
        }
        /// <summary>
        /// Hex text of MINGAIN.
        /// </summary>
        public String RadErgoCfgGeneralMINGAIN_A21562_HexUIValue
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.HexUIValue; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of MINGAIN.
        /// </summary>
        internal Int32 RadErgoCfgGeneralMINGAIN_A21562Min
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Min; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Min = value; }
        }

        /// <summary>
        /// Upper limit of MINGAIN.
        /// </summary>
        internal Int32 RadErgoCfgGeneralMINGAIN_A21562Max
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Max; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralMINGAIN_A21562Step
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.StepSize; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.StepSize = value; }
        }

        public bool RadErgoCfgGeneralMINGAIN_A21562_Applicable
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Applicable; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Applicable = value; }
        }
        public bool RadErgoCfgGeneralMINGAIN_A21562_Valid
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Valid; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Valid = value; }
        }
        public bool RadErgoCfgGeneralMINGAIN_A21562_Visible
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Visible; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Visible = value; }
        }
        public bool RadErgoCfgGeneralMINGAIN_A21562_Editable
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.Editable; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.Editable = value;  }
        }
         internal string RadErgoCfgGeneralMINGAIN_A21562_UILabel
        {
            get{ return this.radErgoCfgGeneralMINGAIN_A21562.UIName; }
        }
        internal bool RadErgoCfgGeneralMINGAIN_A21562_HiddenStatic
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.HiddenStatic; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralMINGAIN_A21562_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562.HiddenDynamic; }
            set { this.radErgoCfgGeneralMINGAIN_A21562.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for MINGAIN.
        /// </summary>
        public bool RadErgoCfgGeneralMINGAIN_A21562_HasDiffs
        {
            get { return this.radErgoCfgGeneralMINGAIN_A21562._HasDiffs; }
        }
        /// <summary>
        /// Integer view of DINCABFSS, starting from 819.
        /// </summary>
        public int RadErgoCfgGeneralDINCABFSS_A21564Value
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Value; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralDINCABFSS_A21564
        {
            get { return radErgoCfgGeneralDINCABFSS_A21564; }
        }
        public string RadErgoCfgGeneralDINCABFSS_A21564_UIValue
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.UIValue; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.UIValue = value; }
        }
        /// <summary>
        /// Hex text of DINCABFSS.
        /// </summary>
        public String RadErgoCfgGeneralDINCABFSS_A21564_HexUIValue
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.HexUIValue; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of DINCABFSS.
        /// </summary>
        internal Int32 RadErgoCfgGeneralDINCABFSS_A21564Min
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Min; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Min = value; }
        }

        /// <summary>
        /// Upper limit of DINCABFSS.
        /// </summary>
        internal Int32 RadErgoCfgGeneralDINCABFSS_A21564Max
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Max; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralDINCABFSS_A21564Step
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.StepSize; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.StepSize = value; }
        }

        public bool RadErgoCfgGeneralDINCABFSS_A21564_Applicable
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Applicable; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Applicable = value; }
        }
        public bool RadErgoCfgGeneralDINCABFSS_A21564_Valid
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Valid; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Valid = value; }
        }
        public bool RadErgoCfgGeneralDINCABFSS_A21564_Visible
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Visible; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Visible = value; }
        }
        public bool RadErgoCfgGeneralDINCABFSS_A21564_Editable
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.Editable; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.Editable = value;  }
        }
         internal string RadErgoCfgGeneralDINCABFSS_A21564_UILabel
        {
            get{ return this.radErgoCfgGeneralDINCABFSS_A21564.UIName; }
        }
        internal bool RadErgoCfgGeneralDINCABFSS_A21564_HiddenStatic
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.HiddenStatic; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralDINCABFSS_A21564_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564.HiddenDynamic; }
            set { this.radErgoCfgGeneralDINCABFSS_A21564.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for DINCABFSS.
        /// </summary>
        public bool RadErgoCfgGeneralDINCABFSS_A21564_HasDiffs
        {
            get { return this.radErgoCfgGeneralDINCABFSS_A21564._HasDiffs; }
        }
        /// <summary>
        /// Integer view of NBANDS, starting from 3.
        /// </summary>
        public int RadErgoCfgGeneralNBANDS_A21573Value
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Value; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgGeneralNBANDS_A21573
        {
            get { return radErgoCfgGeneralNBANDS_A21573; }
        }
        public string RadErgoCfgGeneralNBANDS_A21573_UIValue
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.UIValue; }
            set { this.radErgoCfgGeneralNBANDS_A21573.UIValue = value; }
        }
        /// <summary>
        /// Hex text of NBANDS, the last hex-displayed field in transfer order.
        /// </summary>
        public String RadErgoCfgGeneralNBANDS_A21573_HexUIValue
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.HexUIValue; }
            set { this.radErgoCfgGeneralNBANDS_A21573.HexUIValue = value; }
        }
        /// <summary>
        /// Lower limit of NBANDS.
        /// </summary>
        internal Int32 RadErgoCfgGeneralNBANDS_A21573Min
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Min; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Min = value; }
        }

        /// <summary>
        /// Upper limit of NBANDS.
        /// </summary>
        internal Int32 RadErgoCfgGeneralNBANDS_A21573Max
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Max; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Max = value; }
        }

        internal Int32 RadErgoCfgGeneralNBANDS_A21573Step
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.StepSize; }
            set { this.radErgoCfgGeneralNBANDS_A21573.StepSize = value; }
        }

        public bool RadErgoCfgGeneralNBANDS_A21573_Applicable
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Applicable; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Applicable = value; }
        }
        public bool RadErgoCfgGeneralNBANDS_A21573_Valid
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Valid; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Valid = value; }
        }
        public bool RadErgoCfgGeneralNBANDS_A21573_Visible
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Visible; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Visible = value; }
        }
        public bool RadErgoCfgGeneralNBANDS_A21573_Editable
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.Editable; }
            set { this.radErgoCfgGeneralNBANDS_A21573.Editable = value;  }
        }
         internal string RadErgoCfgGeneralNBANDS_A21573_UILabel
        {
            get{ return this.radErgoCfgGeneralNBANDS_A21573.UIName; }
        }
        internal bool RadErgoCfgGeneralNBANDS_A21573_HiddenStatic
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.HiddenStatic; }
            set { this.radErgoCfgGeneralNBANDS_A21573.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralNBANDS_A21573_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573.HiddenDynamic; }
            set { this.radErgoCfgGeneralNBANDS_A21573.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for NBANDS.
        /// </summary>
        public bool RadErgoCfgGeneralNBANDS_A21573_HasDiffs
        {
            get { return this.radErgoCfgGeneralNBANDS_A21573._HasDiffs; }
        }
        /// <summary>
        /// Text of MAXSVECTOR, forwarded unchanged. Its validator is the lower-bound one from
        /// SetConstraints.
        /// </summary>
        public string RadErgoCfgGeneralMAXSVECTOR_A21565Value
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Value; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Value = value; }
        }
        public AcpBusinessLayer.AcpField<string> RadErgoCfgGeneralMAXSVECTOR_A21565
        {
            get { return radErgoCfgGeneralMAXSVECTOR_A21565; }
        }
        /// <summary>
        /// Mirrors Value, as with the other string fields.
        /// </summary>
        public string RadErgoCfgGeneralMAXSVECTOR_A21565_UIValue
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Value; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Value = value; }
        }
        public bool RadErgoCfgGeneralMAXSVECTOR_A21565_Applicable
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Applicable; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Applicable = value; }
        }
        public bool RadErgoCfgGeneralMAXSVECTOR_A21565_Valid
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Valid; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Valid = value; }
        }
        public bool RadErgoCfgGeneralMAXSVECTOR_A21565_Visible
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Visible; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Visible = value; }
        }
        public bool RadErgoCfgGeneralMAXSVECTOR_A21565_Editable
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.Editable; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.Editable = value;  }
        }
         internal string RadErgoCfgGeneralMAXSVECTOR_A21565_UILabel
        {
            get{ return this.radErgoCfgGeneralMAXSVECTOR_A21565.UIName; }
        }
        internal bool RadErgoCfgGeneralMAXSVECTOR_A21565_HiddenStatic
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.HiddenStatic; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.HiddenStatic = value; }
        }
        internal bool RadErgoCfgGeneralMAXSVECTOR_A21565_HiddenDynamic
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565.HiddenDynamic; }
            set { this.radErgoCfgGeneralMAXSVECTOR_A21565.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for MAXSVECTOR.
        /// </summary>
        public bool RadErgoCfgGeneralMAXSVECTOR_A21565_HasDiffs
        {
            get { return this.radErgoCfgGeneralMAXSVECTOR_A21565._HasDiffs; }
        }
        /// <summary>
        /// Text of AUTONOISEBOUNDS. After either Init it starts as the AcgResources member passed
        /// first to the constructor.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676Value
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Value; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Value = value; }
        }
        public AcpBusinessLayer.AcpField<string> IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676
        {
            get { return intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676; }
        }
        /// <summary>
        /// Mirrors Value.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_UIValue
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Value; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Value = value; }
        }
        public bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_Applicable
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Applicable; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_Valid
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Valid; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_Visible
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Visible; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_Editable
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Editable; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_UILabel
        {
            get{ return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.UIName; }
        }
        internal bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.HiddenStatic; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for AUTONOISEBOUNDS.
        /// </summary>
        public bool IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676._HasDiffs; }
        }
        /// <summary>
        /// Text of AUTOMINGAINVECTOR, forwarded unchanged in both directions.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677Value
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Value; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Value = value; }
        }
        public AcpBusinessLayer.AcpField<string> IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677
        {
            get { return intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677; }
        }
        /// <summary>
        /// Mirrors Value.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_UIValue
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Value; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Value = value; }
        }
        public bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_Applicable
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Applicable; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_Valid
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Valid; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_Visible
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Visible; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_Editable
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Editable; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_UILabel
        {
            get{ return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.UIName; }
        }
        internal bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.HiddenStatic; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for AUTOMINGAINVECTOR.
        /// </summary>
        public bool IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOAUTOMINGAINVECTOR_42677._HasDiffs; }
        }
        /// <summary>
        /// Text of AUTORELAXTIONBOUNDS, spelled as in the field name. It is checked by the
        /// validator named for 4.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678Value
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Value; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Value = value; }
        }
        public AcpBusinessLayer.AcpField<string> IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678
        {
            get { return intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678; }
        }
        /// <summary>
        /// Mirrors Value.
        /// </summary>
        public string IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_UIValue
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Value; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Value = value; }
        }
        public bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_Applicable
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Applicable; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_Valid
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Valid; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_Visible
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Visible; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_Editable
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Editable; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_UILabel
        {
            get{ return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.UIName; }
        }
        internal bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.HiddenStatic; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for AUTORELAXTIONBOUNDS.
        /// </summary>
        public bool IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678._HasDiffs; }
        }
        /// <summary>
        /// Integer view of PASSFILTERSTART. The parameterless Init built the field inside 1 to
        /// 3999, starting at 1750.
        /// </summary>
        public int IntMicNsRdGenRADIOPASSFILTERSTART_42679Value
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Value; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField IntMicNsRdGenRADIOPASSFILTERSTART_42679
        {
            get { return intMicNsRdGenRADIOPASSFILTERSTART_42679; }
        }
        /// <summary>
        /// Display text only. This field and the four after it have no hex property, matching their
        /// ShowHexValue of false.
        /// </summary>
        public string IntMicNsRdGenRADIOPASSFILTERSTART_42679_UIValue
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.UIValue; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.UIValue = value; }
        }
        /// <summary>
        /// Lower limit of PASSFILTERSTART. After the parameterless Init it reflects the 1 that was
        /// passed; after a drop rebuild it depends on the shorter constructor.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOPASSFILTERSTART_42679Min
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Min; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Min = value; }
        }

        /// <summary>
        /// Upper limit of PASSFILTERSTART, which CUTOVERFREQUENCY shares as 3999 on the
        /// parameterless path.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOPASSFILTERSTART_42679Max
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Max; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Max = value; }
        }

        /// <summary>
        /// Step of PASSFILTERSTART.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOPASSFILTERSTART_42679Step
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.StepSize; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.StepSize = value; }
        }

        public bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_Applicable
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Applicable; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_Valid
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Valid; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_Visible
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Visible; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_Editable
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Editable; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOPASSFILTERSTART_42679_UILabel
        {
            get{ return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.UIName; }
        }
        internal bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.HiddenStatic; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOPASSFILTERSTART_42679.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for PASSFILTERSTART.
        /// </summary>
        public bool IntMicNsRdGenRADIOPASSFILTERSTART_42679_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOPASSFILTERSTART_42679._HasDiffs; }
        }
        /// <summary>
        /// Integer view of SAMMIXMODE, starting from 0 with a 0 to 2 pair on the parameterless
        /// path.
        /// </summary>
        public int IntMicNsRdGenRADIOSAMMIXMODE_42680Value
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Value; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField IntMicNsRdGenRADIOSAMMIXMODE_42680
        {
            get { return intMicNsRdGenRADIOSAMMIXMODE_42680; }
        }
        /// <summary>
        /// Display text of SAMMIXMODE.
        /// </summary>
        public string IntMicNsRdGenRADIOSAMMIXMODE_42680_UIValue
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.UIValue; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.UIValue = value; }
        }
        /// <summary>
        /// Lower limit of SAMMIXMODE; 0 after the parameterless Init, equal to its starting value.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMMIXMODE_42680Min
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Min; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Min = value; }
        }

        /// <summary>
        /// Upper limit of SAMMIXMODE, 2 on the parameterless path.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMMIXMODE_42680Max
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Max; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Max = value; }
        }

        /// <summary>
        /// Step of SAMMIXMODE.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMMIXMODE_42680Step
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.StepSize; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.StepSize = value; }
        }

        public bool IntMicNsRdGenRADIOSAMMIXMODE_42680_Applicable
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Applicable; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOSAMMIXMODE_42680_Valid
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Valid; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOSAMMIXMODE_42680_Visible
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Visible; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOSAMMIXMODE_42680_Editable
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.Editable; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOSAMMIXMODE_42680_UILabel
        {
            get{ return this.intMicNsRdGenRADIOSAMMIXMODE_42680.UIName; }
        }
        internal bool IntMicNsRdGenRADIOSAMMIXMODE_42680_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.HiddenStatic; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOSAMMIXMODE_42680_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOSAMMIXMODE_42680.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for SAMMIXMODE.
        /// </summary>
        public bool IntMicNsRdGenRADIOSAMMIXMODE_42680_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOSAMMIXMODE_42680._HasDiffs; }
        }
        /// <summary>
        /// Integer view of SAMCUTOVERFREQUENCY, starting from 1000.
        /// </summary>
        public int IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681Value
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Value; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681
        {
            get { return intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681; }
        }
        /// <summary>
        /// Display text of SAMCUTOVERFREQUENCY.
        /// </summary>
        public string IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_UIValue
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.UIValue; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.UIValue = value; }
        }
        /// <summary>
        /// Lower limit of SAMCUTOVERFREQUENCY.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681Min
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Min; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Min = value; }
        }

        /// <summary>
        /// Upper limit of SAMCUTOVERFREQUENCY.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681Max
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Max; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Max = value; }
        }

        /// <summary>
        /// Step of SAMCUTOVERFREQUENCY.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681Step
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.StepSize; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.StepSize = value; }
        }

        public bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_Applicable
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Applicable; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_Valid
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Valid; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_Visible
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Visible; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_Editable
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Editable; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_UILabel
        {
            get{ return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.UIName; }
        }
        internal bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.HiddenStatic; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for SAMCUTOVERFREQUENCY.
        /// </summary>
        public bool IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681._HasDiffs; }
        }
        /// <summary>
        /// Integer view of HOTBEAMMIXRATE, starting from 25 inside 1 to 250 on the parameterless
        /// path.
        /// </summary>
        public int IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682Value
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Value; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682
        {
            get { return intMicNsRdGenRADIOHOTBEAMMIXRATE_42682; }
        }
        /// <summary>
        /// Display text of HOTBEAMMIXRATE.
        /// </summary>
        public string IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_UIValue
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.UIValue; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.UIValue = value; }
        }
        /// <summary>
        /// Lower limit of HOTBEAMMIXRATE.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682Min
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Min; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Min = value; }
        }

        /// <summary>
        /// Upper limit of HOTBEAMMIXRATE, 250 after the parameterless Init.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682Max
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Max; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Max = value; }
        }

        /// <summary>
        /// Step of HOTBEAMMIXRATE.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682Step
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.StepSize; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.StepSize = value; }
        }

        public bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_Applicable
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Applicable; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_Valid
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Valid; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_Visible
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Visible; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_Editable
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Editable; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_UILabel
        {
            get{ return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.UIName; }
        }
        internal bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.HiddenStatic; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for HOTBEAMMIXRATE.
        /// </summary>
        public bool IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMIXRATE_42682._HasDiffs; }
        }
        /// <summary>
        /// Integer view of HOTBEAMMAXATTENUATION, starting from 6144 inside 1 to 7680 on the
        /// parameterless path.
        /// </summary>
        public int IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683Value
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Value; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Value = value; }
        }
        public AcpBusinessLayer.AcpSimpleRangeField IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683
        {
            get { return intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683; }
        }
        /// <summary>
        /// Display text of HOTBEAMMAXATTENUATION.
        /// </summary>
        public string IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_UIValue
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.UIValue; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.UIValue = value; }
        }
        /// <summary>
        /// Lower limit of HOTBEAMMAXATTENUATION.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683Min
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Min; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Min = value; }
        }

        /// <summary>
        /// Upper limit of HOTBEAMMAXATTENUATION, 7680 after the parameterless Init.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683Max
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Max; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Max = value; }
        }

        /// <summary>
        /// Step of HOTBEAMMAXATTENUATION.
        /// </summary>
        internal Int32 IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683Step
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.StepSize; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.StepSize = value; }
        }

        public bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_Applicable
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Applicable; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Applicable = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_Valid
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Valid; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Valid = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_Visible
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Visible; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Visible = value; }
        }
        public bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_Editable
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Editable; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.Editable = value;  }
        }
         internal string IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_UILabel
        {
            get{ return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.UIName; }
        }
        internal bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_HiddenStatic
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.HiddenStatic; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.HiddenStatic = value; }
        }
        internal bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_HiddenDynamic
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.HiddenDynamic; }
            set { this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683.HiddenDynamic = value; }
        }
        /// <summary>
        /// Change flag for HOTBEAMMAXATTENUATION, the last field in the section.
        /// </summary>
        public bool IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683_HasDiffs
        {
            get { return this.intMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683._HasDiffs; }
        }

        /// <summary>
        /// Looks up another feature by id through the document that holds this section's parent
        /// recordset. It returns null when either link is missing, so every caller must handle a
        /// null result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null, so null is the result whenever the guard below fails.
            IAcpRecordset recordset = null;
            // The && stops at the first null, so ContainerDoc is never read from a missing
            // ParentRecset.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                // Passes the id on unchanged. Whatever the document returns, including null, comes
                // back as is.
                recordset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }
        #endregion
    }
    #endregion General
}
