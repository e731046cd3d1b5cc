/*
 * Builds the "Custom Settings" section (Id 10190) of a radio profile and exposes its thirteen
 * fields. There are seven list fields for external and internal microphone modes, two
 * record-reference fields that point at noise-reduction profile features, and three bass range
 * fields. Init() creates every field, while Init(List<string>) recreates only the fields named by
 * the producer list during a drop operation. After the fields exist, PopulateReferences binds the
 * two references to features 2086 and 2087 through the container document. SetConstraints attaches
 * applicability and editability rules, and SetupDependencies registers every field as a dependent
 * of an enable switch or the radio-wide audio configuration level. The remaining properties
 * forward to the fields, so each of them needs the field to have been created first.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using CommonResources;
using ConstraintHelper;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile;
using Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This file defines data members,  Initialization  and  
    /// Related Methods required for LabtoolRAD_PROF_CDA Feature Section
    /// </summary>
    [Serializable()]
    public class LabtoolRAD_PROF_CDA : FeatureSection
    {
        /// <summary>
        /// External-microphone source list field. It is built with first argument 4, while the
        /// other plain list fields use 1. It is stored as AcpListField and written to the device at
        /// transfer order 56.
        /// </summary>
        private AcpListField radProfLabtoolExternalMicSourceMode_A21548;
        /// <summary>
        /// External-microphone directivity list field, transfer order 55. Its applicability follows
        /// the accessory noise-reduction rule set in SetConstraints.
        /// </summary>
        private AcpListField radProfAudioSettingsExternalMicDirectivityMode_A21549;
        /// <summary>
        /// External-microphone wind list field, transfer order 54. It is re-evaluated when the
        /// external-mic enable switch in AudioSettings changes.
        /// </summary>
        private AcpListField radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField, so the sparse type must
        /// derive from AcpListField. A SparseConverter maps between the index table and the id
        /// table of its value list. Transfer order 53.
        /// </summary>
        private AcpListField radProfAudioSettingsInternalMicSourceMode_A22193;
        /// <summary>
        /// Internal-microphone directivity list field, transfer order 52. It is governed by the
        /// radio-side noise-reduction constraints.
        /// </summary>
        private AcpListField radProfAudioSettingsInternalMicDirectivityMode_A22195;
        /// <summary>
        /// Internal-microphone other-noise list field, transfer order 51. It is grouped with the
        /// internal-mic fields under the internal enable switch.
        /// </summary>
        private AcpListField radProfAudioSettingsInternalMicOtherNoiseMode_A22196;
        /// <summary>
        /// Internal-microphone wind list field, transfer order 50. It follows the same radio-side
        /// constraints as the other internal-mic fields.
        /// </summary>
        private AcpListField radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197;
        /// <summary>
        /// Record reference into feature 2086, bound in PopulateReferences. Its referenced node is
        /// exposed as an InternalMicNoiseReductionProfile by the typed property further down.
        /// Transfer order 46.
        /// </summary>
        private AcpRecRefField radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312;
        /// <summary>
        /// Record reference into feature 2087, bound in PopulateReferences. It is exposed as an
        /// ExternalMicNoiseReductionProfile. Unlike the internal-mic reference, it follows the
        /// accessory-side constraints. Transfer order 48.
        /// </summary>
        private AcpRecRefField radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314;
        /// <summary>
        /// External-microphone other-noise list field, transfer order 49. It is declared after the
        /// reference fields but belongs to the external-mic group in every method below.
        /// </summary>
        private AcpListField radProfAudioSettingsExternalMicOtherNoiseMode_A21551;
        /// <summary>
        /// Integer range field with an integer UI value and no converter. Init gives it -12..12 in
        /// steps of 1, transfer order 72.
        /// </summary>
        private AcpRangeField<int, int > radProfLabtoolSecurenetBassControl_A19508;
        /// <summary>
        /// Integer range field with an integer UI value and no converter. It has the same -12..12
        /// step 1 range as the field above, transfer order 71.
        /// </summary>
        private AcpRangeField<int, int > radProfLabtoolDigitalBassControl_A19507;
        /// <summary>
        /// Range field whose stored value is an int but whose UI value is a string.
        /// UnpackAndPackRangeTextBoxSpinnerFields converts between the two. Transfer order 70.
        /// </summary>
        private AcpRangeField<int, string > radProfLabtoolAnalogBassControl_A19506;

        /// <summary>
        /// The base constructor receives the parent node before Init runs, so the fields created in
        /// Init can pass this section as their owner.
        /// </summary>
        public LabtoolRAD_PROF_CDA( FeatureNode parent)
            : base(parent)
        {
           // Calls the parameterless Init, so a section built through this constructor always has
           // all thirteen fields, not the producer-filtered set.
           Init();
        }

        /// <summary>
        /// Deserialization constructor. It only forwards to the base and does not call Init, so the
        /// fields are not rebuilt here and the section keeps whatever state the base restores from
        /// the serialized data.
        /// </summary>
        protected LabtoolRAD_PROF_CDA(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        

        /// <summary>
        /// This Method Initialize the new  objects of Fields and 
        /// also the Feature Section 
        /// </summary>  
        public override void Init()
        {
			// Create new objects for each Field in this Feature Section 
			
			// Create new object for the field(radProfLabtoolExternalMicSourceMode_A21548)
			radProfLabtoolExternalMicSourceMode_A21548 = new AcpListField(4,this,"RadProfLabtoolExternalMicSourceMode_A21548",AcgResources.ID_SOURCEMODEACCESSORY, LOVs.RadProfLabtoolExternalMicSourceMode_A21548LovStrs,LegacyTitles.RadProfLabtoolExternalMicSourceMode_A21548LegacyTitles);

			// Assign the New Ui container name to the field
			radProfLabtoolExternalMicSourceMode_A21548.NewUiExpanderAndName = NewExpanderAndTitles.RadProfLabtoolExternalMicSourceMode_A21548NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfLabtoolExternalMicSourceMode_A21548.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Each field gets its own DataTransferOrder value. These run from 56 down to 50 for
			// the mic-mode lists, 46, 48 and 49 for the references and the last external list, and
			// 70–72 for the bass ranges.
			radProfLabtoolExternalMicSourceMode_A21548.DataTransferOrder = 56;



			// Create new object for the field(radProfAudioSettingsExternalMicDirectivityMode_A21549)
			radProfAudioSettingsExternalMicDirectivityMode_A21549 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicDirectivityMode_A21549",AcgResources.ID_DIRECTIVITYMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicDirectivityMode_A21549LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicDirectivityMode_A21549LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsExternalMicDirectivityMode_A21549.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsExternalMicDirectivityMode_A21549NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsExternalMicDirectivityMode_A21549.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 55 places this field just before the wind field (54) and after the
			// source field (56) in the numeric order.
			radProfAudioSettingsExternalMicDirectivityMode_A21549.DataTransferOrder = 55;



			// Create new object for the field(radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550)
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550",AcgResources.ID_WINDNOISEREDUCTIONMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 54. As with every field in Init, the UI container name is set before
			// the view and order values, but none of the three settings depends on the others.
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.DataTransferOrder = 54;



			// Create new object for the field(radProfAudioSettingsInternalMicSourceMode_A22193)
			radProfAudioSettingsInternalMicSourceMode_A22193 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs,LOVs.idRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs),this,"RadProfAudioSettingsInternalMicSourceMode_A22193",AcgResources.ID_SOURCEMODERADIO, LOVs.RadProfAudioSettingsInternalMicSourceMode_A22193LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicSourceMode_A22193LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsInternalMicSourceMode_A22193.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicSourceMode_A22193NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsInternalMicSourceMode_A22193.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 53. The sparse field was built with first argument 0, unlike the 1
			// used by the neighbouring list fields.
			radProfAudioSettingsInternalMicSourceMode_A22193.DataTransferOrder = 53;



			// Create new object for the field(radProfAudioSettingsInternalMicDirectivityMode_A22195)
			radProfAudioSettingsInternalMicDirectivityMode_A22195 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicDirectivityMode_A22195",AcgResources.ID_DIRECTIVITYMODERADIO, LOVs.RadProfAudioSettingsInternalMicDirectivityMode_A22195LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicDirectivityMode_A22195LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsInternalMicDirectivityMode_A22195.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicDirectivityMode_A22195NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsInternalMicDirectivityMode_A22195.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 52. All seven list fields share the Contractor differentiated view
			// set just above.
			radProfAudioSettingsInternalMicDirectivityMode_A22195.DataTransferOrder = 52;



			// Create new object for the field(radProfAudioSettingsInternalMicOtherNoiseMode_A22196)
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicOtherNoiseMode_A22196",AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODERADIO, LOVs.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 51 for the internal other-noise field.
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.DataTransferOrder = 51;



			// Create new object for the field(radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197)
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197",AcgResources.ID_WINDNOISEREDUCTIONMODERADIO, LOVs.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 50, the lowest of the microphone list fields.
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.DataTransferOrder = 50;



			// Create new object for the field(radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312)
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312 = new AcpRecRefField(this,"RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312",AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONRADIO,null,null,true,false, LegacyTitles.RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312LegacyTitles);

			// Assign the New Ui container name to the field
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.NewUiExpanderAndName = NewExpanderAndTitles.RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 46. Both reference fields are created with null in the two slots
			// after the resource id and flags true, false, and only receive their recordset later
			// in PopulateReferences.
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.DataTransferOrder = 46;



			// Create new object for the field(radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314)
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314 = new AcpRecRefField(this,"RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314",AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY,null,null,true,false, LegacyTitles.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314LegacyTitles);

			// Assign the New Ui container name to the field
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.NewUiExpanderAndName = NewExpanderAndTitles.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 48. Until PopulateReferences runs, this reference has no recordset to
			// resolve against, so the typed profile property returns whatever ReferencedNode
			// yields in that state.
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.DataTransferOrder = 48;



			// Create new object for the field(radProfAudioSettingsExternalMicOtherNoiseMode_A21551)
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicOtherNoiseMode_A21551",AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LegacyTitles);

			// Assign the New Ui container name to the field
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 49. It sits between the external reference (48) and the internal wind
			// field (50) in the numeric order.
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.DataTransferOrder = 49;



			// Create new object for the field(radProfLabtoolSecurenetBassControl_A19508)
			radProfLabtoolSecurenetBassControl_A19508 = new AcpRangeField<int, int >(0, null, this,"RadProfLabtoolSecurenetBassControl_A19508",AcgResources.ID_SECURENETLOWFREQUENCYBANDRADIO , -12, 12, 1, LegacyTitles.RadProfLabtoolSecurenetBassControl_A19508LegacyTitles);
			// Assign the New Ui container name to the field
			radProfLabtoolSecurenetBassControl_A19508.NewUiExpanderAndName = NewExpanderAndTitles.RadProfLabtoolSecurenetBassControl_A19508NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfLabtoolSecurenetBassControl_A19508.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// The range is fixed by the constructor arguments -12, 12, 1, read back through the
			// Min, Max and StepSize wrappers below. Example: -12 to 12 in steps of 1 gives 25
			// selectable values, 0 among them.
			radProfLabtoolSecurenetBassControl_A19508.DataTransferOrder = 72;
			// ShowHexValue is turned off for all three range fields, both here and in the
			// producer-filtered Init.
			radProfLabtoolSecurenetBassControl_A19508.ShowHexValue = false;



			// Create new object for the field(radProfLabtoolDigitalBassControl_A19507)
			radProfLabtoolDigitalBassControl_A19507 = new AcpRangeField<int, int >(0, null, this,"RadProfLabtoolDigitalBassControl_A19507",AcgResources.ID_DIGITALLOWFREQUENCYBANDRADIO , -12, 12, 1, LegacyTitles.RadProfLabtoolDigitalBassControl_A19507LegacyTitles);
			// Assign the New Ui container name to the field
			radProfLabtoolDigitalBassControl_A19507.NewUiExpanderAndName = NewExpanderAndTitles.RadProfLabtoolDigitalBassControl_A19507NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfLabtoolDigitalBassControl_A19507.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 71, between the SecureNet-named field (72) and the analog one (70).
			radProfLabtoolDigitalBassControl_A19507.DataTransferOrder = 71;
			// Same display setting as the other range fields.
			radProfLabtoolDigitalBassControl_A19507.ShowHexValue = false;



			// Create new object for the field(radProfLabtoolAnalogBassControl_A19506)
			radProfLabtoolAnalogBassControl_A19506 = new AcpRangeField<int, string >(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this,"RadProfLabtoolAnalogBassControl_A19506",AcgResources.ID_ANALOGLOWFREQUENCYBANDRADIO , -12, 12, 1, LegacyTitles.RadProfLabtoolAnalogBassControl_A19506LegacyTitles);
			// Assign the New Ui container name to the field
			radProfLabtoolAnalogBassControl_A19506.NewUiExpanderAndName = NewExpanderAndTitles.RadProfLabtoolAnalogBassControl_A19506NewExpanderAndTitles;
			
			// Set the differentiated view
			radProfLabtoolAnalogBassControl_A19506.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
			// Transfer order 70. This field's converter packs the string UI text into the int
			// value and unpacks it back, so UIValue and Value can differ in form.
			radProfLabtoolAnalogBassControl_A19506.DataTransferOrder = 70;
			// Hex display is off for this string-backed range field as well.
			radProfLabtoolAnalogBassControl_A19506.ShowHexValue = false;




            // The section identity is set after the fields are built. The producer-filtered Init
            // repeats the same four assignments so that both paths leave the section with matching
            // identity.
            this.FeatureSectionName = "Custom Settings";
			
			// Numeric section id 10190. Both Init overloads use the same value.
			this.Id=10190;
			// The UI caption comes from a resource, while FeatureSectionName above is a literal
			// string.
			this.UIName = AcgResources.ID_CUSTOMSETTINGS;
			
			//Assigned the Data Transfer Order for  this Feature section.
		    this.DataTransferOrder = 4;
		    
		}

        /// <summary>
        /// This Method Initialize the new  objects of Fields and 
        /// also the Feature Section. In addition to the above method it 
        /// decides whether to create any new field(provided producerFields as null)
        /// to create new field based on producerfields list(which has the details of fields of producer 
        /// that should exist for the current recordset).
        /// </summary>  
        public override void Init(List<string> producerFields)
        {
           // Fields are rebuilt only when a drop operation is in progress and a producer list is
           // given. Otherwise, or for any name not in the list, the existing field objects are
           // left untouched. If Init() never ran, a field missing from the list stays null and
           // every wrapper and method that touches it will throw.
           if (AppInfoManager.DropOperation && producerFields != null)
           {
				//Create new object for the field(radProfLabtoolExternalMicSourceMode_A21548)
                if (producerFields.Contains("RadProfLabtoolExternalMicSourceMode_A21548"))
                {
					// This branch sets the view and order but not NewUiExpanderAndName, so a field
					// rebuilt here has no new-UI container name from this section.
					radProfLabtoolExternalMicSourceMode_A21548 = new AcpListField(4,this,"RadProfLabtoolExternalMicSourceMode_A21548",AcgResources.ID_SOURCEMODEACCESSORY, LOVs.RadProfLabtoolExternalMicSourceMode_A21548LovStrs,LegacyTitles.RadProfLabtoolExternalMicSourceMode_A21548LegacyTitles);
			    // Set the differentiated view
			    radProfLabtoolExternalMicSourceMode_A21548.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Same transfer order (56) as in Init, so the device order is the same
          			// whichever path created the field.
          			radProfLabtoolExternalMicSourceMode_A21548.DataTransferOrder = 56;
				}


				//Create new object for the field(radProfAudioSettingsExternalMicDirectivityMode_A21549)
                if (producerFields.Contains("RadProfAudioSettingsExternalMicDirectivityMode_A21549"))
                {
					// Rebuilt with the same arguments as in Init. Only the UI container assignment
					// is left out.
					radProfAudioSettingsExternalMicDirectivityMode_A21549 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicDirectivityMode_A21549",AcgResources.ID_DIRECTIVITYMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicDirectivityMode_A21549LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicDirectivityMode_A21549LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsExternalMicDirectivityMode_A21549.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 55, unchanged from Init.
          			radProfAudioSettingsExternalMicDirectivityMode_A21549.DataTransferOrder = 55;
				}


				//Create new object for the field(radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550)
                if (producerFields.Contains("RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550"))
                {
					// The list field name string checked in the condition above must match the
					// name passed to the constructor exactly, because Contains compares whole
					// strings.
					radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550",AcgResources.ID_WINDNOISEREDUCTIONMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 54, unchanged from Init.
          			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.DataTransferOrder = 54;
				}


				//Create new object for the field(radProfAudioSettingsInternalMicSourceMode_A22193)
                if (producerFields.Contains("RadProfAudioSettingsInternalMicSourceMode_A22193"))
                {
					// The sparse field and its SparseConverter are rebuilt from the same index and
					// id tables as in Init.
					radProfAudioSettingsInternalMicSourceMode_A22193 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs,LOVs.idRadProfAudioSettingsInternalMicSourceMode_A22193LovStrs),this,"RadProfAudioSettingsInternalMicSourceMode_A22193",AcgResources.ID_SOURCEMODERADIO, LOVs.RadProfAudioSettingsInternalMicSourceMode_A22193LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicSourceMode_A22193LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsInternalMicSourceMode_A22193.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 53, unchanged from Init.
          			radProfAudioSettingsInternalMicSourceMode_A22193.DataTransferOrder = 53;
				}


				//Create new object for the field(radProfAudioSettingsInternalMicDirectivityMode_A22195)
                if (producerFields.Contains("RadProfAudioSettingsInternalMicDirectivityMode_A22195"))
                {
					// Internal directivity field rebuilt with first argument 1, as in Init.
					radProfAudioSettingsInternalMicDirectivityMode_A22195 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicDirectivityMode_A22195",AcgResources.ID_DIRECTIVITYMODERADIO, LOVs.RadProfAudioSettingsInternalMicDirectivityMode_A22195LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicDirectivityMode_A22195LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsInternalMicDirectivityMode_A22195.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 52, unchanged from Init.
          			radProfAudioSettingsInternalMicDirectivityMode_A22195.DataTransferOrder = 52;
				}


				//Create new object for the field(radProfAudioSettingsInternalMicOtherNoiseMode_A22196)
                if (producerFields.Contains("RadProfAudioSettingsInternalMicOtherNoiseMode_A22196"))
                {
					// Internal other-noise field rebuilt only when its name is in the producer
					// list.
					radProfAudioSettingsInternalMicOtherNoiseMode_A22196 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicOtherNoiseMode_A22196",AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODERADIO, LOVs.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicOtherNoiseMode_A22196LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsInternalMicOtherNoiseMode_A22196.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 51, unchanged from Init.
          			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.DataTransferOrder = 51;
				}


				//Create new object for the field(radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197)
                if (producerFields.Contains("RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197"))
                {
					// Internal wind field rebuilt from the same resource and value-list tables as
					// in Init.
					radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197 = new AcpListField(1,this,"RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197",AcgResources.ID_WINDNOISEREDUCTIONMODERADIO, LOVs.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LovStrs,LegacyTitles.RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 50, unchanged from Init.
          			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.DataTransferOrder = 50;
				}


				//Create new object for the field(radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312)
                if (producerFields.Contains("RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312"))
                {
					// A reference field rebuilt here starts without a recordset.
					// PopulateReferences has to run again to bind it to feature 2086.
					radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312 = new AcpRecRefField(this,"RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312",AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONRADIO,null,null,true,false, LegacyTitles.RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312LegacyTitles);
			    // Set the differentiated view
			    radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 46, unchanged from Init.
          			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.DataTransferOrder = 46;
				}


				//Create new object for the field(radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314)
                if (producerFields.Contains("RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314"))
                {
					// A rebuilt external reference likewise has to be rebound to feature 2087 by
					// PopulateReferences.
					radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314 = new AcpRecRefField(this,"RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314",AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY,null,null,true,false, LegacyTitles.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314LegacyTitles);
			    // Set the differentiated view
			    radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 48, unchanged from Init.
          			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.DataTransferOrder = 48;
				}


				//Create new object for the field(radProfAudioSettingsExternalMicOtherNoiseMode_A21551)
                if (producerFields.Contains("RadProfAudioSettingsExternalMicOtherNoiseMode_A21551"))
                {
					// External other-noise field rebuilt with first argument 1.
					radProfAudioSettingsExternalMicOtherNoiseMode_A21551 = new AcpListField(1,this,"RadProfAudioSettingsExternalMicOtherNoiseMode_A21551",AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODEACCESSORY, LOVs.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LovStrs,LegacyTitles.RadProfAudioSettingsExternalMicOtherNoiseMode_A21551LegacyTitles);
			    // Set the differentiated view
			    radProfAudioSettingsExternalMicOtherNoiseMode_A21551.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 49, unchanged from Init.
          			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.DataTransferOrder = 49;
				}


				//Create new object for the field(radProfLabtoolSecurenetBassControl_A19508)
                if (producerFields.Contains("RadProfLabtoolSecurenetBassControl_A19508"))
                {
					// Unlike Init, this constructor call passes no -12, 12, 1 arguments. Min, Max
					// and StepSize are therefore whatever this AcpRangeField overload sets, unless
					// a caller assigns them through the internal Min/Max/Step properties.
					radProfLabtoolSecurenetBassControl_A19508 = new AcpRangeField<int, int >(0, null, this,"RadProfLabtoolSecurenetBassControl_A19508",AcgResources.ID_SECURENETLOWFREQUENCYBANDRADIO , LegacyTitles.RadProfLabtoolSecurenetBassControl_A19508LegacyTitles);
			    // Set the differentiated view
			    radProfLabtoolSecurenetBassControl_A19508.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 72, unchanged from Init.
          			radProfLabtoolSecurenetBassControl_A19508.DataTransferOrder = 72;
          			// Hex display stays off, as in Init.
          			radProfLabtoolSecurenetBassControl_A19508.ShowHexValue = false;
				}


				//Create new object for the field(radProfLabtoolDigitalBassControl_A19507)
                if (producerFields.Contains("RadProfLabtoolDigitalBassControl_A19507"))
                {
					// As with the SecureNet-named field, no bounds are passed here.
					radProfLabtoolDigitalBassControl_A19507 = new AcpRangeField<int, int >(0, null, this,"RadProfLabtoolDigitalBassControl_A19507",AcgResources.ID_DIGITALLOWFREQUENCYBANDRADIO , LegacyTitles.RadProfLabtoolDigitalBassControl_A19507LegacyTitles);
			    // Set the differentiated view
			    radProfLabtoolDigitalBassControl_A19507.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 71, unchanged from Init.
          			radProfLabtoolDigitalBassControl_A19507.DataTransferOrder = 71;
          			// Hex display stays off, as in Init.
          			radProfLabtoolDigitalBassControl_A19507.ShowHexValue = false;
				}


				//Create new object for the field(radProfLabtoolAnalogBassControl_A19506)
                if (producerFields.Contains("RadProfLabtoolAnalogBassControl_A19506"))
                {
					// The pack/unpack converter is created afresh, so the rebuilt field does not
					// share a converter instance with the one it replaces. No bounds are passed.
					radProfLabtoolAnalogBassControl_A19506 = new AcpRangeField<int, string >(0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this,"RadProfLabtoolAnalogBassControl_A19506",AcgResources.ID_ANALOGLOWFREQUENCYBANDRADIO , LegacyTitles.RadProfLabtoolAnalogBassControl_A19506LegacyTitles);
			    // Set the differentiated view
			    radProfLabtoolAnalogBassControl_A19506.DifferentiatedUserView = DifferentiatedUserViewType.Contractor;
          			// Transfer order 70, unchanged from Init.
          			radProfLabtoolAnalogBassControl_A19506.DataTransferOrder = 70;
          			// Hex display stays off, as in Init.
          			radProfLabtoolAnalogBassControl_A19506.ShowHexValue = false;
				}


			}
			
			// Runs whether or not any field was rebuilt, so a filtered Init still sets the section
			// name, id, caption and order.
			this.FeatureSectionName = "Custom Settings";
			// Same id (10190) as Init.
			this.Id=10190;
			// Same resource caption as Init.
			this.UIName = AcgResources.ID_CUSTOMSETTINGS;
			
			//Assigned the Data Transfer Order for  this Feature section.
		    this.DataTransferOrder = 4;
		    
		}
		
		
        /// <summary>
        /// This Method Populates the References for fields
        /// </summary>  
        public override void PopulateReferences()
        {
			    // GetFeature returns null when the section has no parent recordset or container
			    // document, and that null is passed straight to SetRecset. The reference field
			    // must exist, so Init (or a producer list naming it) must have run first.
			    radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.SetRecset(GetFeature(2086));
			    // Feature 2087 backs the external-mic reference. The order of these two calls does
			    // not matter because they touch different fields.
			    radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.SetRecset(GetFeature(2087));
		}


        /// <summary>
        /// This Method Drops the References of fields
        /// </summary>  
        public override void DropReferences()
		{
		}


        /// <summary>
        /// This Method Initialize the constraints for the field
        /// </summary>  
        public override void SetConstraints()
        {
			// Each external-mic list field gets the accessory applicability rule and the accessory
			// group editability rule. The rules are assigned, not evaluated here, so the fields
			// can re-check them when a dependency changes.
			radProfLabtoolExternalMicSourceMode_A21548.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionAccessoryApplicability;
			// Editability is kept separate from applicability, so a field can be applicable yet
			// read-only under the accessory group rule.
			radProfLabtoolExternalMicSourceMode_A21548.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
			// The external directivity field uses the same accessory pair as the source field.
			radProfAudioSettingsExternalMicDirectivityMode_A21549.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionAccessoryApplicability;
			// It shares accessory editability with the rest of the external group.
			radProfAudioSettingsExternalMicDirectivityMode_A21549.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
			// The external wind field uses accessory applicability.
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionAccessoryApplicability;
			// It also uses accessory editability.
			radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
			// The internal-mic fields switch to the radio-side applicability rule.
			radProfAudioSettingsInternalMicSourceMode_A22193.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionRadioApplicability;
			// They also switch to the radio group editability rule.
			radProfAudioSettingsInternalMicSourceMode_A22193.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			// The internal directivity field follows the radio-side applicability rule.
			radProfAudioSettingsInternalMicDirectivityMode_A22195.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionRadioApplicability;
			// Radio group editability applies here too.
			radProfAudioSettingsInternalMicDirectivityMode_A22195.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			// The internal other-noise field follows radio-side applicability.
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionRadioApplicability;
			// Radio group editability applies here too.
			radProfAudioSettingsInternalMicOtherNoiseMode_A22196.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			// The internal wind field follows radio-side applicability.
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionRadioApplicability;
			// Radio group editability applies here too.
			radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			// The internal-mic reference is constrained with the radio-side rules, matching the
			// internal list fields.
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionRadioApplicability;
			// Radio group editability applies to the internal reference.
			radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.IsEditable = RadioProfilesConstraints.conNoiseReductionRadioGroupFieldsEditability;
			// The external-mic reference is constrained with the accessory-side rules, matching
			// the external list fields.
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionAccessoryApplicability;
			// Accessory group editability applies to the external reference.
			radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
			// The external other-noise field closes the accessory group. All six external-side
			// fields share one applicability rule and one editability rule.
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.IsApplicable = RadioProfilesConstraints.conCustomNoiseReductionProfileSelectionAccessoryApplicability;
			// Accessory editability for the last external field.
			radProfAudioSettingsExternalMicOtherNoiseMode_A21551.IsEditable = RadioProfilesConstraints.conNoiseReductionAccessoryGroupFieldsEditability;
			// The three bass range fields are applicable under the enhanced audio configuration
			// rule, which ties to the radio-wide dependency set up in SetupDependencies.
			radProfLabtoolSecurenetBassControl_A19508.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
			// Bass editability comes from the speaker RX equalization group rule, separate from
			// the noise-reduction rules.
			radProfLabtoolSecurenetBassControl_A19508.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
			// The digital bass field uses the same enhanced-level applicability.
			radProfLabtoolDigitalBassControl_A19507.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
			// It also uses the same equalization editability.
			radProfLabtoolDigitalBassControl_A19507.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;
			// The analog bass field uses the same enhanced-level applicability.
			radProfLabtoolAnalogBassControl_A19506.IsApplicable = RadioProfilesConstraints.conIsAudioConfigurationLevelEnhanced;
			// It also uses the same equalization editability, so all three bass fields change
			// state together.
			radProfLabtoolAnalogBassControl_A19506.IsEditable = RadioProfilesConstraints.conSpeakerRXSettingsAudioEqualizationGroupSettingRadioFieldsEditability;

        }


        /// <summary>
        /// This Method sets up the dependencies of the fields
        /// </summary>  
        public override void SetupDependencies()
        {
            // The parent must be a RadioProfiles node. With any other parent the as-cast yields
            // null and the next line throws a NullReferenceException.
            RadioProfiles rdio = Parent as RadioProfiles;
			// Registers this field as a dependent of the external-mic enable switch in the
			// parent's AudioSettings, so a change to the switch reaches this field.
			rdio.AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.AddDependentObject(radProfLabtoolExternalMicSourceMode_A21548);
			// External directivity depends on the same external enable switch.
			rdio.AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsExternalMicDirectivityMode_A21549);
			// External wind depends on the same external enable switch.
			rdio.AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550);
			// The internal-mic fields are registered on the internal enable switch, a different
			// field from the external one even though both names end in A22294.
			rdio.AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsInternalMicSourceMode_A22193);
			// Internal directivity depends on the internal enable switch.
			rdio.AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsInternalMicDirectivityMode_A22195);
			// Internal other-noise depends on the internal enable switch.
			rdio.AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsInternalMicOtherNoiseMode_A22196);
			// Internal wind depends on the internal enable switch.
			rdio.AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197);
			// The internal reference joins the internal group, matching its radio-side
			// constraints.
			rdio.AudioSettings.RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.AddDependentObject(radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312);
			// The external reference joins the external group, matching its accessory-side
			// constraints.
			rdio.AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.AddDependentObject(radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314);
			// External other-noise completes the six external dependents.
			rdio.AudioSettings.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.AddDependentObject(radProfAudioSettingsExternalMicOtherNoiseMode_A21551);
			// The bass fields depend on a radio-wide setting reached through RefRadioWide. That
			// property looks up feature 2045 on every call, so it must be present when
			// dependencies are set up.
			RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.AddDependentObject(radProfLabtoolSecurenetBassControl_A19508);
			// Digital bass depends on the same radio-wide audio configuration level.
			RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.AddDependentObject(radProfLabtoolDigitalBassControl_A19507);
			// Analog bass depends on the same radio-wide audio configuration level. Together these
			// three match the enhanced-level applicability rule assigned in SetConstraints.
			RefRadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.AddDependentObject(radProfLabtoolAnalogBassControl_A19506);
        }

        /// <summary>
        /// Create a reference from RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312 to InternalMicNoiseReductionProfile
        /// </summary>
       	public InternalMicNoiseReductionProfile.InternalMicNoiseReductionProfile InternalMicNoiseReductionProfileForRadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312
		{
			// The as-cast yields null rather than throwing when the referenced node is absent or
			// of another type, so callers must check for null.
			get { return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.ReferencedNode as InternalMicNoiseReductionProfile.InternalMicNoiseReductionProfile; }
		}

        /// <summary>
        /// Create a reference from RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314 to ExternalMicNoiseReductionProfile
        /// </summary>
       	public ExternalMicNoiseReductionProfile.ExternalMicNoiseReductionProfile ExternalMicNoiseReductionProfileForRadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314
		{
			// This as-cast also yields null when the external reference resolves to nothing or to
			// a different node type.
			get { return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.ReferencedNode as ExternalMicNoiseReductionProfile.ExternalMicNoiseReductionProfile; }
		}

		/// <summary>
		/// Read-only view of the section's own _HasDiffs flag. Each field's separate flag is
		/// exposed by its *_HasDiffs property below.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }

  

		/// <summary>
		/// Represents the internal value of the RadProfLabtoolExternalMicSourceMode_A21548.
		/// </summary>
		public	int RadProfLabtoolExternalMicSourceMode_A21548Value
		{
				// Reads the field's integer Value, the stored form, as opposed to the display text
				// in the UIValue property below.
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.Value;}
				// The setter writes straight to the field, so any checks or dependency
				// notifications are whatever AcpListField.Value does.
				set { this.radProfLabtoolExternalMicSourceMode_A21548.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfLabtoolExternalMicSourceMode_A21548.
		/// </summary>
		public string  RadProfLabtoolExternalMicSourceMode_A21548_UIValue
		{
				// Returns the field's display text. For a list field this pairs with the integer
				// Value through its value list.
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.UIValue;}
				set
				{radProfLabtoolExternalMicSourceMode_A21548.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfLabtoolExternalMicSourceMode_A21548.
		/// </summary>
		public AcpListField RadProfLabtoolExternalMicSourceMode_A21548
		{
		    // Exposes the field object itself, letting callers reach members the wrapper
		    // properties do not forward.
		    get { return radProfLabtoolExternalMicSourceMode_A21548; }
		}
		/// <summary>
		/// Applicable, Valid, Visible and Editable each forward get and set to the field with no
		/// logic of their own.
		/// </summary>
		public bool RadProfLabtoolExternalMicSourceMode_A21548_Applicable			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.Applicable;}
				set {this.radProfLabtoolExternalMicSourceMode_A21548.Applicable= value;}
		}

		public bool RadProfLabtoolExternalMicSourceMode_A21548_Valid			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.Valid;}
				set {this.radProfLabtoolExternalMicSourceMode_A21548.Valid = value;}
		}
		public bool RadProfLabtoolExternalMicSourceMode_A21548_Visible			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.Visible;}
				set {this.radProfLabtoolExternalMicSourceMode_A21548.Visible = value;}
		}
		public bool RadProfLabtoolExternalMicSourceMode_A21548_Editable			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.Editable;}
				set {this.radProfLabtoolExternalMicSourceMode_A21548.Editable= value;}
		}




				/// <summary>
				/// Returns the field's UIName, which the constructor filled from the AcgResources
				/// id. It is internal and read-only.
				/// </summary>
				internal string RadProfLabtoolExternalMicSourceMode_A21548_UILabel
		{
			get{return radProfLabtoolExternalMicSourceMode_A21548.UIName;}
		}
				/// <summary>
				/// HiddenStatic and HiddenDynamic are separate flags on the field, each forwarded
				/// unchanged. They are internal, unlike the public state wrappers above.
				/// </summary>
				internal bool RadProfLabtoolExternalMicSourceMode_A21548_HiddenStatic			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.HiddenStatic;}
				set {radProfLabtoolExternalMicSourceMode_A21548.HiddenStatic = value;}
		}
				internal bool RadProfLabtoolExternalMicSourceMode_A21548_HiddenDynamic			
		{
				get
				{return radProfLabtoolExternalMicSourceMode_A21548.HiddenDynamic;}
				set {radProfLabtoolExternalMicSourceMode_A21548.HiddenDynamic = value;}
		}
				/// <summary>
				/// Per-field change flag, read from the field's _HasDiffs rather than from the
				/// section-level HasDiffs.
				/// </summary>
				public bool RadProfLabtoolExternalMicSourceMode_A21548_HasDiffs { get { return radProfLabtoolExternalMicSourceMode_A21548._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsExternalMicDirectivityMode_A21549.
		/// </summary>
		public	int RadProfAudioSettingsExternalMicDirectivityMode_A21549Value
		{
				// Stored integer for external directivity. Same forwarding pattern as the
				// source-mode wrappers.
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.Value;}
				set { this.radProfAudioSettingsExternalMicDirectivityMode_A21549.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsExternalMicDirectivityMode_A21549.
		/// </summary>
		public string  RadProfAudioSettingsExternalMicDirectivityMode_A21549_UIValue
		{
				// Display text of the selected external directivity entry.
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.UIValue;}
				set
				{radProfAudioSettingsExternalMicDirectivityMode_A21549.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsExternalMicDirectivityMode_A21549.
		/// </summary>
		public AcpListField RadProfAudioSettingsExternalMicDirectivityMode_A21549
		{
		    // The underlying list field for external directivity.
		    get { return radProfAudioSettingsExternalMicDirectivityMode_A21549; }
		}
		/// <summary>
		/// Forwards applicability, which SetConstraints ties to the accessory rule.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_Applicable			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.Applicable;}
				set {this.radProfAudioSettingsExternalMicDirectivityMode_A21549.Applicable= value;}
		}

		/// <summary>
		/// Forwards the field's validity flag.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_Valid			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.Valid;}
				set {this.radProfAudioSettingsExternalMicDirectivityMode_A21549.Valid = value;}
		}
		/// <summary>
		/// Forwards the field's visibility flag.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_Visible			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.Visible;}
				set {this.radProfAudioSettingsExternalMicDirectivityMode_A21549.Visible = value;}
		}
		/// <summary>
		/// Forwards editability, governed by the accessory group rule.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_Editable			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.Editable;}
				set {this.radProfAudioSettingsExternalMicDirectivityMode_A21549.Editable= value;}
		}




				/// <summary>
				/// Resource-based label of the external directivity field.
				/// </summary>
				internal string RadProfAudioSettingsExternalMicDirectivityMode_A21549_UILabel
		{
			get{return radProfAudioSettingsExternalMicDirectivityMode_A21549.UIName;}
		}
				/// <summary>
				/// Internal hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_HiddenStatic			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.HiddenStatic;}
				set {radProfAudioSettingsExternalMicDirectivityMode_A21549.HiddenStatic = value;}
		}
				/// <summary>
				/// Internal runtime hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsExternalMicDirectivityMode_A21549.HiddenDynamic;}
				set {radProfAudioSettingsExternalMicDirectivityMode_A21549.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the external directivity field alone.
				/// </summary>
				public bool RadProfAudioSettingsExternalMicDirectivityMode_A21549_HasDiffs { get { return radProfAudioSettingsExternalMicDirectivityMode_A21549._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.
		/// </summary>
		public	int RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550Value
		{
				// Stored integer for external wind mode.
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Value;}
				set { this.radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.
		/// </summary>
		public string  RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_UIValue
		{
				// Display text for external wind mode.
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.UIValue;}
				set
				{radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.
		/// </summary>
		public AcpListField RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550
		{
		    // The underlying external wind list field.
		    get { return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Applicable			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Applicable;}
				set {this.radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Valid			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Valid;}
				set {this.radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Visible			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Visible;}
				set {this.radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_Editable			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Editable;}
				set {this.radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_UILabel
		{
			get{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_HiddenStatic			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.HiddenStatic;}
				set {radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.HiddenDynamic;}
				set {radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the external wind field.
				/// </summary>
				public bool RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550_HasDiffs { get { return radProfAudioSettingsExternalMicWindNoiseReductionMode_A21550._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsInternalMicSourceMode_A22193.
		/// </summary>
		public	int RadProfAudioSettingsInternalMicSourceMode_A22193Value
		{
				// Returns the int Value of the sparse field. Translating between list index and id
				// is left to the SparseConverter the field was built with.
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.Value;}
				set { this.radProfAudioSettingsInternalMicSourceMode_A22193.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsInternalMicSourceMode_A22193.
		/// </summary>
		public string  RadProfAudioSettingsInternalMicSourceMode_A22193_UIValue
		{
				// Display text of the sparse internal source field.
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.UIValue;}
				set
				{radProfAudioSettingsInternalMicSourceMode_A22193.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsInternalMicSourceMode_A22193.
		/// </summary>
		public AcpListField RadProfAudioSettingsInternalMicSourceMode_A22193
		{
		    // Typed as AcpListField although the object is an AcpSparseLOVField, so sparse-only
		    // members need a cast.
		    get { return radProfAudioSettingsInternalMicSourceMode_A22193; }
		}
		/// <summary>
		/// Applicability of the internal source field, under the radio-side rule.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicSourceMode_A22193_Applicable			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.Applicable;}
				set {this.radProfAudioSettingsInternalMicSourceMode_A22193.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicSourceMode_A22193_Valid			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.Valid;}
				set {this.radProfAudioSettingsInternalMicSourceMode_A22193.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicSourceMode_A22193_Visible			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.Visible;}
				set {this.radProfAudioSettingsInternalMicSourceMode_A22193.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicSourceMode_A22193_Editable			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.Editable;}
				set {this.radProfAudioSettingsInternalMicSourceMode_A22193.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsInternalMicSourceMode_A22193_UILabel
		{
			get{return radProfAudioSettingsInternalMicSourceMode_A22193.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicSourceMode_A22193_HiddenStatic			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.HiddenStatic;}
				set {radProfAudioSettingsInternalMicSourceMode_A22193.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicSourceMode_A22193_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsInternalMicSourceMode_A22193.HiddenDynamic;}
				set {radProfAudioSettingsInternalMicSourceMode_A22193.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the internal source field.
				/// </summary>
				public bool RadProfAudioSettingsInternalMicSourceMode_A22193_HasDiffs { get { return radProfAudioSettingsInternalMicSourceMode_A22193._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsInternalMicDirectivityMode_A22195.
		/// </summary>
		public	int RadProfAudioSettingsInternalMicDirectivityMode_A22195Value
		{
				// Stored integer for internal directivity.
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.Value;}
				set { this.radProfAudioSettingsInternalMicDirectivityMode_A22195.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsInternalMicDirectivityMode_A22195.
		/// </summary>
		public string  RadProfAudioSettingsInternalMicDirectivityMode_A22195_UIValue
		{
				// Display text for internal directivity.
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.UIValue;}
				set
				{radProfAudioSettingsInternalMicDirectivityMode_A22195.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsInternalMicDirectivityMode_A22195.
		/// </summary>
		public AcpListField RadProfAudioSettingsInternalMicDirectivityMode_A22195
		{
		    // The underlying internal directivity field.
		    get { return radProfAudioSettingsInternalMicDirectivityMode_A22195; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_Applicable			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.Applicable;}
				set {this.radProfAudioSettingsInternalMicDirectivityMode_A22195.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_Valid			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.Valid;}
				set {this.radProfAudioSettingsInternalMicDirectivityMode_A22195.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_Visible			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.Visible;}
				set {this.radProfAudioSettingsInternalMicDirectivityMode_A22195.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_Editable			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.Editable;}
				set {this.radProfAudioSettingsInternalMicDirectivityMode_A22195.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsInternalMicDirectivityMode_A22195_UILabel
		{
			get{return radProfAudioSettingsInternalMicDirectivityMode_A22195.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_HiddenStatic			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.HiddenStatic;}
				set {radProfAudioSettingsInternalMicDirectivityMode_A22195.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsInternalMicDirectivityMode_A22195.HiddenDynamic;}
				set {radProfAudioSettingsInternalMicDirectivityMode_A22195.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the internal directivity field.
				/// </summary>
				public bool RadProfAudioSettingsInternalMicDirectivityMode_A22195_HasDiffs { get { return radProfAudioSettingsInternalMicDirectivityMode_A22195._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsInternalMicOtherNoiseMode_A22196.
		/// </summary>
		public	int RadProfAudioSettingsInternalMicOtherNoiseMode_A22196Value
		{
				// Stored integer for internal other-noise mode.
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Value;}
				set { this.radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsInternalMicOtherNoiseMode_A22196.
		/// </summary>
		public string  RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_UIValue
		{
				// Display text for internal other-noise mode.
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.UIValue;}
				set
				{radProfAudioSettingsInternalMicOtherNoiseMode_A22196.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsInternalMicOtherNoiseMode_A22196.
		/// </summary>
		public AcpListField RadProfAudioSettingsInternalMicOtherNoiseMode_A22196
		{
		    // The underlying internal other-noise field.
		    get { return radProfAudioSettingsInternalMicOtherNoiseMode_A22196; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Applicable			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Applicable;}
				set {this.radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Valid			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Valid;}
				set {this.radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Visible			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Visible;}
				set {this.radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_Editable			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Editable;}
				set {this.radProfAudioSettingsInternalMicOtherNoiseMode_A22196.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_UILabel
		{
			get{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_HiddenStatic			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.HiddenStatic;}
				set {radProfAudioSettingsInternalMicOtherNoiseMode_A22196.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsInternalMicOtherNoiseMode_A22196.HiddenDynamic;}
				set {radProfAudioSettingsInternalMicOtherNoiseMode_A22196.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the internal other-noise field.
				/// </summary>
				public bool RadProfAudioSettingsInternalMicOtherNoiseMode_A22196_HasDiffs { get { return radProfAudioSettingsInternalMicOtherNoiseMode_A22196._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.
		/// </summary>
		public	int RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197Value
		{
				// Stored integer for internal wind mode.
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Value;}
				set { this.radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.
		/// </summary>
		public string  RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_UIValue
		{
				// Display text for internal wind mode.
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.UIValue;}
				set
				{radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.
		/// </summary>
		public AcpListField RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197
		{
		    // The underlying internal wind field.
		    get { return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Applicable			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Applicable;}
				set {this.radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Valid			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Valid;}
				set {this.radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Visible			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Visible;}
				set {this.radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_Editable			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Editable;}
				set {this.radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_UILabel
		{
			get{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_HiddenStatic			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.HiddenStatic;}
				set {radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.HiddenDynamic;}
				set {radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the internal wind field.
				/// </summary>
				public bool RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197_HasDiffs { get { return radProfAudioSettingsInternalMicWindNoiseReductionMode_A22197._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.
		/// </summary>
		public	int RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312Value
		{
				// Integer Value of the internal reference field. The resolved profile object is
				// reached through the typed property near the top, which goes through
				// ReferencedNode instead.
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Value;}
				set { this.radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.
		/// </summary>
		public string  RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_UIValue
		{
				// Display text of the internal reference as the field renders it.
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.UIValue;}
				set
				{radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.
		/// </summary>
		public AcpRecRefField RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312
		{
		    // The underlying internal reference field. SetRecset is called on it in
		    // PopulateReferences.
		    get { return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_Applicable			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Applicable;}
				set {this.radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_Valid			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Valid;}
				set {this.radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_Visible			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Visible;}
				set {this.radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_Editable			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Editable;}
				set {this.radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_UILabel
		{
			get{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_HiddenStatic			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.HiddenStatic;}
				set {radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_HiddenDynamic			
		{
				get
				{return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.HiddenDynamic;}
				set {radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the internal reference field.
				/// </summary>
				public bool RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312_HasDiffs { get { return radProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.
		/// </summary>
		public	int RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314Value
		{
				// Integer Value of the external reference field, the counterpart of the internal
				// one above.
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Value;}
				set { this.radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.
		/// </summary>
		public string  RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_UIValue
		{
				// Display text of the external reference.
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.UIValue;}
				set
				{radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.
		/// </summary>
		public AcpRecRefField RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314
		{
		    // The underlying external reference field, bound to feature 2087.
		    get { return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_Applicable			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Applicable;}
				set {this.radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_Valid			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Valid;}
				set {this.radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_Visible			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Visible;}
				set {this.radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_Editable			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Editable;}
				set {this.radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_UILabel
		{
			get{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_HiddenStatic			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.HiddenStatic;}
				set {radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_HiddenDynamic			
		{
				get
				{return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.HiddenDynamic;}
				set {radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the external reference field.
				/// </summary>
				public bool RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314_HasDiffs { get { return radProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfAudioSettingsExternalMicOtherNoiseMode_A21551.
		/// </summary>
		public	int RadProfAudioSettingsExternalMicOtherNoiseMode_A21551Value
		{
				// Stored integer for external other-noise mode.
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Value;}
				set { this.radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Value = value; }
		}
		/// <summary>
		/// Represents the value displayed in an UI for a given string-values pair RadProfAudioSettingsExternalMicOtherNoiseMode_A21551.
		/// </summary>
		public string  RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_UIValue
		{
				// Display text for external other-noise mode.
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.UIValue;}
				set
				{radProfAudioSettingsExternalMicOtherNoiseMode_A21551.UIValue = value;}
		}

		/// <summary>
		/// The field which holds the RadProfAudioSettingsExternalMicOtherNoiseMode_A21551.
		/// </summary>
		public AcpListField RadProfAudioSettingsExternalMicOtherNoiseMode_A21551
		{
		    // The underlying external other-noise field.
		    get { return radProfAudioSettingsExternalMicOtherNoiseMode_A21551; }
		}
		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Applicable			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Applicable;}
				set {this.radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Valid			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Valid;}
				set {this.radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Visible			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Visible;}
				set {this.radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_Editable			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Editable;}
				set {this.radProfAudioSettingsExternalMicOtherNoiseMode_A21551.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_UILabel
		{
			get{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_HiddenStatic			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.HiddenStatic;}
				set {radProfAudioSettingsExternalMicOtherNoiseMode_A21551.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_HiddenDynamic			
		{
				get
				{return radProfAudioSettingsExternalMicOtherNoiseMode_A21551.HiddenDynamic;}
				set {radProfAudioSettingsExternalMicOtherNoiseMode_A21551.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the external other-noise field.
				/// </summary>
				public bool RadProfAudioSettingsExternalMicOtherNoiseMode_A21551_HasDiffs { get { return radProfAudioSettingsExternalMicOtherNoiseMode_A21551._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfLabtoolSecurenetBassControl_A19508.
		/// </summary>
		public	int RadProfLabtoolSecurenetBassControl_A19508Value
		{
				// Stored integer of the range field. After Init this is meant to lie within
				// -12..12.
				get
				{return radProfLabtoolSecurenetBassControl_A19508.Value;}
				set { this.radProfLabtoolSecurenetBassControl_A19508.Value = value; }
		}
		/// <summary>
		/// The field which holds the RadProfLabtoolSecurenetBassControl_A19508
		/// </summary>
		public AcpRangeField<int, int > RadProfLabtoolSecurenetBassControl_A19508
		{
		    // The underlying range field with int value and int UI value.
		    get { return radProfLabtoolSecurenetBassControl_A19508; }
		}

		/// <summary>
		/// Represents the value displayed in an UI for a given range-values pair RadProfLabtoolSecurenetBassControl_A19508
		/// </summary>
		public int  RadProfLabtoolSecurenetBassControl_A19508_UIValue
		{
				// With no converter and both type arguments int, the UI value is an int just like
				// Value.
				get
				{ return radProfLabtoolSecurenetBassControl_A19508.UIValue;}
				set
				{this.radProfLabtoolSecurenetBassControl_A19508.UIValue = value;}
		}

		/// <summary>
		/// Internal access to the lower bound, -12 after Init. Setting it changes the field's range
		/// directly.
		/// </summary>
		internal int RadProfLabtoolSecurenetBassControl_A19508Min
		{
			get { return radProfLabtoolSecurenetBassControl_A19508.Min; }
			set { radProfLabtoolSecurenetBassControl_A19508.Min = value; }
		}
		/// <summary>
		/// Upper bound, 12 after Init.
		/// </summary>
		internal int RadProfLabtoolSecurenetBassControl_A19508Max
        {
			get { return radProfLabtoolSecurenetBassControl_A19508.Max; }
			set { radProfLabtoolSecurenetBassControl_A19508.Max = value; }
        }
		/// <summary>
		/// Step size, 1 after Init. Example: with Min -12, Max 12 and step 1, 0 and 12 are
		/// reachable values, but 12.5 is not an int to begin with.
		/// </summary>
		internal int RadProfLabtoolSecurenetBassControl_A19508Step
        {
			get { return radProfLabtoolSecurenetBassControl_A19508.StepSize; }
			set { radProfLabtoolSecurenetBassControl_A19508.StepSize = value; }
        }

		/// <summary>
		/// Applicability forwarded to the field, under the enhanced audio level rule.
		/// </summary>
		public bool RadProfLabtoolSecurenetBassControl_A19508_Applicable			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.Applicable;}
				set {this.radProfLabtoolSecurenetBassControl_A19508.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolSecurenetBassControl_A19508_Valid			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.Valid;}
				set {this.radProfLabtoolSecurenetBassControl_A19508.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolSecurenetBassControl_A19508_Visible			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.Visible;}
				set {this.radProfLabtoolSecurenetBassControl_A19508.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field, under the equalization rule.
		/// </summary>
		public bool RadProfLabtoolSecurenetBassControl_A19508_Editable			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.Editable;}
				set {this.radProfLabtoolSecurenetBassControl_A19508.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfLabtoolSecurenetBassControl_A19508_UILabel
		{
			get{return radProfLabtoolSecurenetBassControl_A19508.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolSecurenetBassControl_A19508_HiddenStatic			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.HiddenStatic;}
				set {radProfLabtoolSecurenetBassControl_A19508.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolSecurenetBassControl_A19508_HiddenDynamic			
		{
				get
				{return radProfLabtoolSecurenetBassControl_A19508.HiddenDynamic;}
				set {radProfLabtoolSecurenetBassControl_A19508.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of this range field.
				/// </summary>
				public bool RadProfLabtoolSecurenetBassControl_A19508_HasDiffs { get { return radProfLabtoolSecurenetBassControl_A19508._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfLabtoolDigitalBassControl_A19507.
		/// </summary>
		public	int RadProfLabtoolDigitalBassControl_A19507Value
		{
				// Stored integer of the digital bass range field.
				get
				{return radProfLabtoolDigitalBassControl_A19507.Value;}
				set { this.radProfLabtoolDigitalBassControl_A19507.Value = value; }
		}
		/// <summary>
		/// The field which holds the RadProfLabtoolDigitalBassControl_A19507
		/// </summary>
		public AcpRangeField<int, int > RadProfLabtoolDigitalBassControl_A19507
		{
		    // The underlying int/int range field.
		    get { return radProfLabtoolDigitalBassControl_A19507; }
		}

		/// <summary>
		/// Represents the value displayed in an UI for a given range-values pair RadProfLabtoolDigitalBassControl_A19507
		/// </summary>
		public int  RadProfLabtoolDigitalBassControl_A19507_UIValue
		{
				// Int UI value, the same type as Value.
				get
				{ return radProfLabtoolDigitalBassControl_A19507.UIValue;}
				set
				{this.radProfLabtoolDigitalBassControl_A19507.UIValue = value;}
		}

		/// <summary>
		/// Lower bound, -12 after Init.
		/// </summary>
		internal int RadProfLabtoolDigitalBassControl_A19507Min
		{
			get { return radProfLabtoolDigitalBassControl_A19507.Min; }
			set { radProfLabtoolDigitalBassControl_A19507.Min = value; }
		}
		/// <summary>
		/// Upper bound, 12 after Init.
		/// </summary>
		internal int RadProfLabtoolDigitalBassControl_A19507Max
        {
			get { return radProfLabtoolDigitalBassControl_A19507.Max; }
			set { radProfLabtoolDigitalBassControl_A19507.Max = value; }
        }
		/// <summary>
		/// Step size, 1 after Init.
		/// </summary>
		internal int RadProfLabtoolDigitalBassControl_A19507Step
        {
			get { return radProfLabtoolDigitalBassControl_A19507.StepSize; }
			set { radProfLabtoolDigitalBassControl_A19507.StepSize = value; }
        }

		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolDigitalBassControl_A19507_Applicable			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.Applicable;}
				set {this.radProfLabtoolDigitalBassControl_A19507.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolDigitalBassControl_A19507_Valid			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.Valid;}
				set {this.radProfLabtoolDigitalBassControl_A19507.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolDigitalBassControl_A19507_Visible			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.Visible;}
				set {this.radProfLabtoolDigitalBassControl_A19507.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolDigitalBassControl_A19507_Editable			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.Editable;}
				set {this.radProfLabtoolDigitalBassControl_A19507.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfLabtoolDigitalBassControl_A19507_UILabel
		{
			get{return radProfLabtoolDigitalBassControl_A19507.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolDigitalBassControl_A19507_HiddenStatic			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.HiddenStatic;}
				set {radProfLabtoolDigitalBassControl_A19507.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolDigitalBassControl_A19507_HiddenDynamic			
		{
				get
				{return radProfLabtoolDigitalBassControl_A19507.HiddenDynamic;}
				set {radProfLabtoolDigitalBassControl_A19507.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the digital bass field.
				/// </summary>
				public bool RadProfLabtoolDigitalBassControl_A19507_HasDiffs { get { return radProfLabtoolDigitalBassControl_A19507._HasDiffs; } }
		/// <summary>
		/// Represents the internal value of the RadProfLabtoolAnalogBassControl_A19506.
		/// </summary>
		public	int RadProfLabtoolAnalogBassControl_A19506Value
		{
				// Stored int of the analog bass field, separate from its string UI value below.
				get
				{return radProfLabtoolAnalogBassControl_A19506.Value;}
				set { this.radProfLabtoolAnalogBassControl_A19506.Value = value; }
		}
		/// <summary>
		/// The field which holds the RadProfLabtoolAnalogBassControl_A19506
		/// </summary>
		public AcpRangeField<int, string > RadProfLabtoolAnalogBassControl_A19506
		{
		    // The underlying range field, typed int/string.
		    get { return radProfLabtoolAnalogBassControl_A19506; }
		}

		/// <summary>
		/// Represents the value displayed in an UI for a given range-values pair RadProfLabtoolAnalogBassControl_A19506
		/// </summary>
		public string  RadProfLabtoolAnalogBassControl_A19506_UIValue
		{
				// String UI value, produced from and written back to the int value by the field's
				// pack/unpack converter.
				get
				{ return radProfLabtoolAnalogBassControl_A19506.UIValue;}
				set
				{this.radProfLabtoolAnalogBassControl_A19506.UIValue = value;}
		}

		/// <summary>
		/// Lower bound as an int, -12 after Init, even though the UI value is a string.
		/// </summary>
		internal int RadProfLabtoolAnalogBassControl_A19506Min
		{
			get { return radProfLabtoolAnalogBassControl_A19506.Min; }
			set { radProfLabtoolAnalogBassControl_A19506.Min = value; }
		}
		/// <summary>
		/// Upper bound, 12 after Init.
		/// </summary>
		internal int RadProfLabtoolAnalogBassControl_A19506Max
        {
			get { return radProfLabtoolAnalogBassControl_A19506.Max; }
			set { radProfLabtoolAnalogBassControl_A19506.Max = value; }
        }
		/// <summary>
		/// Step size, 1 after Init.
		/// </summary>
		internal int RadProfLabtoolAnalogBassControl_A19506Step
        {
			get { return radProfLabtoolAnalogBassControl_A19506.StepSize; }
			set { radProfLabtoolAnalogBassControl_A19506.StepSize = value; }
        }

		/// <summary>
		/// Applicability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolAnalogBassControl_A19506_Applicable			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.Applicable;}
				set {this.radProfLabtoolAnalogBassControl_A19506.Applicable= value;}
		}

		/// <summary>
		/// Validity forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolAnalogBassControl_A19506_Valid			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.Valid;}
				set {this.radProfLabtoolAnalogBassControl_A19506.Valid = value;}
		}
		/// <summary>
		/// Visibility forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolAnalogBassControl_A19506_Visible			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.Visible;}
				set {this.radProfLabtoolAnalogBassControl_A19506.Visible = value;}
		}
		/// <summary>
		/// Editability forwarded to the field.
		/// </summary>
		public bool RadProfLabtoolAnalogBassControl_A19506_Editable			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.Editable;}
				set {this.radProfLabtoolAnalogBassControl_A19506.Editable= value;}
		}




				/// <summary>
				/// Label from the field's UIName.
				/// </summary>
				internal string RadProfLabtoolAnalogBassControl_A19506_UILabel
		{
			get{return radProfLabtoolAnalogBassControl_A19506.UIName;}
		}
				/// <summary>
				/// Static hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolAnalogBassControl_A19506_HiddenStatic			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.HiddenStatic;}
				set {radProfLabtoolAnalogBassControl_A19506.HiddenStatic = value;}
		}
				/// <summary>
				/// Dynamic hidden flag forwarded to the field.
				/// </summary>
				internal bool RadProfLabtoolAnalogBassControl_A19506_HiddenDynamic			
		{
				get
				{return radProfLabtoolAnalogBassControl_A19506.HiddenDynamic;}
				set {radProfLabtoolAnalogBassControl_A19506.HiddenDynamic = value;}
		}
				/// <summary>
				/// Change flag of the analog bass field.
				/// </summary>
				public bool RadProfLabtoolAnalogBassControl_A19506_HasDiffs { get { return radProfLabtoolAnalogBassControl_A19506._HasDiffs; } }

		/// <summary>
		/// Looked up through FeatureManager rather than the container document, unlike GetFeature
		/// below.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
		{
			// No caching: each read repeats the lookup, including the three reads in
			// SetupDependencies.
			get
			{
				// Takes the first entry of feature 2045's result. The as-cast yields null if that
				// entry is not a RadioWide, and the dependency calls that read through it would
				// then throw.
				return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
			}
		}
		/// <summary>
		/// Resolves a feature by id through this section's parent recordset and its container
		/// document. Only PopulateReferences uses it.
		/// </summary>
		IAcpRecordset GetFeature( int id )
		{
			// Starts as null, so the method returns null whenever the guard below fails.
			IAcpRecordset recordset = null;
			// Both links must be present. A missing parent recordset or container document yields
			// null instead of an exception.
			if( ParentRecset != null && ParentRecset.ContainerDoc != null )
			{
				// The container document performs the actual lookup. Whatever it returns for an
				// unknown id is passed through unchanged.
				recordset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			// Returns the recordset, or null when the guard failed. PopulateReferences hands
			// either straight to SetRecset.
			return recordset;
		}


	}
}
