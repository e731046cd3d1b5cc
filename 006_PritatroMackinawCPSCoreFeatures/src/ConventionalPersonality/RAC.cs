/*
 * Holds nine repeater-access settings of a conventional personality: list fields, one bool field
 * and record-reference fields. Init builds each field with its persistent name, resource label and
 * DataTransferOrder, then names the section. PopulateReferences binds the reference fields to
 * recordsets looked up through the containing document, and makes the tone-signaling field the
 * master of the two singletone fields. SetConstraints attaches predicate delegates, and
 * SetupDependencies registers each field as a dependent of the fields, here and on the parent
 * personality, that it follows. The fields are null until Init has run, so Init must come before
 * PopulateReferences, SetConstraints, SetupDependencies and the accessors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows;
using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using CommonResources;
using AcpUITTS;
// This code is generated, please do not modify

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
	//
	// Summary:
	// This file contains the metadata and default behaviour for persistent classes
	// that are in the Conventional Personality Features library. 

	[Serializable]
	public class RAC : AcpBusinessLayer.FeatureSection
	{
		


		#region Declarations
		
		//Integer/list/bool fields
		
		AcpListField cnvPerRACAccessType_A7388;
		/// <summary>
		/// Declared as AcpListField, but Init stores an AcpSparseLOVField in it, so that type must
		/// derive from AcpListField. Its SparseConverter is built from an index table and an id
		/// table, unlike the plain list fields for access type and code type 2.
		/// </summary>
		AcpListField cnvPerRACCodeType1_A7680;
		/// <summary>
		/// The only bool field in the section. It is built with false, and its _UIValue accessor
		/// reads and writes the same Value as the plain Value accessor.
		/// </summary>
		AcpField<bool> cnvPerRACRepeaterAccess_A8939;
		/// <summary>
		/// Built the same way as the access-type field, with a leading 0 and its own LOVs string
		/// table, so it uses no sparse converter.
		/// </summary>
		AcpListField cnvPerRACCodeType2_A8817;
		//Reference fields
		
		AcpRecRefField cnvPerRACMDCRepeaterID1_A8783;
		/// <summary>
		/// Both MDC repeater ID references pass null for the extra-choice arrays.
		/// PopulateReferences binds both of them to the same embedded recordset.
		/// </summary>
		AcpRecRefField cnvPerRACMDCRepeaterID2_A8814;
		/// <summary>
		/// This is the only reference field built with true as its sixth argument.
		/// PopulateReferences attaches both singletone fields to it as slaves.
		/// </summary>
		AcpRecRefField cnvPerRACToneSignalingSystem_A9392;
		/// <summary>
		/// The resource label ties this field to button 2 and the field on the next line to button
		/// 1. Both offer the same extra disabled choice.
		/// </summary>
		AcpRecRefField cnvPerRACSingletone_A43073;
		AcpRecRefField cnvPerRACSingletone_A43072;
		#endregion //Declarations
		
		

		#region Constructors
		/// <summary>
		/// Runs the base constructor and then Init, so every field is non-null once construction
		/// returns.
		/// </summary>
		public RAC(AcpBusinessLayer.FeatureNode parent) : base(parent)
		{
			// Init is virtual and runs here after the base constructor, so a subclass override
			// would replace the field setup for this path as well.
			Init();
		}
		
		#region Serialization Support
		/// <summary>
		/// Unlike the public constructor, this one does not call Init. It assigns no field itself,
		/// so the fields hold only what the base deserialization path leaves in them. Init(List)
		/// can rebuild selected fields afterwards.
		/// </summary>
		protected RAC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion //Serialization Support
		#endregion //Constructors
		

		#region Methods
		/// <summary>
		/// Creates each field and sets its user-view mode and transfer order, then sets the
		/// section's own name, Id, label and order. Calling it again replaces every field object,
		/// so anything attached to the old objects (constraints, dependencies, recordsets) is lost
		/// until those steps run again.
		/// </summary>
		public override void Init()
		{
		
			// The fourth argument is the persistent name. Init(List) matches producerFields
			// against exactly this string, so the two copies must stay identical, including the
			// capital C that the private field name lacks.
			cnvPerRACAccessType_A7388 = new AcpListField(0, this, "CnvPerRACAccessType_A7388", AcgResources.ID_ACCESSTYPE, LOVs.CnvPerRACAccessType_A7388LovStrs);
			// Every one of the nine fields is set to DifferentiatedUserViewType.Enabled, in Init
			// and in Init(List) alike.
			cnvPerRACAccessType_A7388.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			// The transfer orders across the nine fields are 8, 11, 18, 19, 96, 104, 110, 115 and
			// 117, so no two fields share a value.
			cnvPerRACAccessType_A7388.DataTransferOrder = 18;
			// The sparse field takes a leading 1, where the other list fields take 0. It also
			// takes the converter built from the index and id tables of the same LOVs entry.
			cnvPerRACCodeType1_A7680 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRACCodeType1_A7680LovStrs,LOVs.idCnvPerRACCodeType1_A7680LovStrs), this, "CnvPerRACCodeType1_A7680", AcgResources.ID_REPEATERACCESSBUTTON1PTTCODETYPE, LOVs.CnvPerRACCodeType1_A7680LovStrs);
			cnvPerRACCodeType1_A7680.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACCodeType1_A7680.DataTransferOrder = 11;
			// The trailing null, null, false, false means this field has no extra choices beyond
			// the recordset it is bound to later.
			cnvPerRACMDCRepeaterID1_A8783 = new AcpRecRefField(this, "CnvPerRACMDCRepeaterID1_A8783", AcgResources.ID_REPEATERACCESSBUTTON1PTTMDCREPEATERID, null, null, false, false);
			cnvPerRACMDCRepeaterID1_A8783.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACMDCRepeaterID1_A8783.DataTransferOrder = 104;
			cnvPerRACMDCRepeaterID2_A8814 = new AcpRecRefField(this, "CnvPerRACMDCRepeaterID2_A8814", AcgResources.ID_REPEATERACCESSBUTTON2MDCREPEATERID, null, null, false, false);
			cnvPerRACMDCRepeaterID2_A8814.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACMDCRepeaterID2_A8814.DataTransferOrder = 117;
			cnvPerRACCodeType2_A8817 = new AcpListField(0, this, "CnvPerRACCodeType2_A8817", AcgResources.ID_REPEATERACCESSBUTTON2CODETYPE, LOVs.CnvPerRACCodeType2_A8817LovStrs);
			cnvPerRACCodeType2_A8817.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACCodeType2_A8817.DataTransferOrder = 19;
			cnvPerRACRepeaterAccess_A8939 = new AcpField<bool>(false, this, "CnvPerRACRepeaterAccess_A8939", AcgResources.ID_REPEATERACCESS);
			cnvPerRACRepeaterAccess_A8939.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACRepeaterAccess_A8939.DataTransferOrder = 8;
			// The two arrays are paired by position: the single extra label
			// ID_TONESIGNALINGDISABLED goes with the value 0. The first bool is true here and
			// false for every other reference field.
			cnvPerRACToneSignalingSystem_A9392 = new AcpRecRefField(this, "CnvPerRACToneSignalingSystem_A9392", AcgResources.ID_SINGLETONELISTSELECTION, new string[] { AcgResources.ID_TONESIGNALINGDISABLED}, new int[] { 0}, true, false);
			cnvPerRACToneSignalingSystem_A9392.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACToneSignalingSystem_A9392.DataTransferOrder = 96;
			// Here the single extra label ID_DISABLED goes with the value 65535. The button 1
			// field below uses the same pair, so both singletone fields present the same extra
			// choice.
			cnvPerRACSingletone_A43073 = new AcpRecRefField(this, "CnvPerRACSingletone_A43073", AcgResources.ID_REPEATERACCESSBUTTON2SINGLETONEALIASSELECTION, new string[] { AcgResources.ID_DISABLED}, new int[] { 65535}, false, false);
			cnvPerRACSingletone_A43073.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACSingletone_A43073.DataTransferOrder = 115;
			cnvPerRACSingletone_A43072 = new AcpRecRefField(this, "CnvPerRACSingletone_A43072", AcgResources.ID_REPEATERACCESSBUTTON1PTTSINGLETONEALIASSELECTION, new string[] { AcgResources.ID_DISABLED}, new int[] { 65535}, false, false);
			cnvPerRACSingletone_A43072.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
			cnvPerRACSingletone_A43072.DataTransferOrder = 110;
			
			// The section metadata is set after the fields. Init(List) repeats these four
			// assignments with the same values, so a change here must be made there too.
			FeatureSectionName = "RAC";
			Id = 10138;
			
			UIName = AcgResources.ID_RAC;
			DataTransferOrder = 9;
		}
		/// <summary>
		/// Used when fields come from a producer list during a drop. In that case only the fields
		/// whose persistent names appear in the list are rebuilt, and the rest keep their current
		/// objects. When DropOperation is false or the list is null, no field is touched, but the
		/// section metadata is still set.
		/// </summary>
		public override void Init(List<String> producerFields)
		{
			// Both conditions must hold. For example, with DropOperation true and producerFields =
			// ["CnvPerRACRepeaterAccess_A8939"], only the bool field is recreated (built with
			// false, order 8), and the other eight keep their present objects.
			if (AppInfoManager.DropOperation && producerFields != null)
            {
				// List<string>.Contains compares whole strings with ordinal equality, so a name
				// that differs only in case or in its suffix number does not match.
				if (producerFields.Contains("CnvPerRACAccessType_A7388"))
				{
					cnvPerRACAccessType_A7388 = new AcpListField(0, this, "CnvPerRACAccessType_A7388", AcgResources.ID_ACCESSTYPE, LOVs.CnvPerRACAccessType_A7388LovStrs);
					cnvPerRACAccessType_A7388.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACAccessType_A7388.DataTransferOrder = 18;
				}
				if (producerFields.Contains("CnvPerRACCodeType1_A7680"))
				{
					// Built the same way as in Init, including the sparse converter, so a rebuilt
					// field behaves like one made by the public constructor.
					cnvPerRACCodeType1_A7680 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerRACCodeType1_A7680LovStrs,LOVs.idCnvPerRACCodeType1_A7680LovStrs), this, "CnvPerRACCodeType1_A7680", AcgResources.ID_REPEATERACCESSBUTTON1PTTCODETYPE, LOVs.CnvPerRACCodeType1_A7680LovStrs);
					cnvPerRACCodeType1_A7680.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACCodeType1_A7680.DataTransferOrder = 11;
				}
				if (producerFields.Contains("CnvPerRACMDCRepeaterID1_A8783"))
				{
					cnvPerRACMDCRepeaterID1_A8783 = new AcpRecRefField(this, "CnvPerRACMDCRepeaterID1_A8783", AcgResources.ID_REPEATERACCESSBUTTON1PTTMDCREPEATERID, null, null, false, false);
					cnvPerRACMDCRepeaterID1_A8783.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACMDCRepeaterID1_A8783.DataTransferOrder = 104;
				}
				if (producerFields.Contains("CnvPerRACMDCRepeaterID2_A8814"))
				{
					cnvPerRACMDCRepeaterID2_A8814 = new AcpRecRefField(this, "CnvPerRACMDCRepeaterID2_A8814", AcgResources.ID_REPEATERACCESSBUTTON2MDCREPEATERID, null, null, false, false);
					cnvPerRACMDCRepeaterID2_A8814.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACMDCRepeaterID2_A8814.DataTransferOrder = 117;
				}
				if (producerFields.Contains("CnvPerRACCodeType2_A8817"))
				{
					cnvPerRACCodeType2_A8817 = new AcpListField(0, this, "CnvPerRACCodeType2_A8817", AcgResources.ID_REPEATERACCESSBUTTON2CODETYPE, LOVs.CnvPerRACCodeType2_A8817LovStrs);
					cnvPerRACCodeType2_A8817.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACCodeType2_A8817.DataTransferOrder = 19;
				}
				if (producerFields.Contains("CnvPerRACRepeaterAccess_A8939"))
				{
					cnvPerRACRepeaterAccess_A8939 = new AcpField<bool>(false, this, "CnvPerRACRepeaterAccess_A8939", AcgResources.ID_REPEATERACCESS);
					cnvPerRACRepeaterAccess_A8939.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACRepeaterAccess_A8939.DataTransferOrder = 8;
				}
				if (producerFields.Contains("CnvPerRACToneSignalingSystem_A9392"))
				{
					// Rebuilding this field creates a new object that has no recordset and no
					// slave fields. PopulateReferences must run again to re-attach them.
					cnvPerRACToneSignalingSystem_A9392 = new AcpRecRefField(this, "CnvPerRACToneSignalingSystem_A9392", AcgResources.ID_SINGLETONELISTSELECTION, new string[] { AcgResources.ID_TONESIGNALINGDISABLED}, new int[] { 0}, true, false);
					cnvPerRACToneSignalingSystem_A9392.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACToneSignalingSystem_A9392.DataTransferOrder = 96;
				}
				if (producerFields.Contains("CnvPerRACSingletone_A43073"))
				{
					cnvPerRACSingletone_A43073 = new AcpRecRefField(this, "CnvPerRACSingletone_A43073", AcgResources.ID_REPEATERACCESSBUTTON2SINGLETONEALIASSELECTION, new string[] { AcgResources.ID_DISABLED}, new int[] { 65535}, false, false);
					cnvPerRACSingletone_A43073.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACSingletone_A43073.DataTransferOrder = 115;
				}
				if (producerFields.Contains("CnvPerRACSingletone_A43072"))
				{
					cnvPerRACSingletone_A43072 = new AcpRecRefField(this, "CnvPerRACSingletone_A43072", AcgResources.ID_REPEATERACCESSBUTTON1PTTSINGLETONEALIASSELECTION, new string[] { AcgResources.ID_DISABLED}, new int[] { 65535}, false, false);
					cnvPerRACSingletone_A43072.DifferentiatedUserView = DifferentiatedUserViewType.Enabled;
					cnvPerRACSingletone_A43072.DataTransferOrder = 110;
				}
			
			}
			
			// These run whether or not any field was rebuilt, so the section always ends with the
			// name "RAC", Id 10138, the ID_RAC label and transfer order 9.
			FeatureSectionName = "RAC";
			Id = 10138;
			
			UIName = AcgResources.ID_RAC;
			DataTransferOrder = 9;
		}
		/// <summary>
		/// Binds reference fields to recordsets taken from the containing document through
		/// GetFeature. Because it reads the field objects, it must follow Init or Init(List).
		/// </summary>
		public override void PopulateReferences()
		{

			// GetFeature(2034) gives a recordset. [0] takes its first record, [10077] takes a
			// field of that record, and the embedded recordset of that field becomes the source
			// for MDC repeater ID 1. The next line binds ID 2 to the same embedded recordset.
			cnvPerRACMDCRepeaterID1_A8783.SetRecset(GetFeature(2034)[0][10077].EmbeddedRecset);
			cnvPerRACMDCRepeaterID2_A8814.SetRecset(GetFeature(2034)[0][10077].EmbeddedRecset);
			// The tone-signaling field is bound to the whole recordset returned for 4156, not to
			// an embedded one.
			cnvPerRACToneSignalingSystem_A9392.SetRecset(GetFeature(4156));
			// Both singletone fields are added as slaves of the tone-signaling field with the same
			// second argument, 10787. Button 1 and button 2 therefore follow the master in the
			// same way.
			cnvPerRACToneSignalingSystem_A9392.AddSlaveField(cnvPerRACSingletone_A43072, 10787);
			cnvPerRACToneSignalingSystem_A9392.AddSlaveField(cnvPerRACSingletone_A43073, 10787);
		}
		/// <summary>
		/// The body is empty, so recordsets and slave links set in PopulateReferences stay attached
		/// when this is called.
		/// </summary>
		public override void DropReferences()
		{

		}
		/// <summary>
		/// Assigns predicate delegates from ConventionalPersonalityConstraints to each field's
		/// IsApplicable, IsIndexValid, IsValid and IsVisible hooks. Eight fields get IsApplicable;
		/// the repeater-access field gets IsValid instead. Index validity is attached only to the
		/// two code types, the tone-signaling field and the two singletone fields.
		/// </summary>
		public override void SetConstraints()
		{

			// The access-type field and code type 1 share this same applicability delegate. Code
			// type 2 and the MDC and singletone fields each get their own.
			cnvPerRACAccessType_A7388.IsApplicable = ConventionalPersonalityConstraints.ConRptrAccIsEnabledAndCnvRxOnlyIsDisabledAndCnvPerAstroVoiceTxModIsNonASTRO;
			// All nine fields use conRefAstroSysIsNotDVRS for visibility, so a change to that one
			// delegate shows or hides the whole section's fields together.
			cnvPerRACAccessType_A7388.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			cnvPerRACCodeType1_A7680.IsApplicable = ConventionalPersonalityConstraints.ConRptrAccIsEnabledAndCnvRxOnlyIsDisabledAndCnvPerAstroVoiceTxModIsNonASTRO;
			// Code type 1 and code type 2 each get their own index-validity delegate, on top of
			// applicability.
			cnvPerRACCodeType1_A7680.IsIndexValid = ConventionalPersonalityConstraints.conRabBtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC;
			cnvPerRACCodeType1_A7680.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			cnvPerRACMDCRepeaterID1_A8783.IsApplicable = ConventionalPersonalityConstraints.conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeMDC;
			cnvPerRACMDCRepeaterID1_A8783.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			cnvPerRACMDCRepeaterID2_A8814.IsApplicable = ConventionalPersonalityConstraints.conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeMDC;
			cnvPerRACMDCRepeaterID2_A8814.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			cnvPerRACCodeType2_A8817.IsApplicable = ConventionalPersonalityConstraints.conCnvPerNotRxOnlyAndTxIsNonAstroAndRepeaterAccessIsEnabledAndTypeManual;
			cnvPerRACCodeType2_A8817.IsIndexValid = ConventionalPersonalityConstraints.conRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC;
			cnvPerRACCodeType2_A8817.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			// This is the only IsValid assignment in the section. The repeater-access field has no
			// IsApplicable delegate, so its applicability is never set here.
			cnvPerRACRepeaterAccess_A8939.IsValid = ConventionalPersonalityConstraints.ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro;
			cnvPerRACRepeaterAccess_A8939.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			// The tone-signaling field gets its own applicability delegate, and its index validity
			// uses the Selection1 delegate.
			cnvPerRACToneSignalingSystem_A9392.IsApplicable = ConventionalPersonalityConstraints.conSingletoneListSelectionApplicable;
			cnvPerRACToneSignalingSystem_A9392.IsIndexValid = ConventionalPersonalityConstraints.ConSingletoneListSelection1Valid;
			cnvPerRACToneSignalingSystem_A9392.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			// Button 2's singletone alias uses the Selection2 index-validity delegate, and button
			// 1's below uses Selection1.
			cnvPerRACSingletone_A43073.IsApplicable = ConventionalPersonalityConstraints.conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeSingletone;
			cnvPerRACSingletone_A43073.IsIndexValid = ConventionalPersonalityConstraints.ConSingletoneAliasSelection2Valid;
			cnvPerRACSingletone_A43073.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
			
			cnvPerRACSingletone_A43072.IsApplicable = ConventionalPersonalityConstraints.conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeSingletone;
			cnvPerRACSingletone_A43072.IsIndexValid = ConventionalPersonalityConstraints.ConSingletoneAliasSelection1Valid;
			cnvPerRACSingletone_A43072.IsVisible = ConventionalPersonalityConstraints.conRefAstroSysIsNotDVRS;
		}

		/// <summary>
		/// Each commented group names the field that is passed as the argument in every call of
		/// that group. That field is registered as a dependent of each field whose method is
		/// called. Parent must be a ConventionalPersonality, because its TxOptions, RxOptions and
		/// Signaling sections supply most of the source fields.
		/// </summary>
		public override void SetupDependencies()
		{
			// An as-cast yields null when Parent is of another type, and the first member access
			// in the next group would then throw.
			ConventionalPersonality conventionalPersonality = Parent as ConventionalPersonality;

			// CnvPerRACAccessType_A7388

			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACAccessType_A7388);
			// All nine fields are registered under the same four parent fields:
			// TxVoiceSignalType_A9574, ReceiveOnlyPersonality_A8916, ASTROSystem_A7498 and
			// RxVoiceSignalType_A9044.
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACAccessType_A7388);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACAccessType_A7388);
			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACAccessType_A7388);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACAccessType_A7388);
			// CnvPerRACCodeType1_A7680

			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACCodeType1_A7680);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACCodeType1_A7680);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACCodeType1_A7680);
			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACCodeType1_A7680);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACCodeType1_A7680);
			// SignalingType_A9129 is a source only for code type 1, code type 2 and the two MDC
			// repeater ID fields.
			conventionalPersonality.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerRACCodeType1_A7680);
			// CnvPerRACMDCRepeaterID1_A8783

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			conventionalPersonality.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			// MDC repeater ID 1 also depends on code type 1. The ID 2 group below instead depends
			// on code type 2 and on the access type, so the two ID fields are not symmetric.
			cnvPerRACCodeType1_A7680.AddDependentObject(cnvPerRACMDCRepeaterID1_A8783);
			// CnvPerRACMDCRepeaterID2_A8814

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			conventionalPersonality.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			// These two lines make code type 2 and the access type sources for MDC repeater ID 2.
			cnvPerRACCodeType2_A8817.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			cnvPerRACAccessType_A7388.AddDependentObject(cnvPerRACMDCRepeaterID2_A8814);
			// CnvPerRACCodeType2_A8817

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACCodeType2_A8817);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACCodeType2_A8817);
			// Code type 2 depends on the access type. Code type 1 does not.
			cnvPerRACAccessType_A7388.AddDependentObject(cnvPerRACCodeType2_A8817);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACCodeType2_A8817);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACCodeType2_A8817);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACCodeType2_A8817);
			conventionalPersonality.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerRACCodeType2_A8817);
			// CnvPerRACRepeaterAccess_A8939

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACRepeaterAccess_A8939);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACRepeaterAccess_A8939);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACRepeaterAccess_A8939);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACRepeaterAccess_A8939);
			// CnvPerRACToneSignalingSystem_A9392

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			// The button 1 singletone field is a source for the tone-signaling field, and
			// PopulateReferences also makes it a slave of that field, so the two are linked in
			// both directions.
			cnvPerRACSingletone_A43072.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACToneSignalingSystem_A9392);
			// CnvPerRACSingletone_A43073

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACSingletone_A43073);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACSingletone_A43073);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACSingletone_A43073);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACSingletone_A43073);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACSingletone_A43073);
			// Button 2's singletone alias follows code type 2, the access type and button 1's
			// alias.
			cnvPerRACCodeType2_A8817.AddDependentObject(cnvPerRACSingletone_A43073);
			cnvPerRACAccessType_A7388.AddDependentObject(cnvPerRACSingletone_A43073);
			// Button 2's alias depends on button 1's alias, but button 1's group below does not
			// list button 2's alias as a source.
			cnvPerRACSingletone_A43072.AddDependentObject(cnvPerRACSingletone_A43073);
			// CnvPerRACSingletone_A43072

			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerRACSingletone_A43072);
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerRACSingletone_A43072);
			cnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerRACSingletone_A43072);
			conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerRACSingletone_A43072);
			conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerRACSingletone_A43072);
			// Button 1's alias follows code type 1, where button 2's alias follows code type 2.
			cnvPerRACCodeType1_A7680.AddDependentObject(cnvPerRACSingletone_A43072);
		}

		#endregion //Methods
		
		
		#region Section References
		/// <summary>
		/// Each section-reference property casts the field's ReferencedNode with as, so it returns
		/// null when no node is referenced or when the node is of another type.
		/// </summary>
		public RepeaterIDList.MDCRepeaterIDTableInner MDCRepeaterIDTableInnerSectionForCnvPerRACMDCRepeaterID1_A8783
		{
			get
			{
				return cnvPerRACMDCRepeaterID1_A8783.ReferencedNode as RepeaterIDList.MDCRepeaterIDTableInner;
			}
		}
		
		public RepeaterIDList.MDCRepeaterIDTableInner MDCRepeaterIDTableInnerSectionForCnvPerRACMDCRepeaterID2_A8814
		{
			get
			{
				return cnvPerRACMDCRepeaterID2_A8814.ReferencedNode as RepeaterIDList.MDCRepeaterIDTableInner;
			}
		}
		
		/// <summary>
		/// This property expects the referenced node to be a ToneSignalingList.ToneSignalingList,
		/// matching the whole recordset bound in PopulateReferences.
		/// </summary>
		public ToneSignalingList.ToneSignalingList ToneSignalingListForCnvPerRACToneSignalingSystem_A9392
		{
			get
			{
				return cnvPerRACToneSignalingSystem_A9392.ReferencedNode as ToneSignalingList.ToneSignalingList;
			}
		}
		
		/// <summary>
		/// Both singletone properties expect an AstroAlertingToneTableInner node.
		/// </summary>
		public ToneSignalingList.AstroAlertingToneTableInner AstroAlertingToneTableInnerSectionForCnvPerRACSingletone_A43073
		{
			get
			{
				return cnvPerRACSingletone_A43073.ReferencedNode as ToneSignalingList.AstroAlertingToneTableInner;
			}
		}
		
		public ToneSignalingList.AstroAlertingToneTableInner AstroAlertingToneTableInnerSectionForCnvPerRACSingletone_A43072
		{
			get
			{
				return cnvPerRACSingletone_A43072.ReferencedNode as ToneSignalingList.AstroAlertingToneTableInner;
			}
		}
		#endregion //Section References

		#region Template Accessors
		/// <summary>
		/// Reports the section-level _HasDiffs from the base class. Each field also has its own
		/// _HasDiffs accessor further down.
		/// </summary>
		public bool HasDiffs {
			get	{ return base._HasDiffs; }
		}
		

		/// <summary>
		/// Each field's accessor group passes straight through to the field object: Value, UIValue,
		/// the field itself, Applicable, Valid, Visible, Editable, the label and the hidden flags.
		/// None of them add checks, so a setter here has the same effect as setting the field
		/// directly.
		/// </summary>
		public int CnvPerRACAccessType_A7388Value {		
			get	{ return cnvPerRACAccessType_A7388.Value; }		
			set	{ cnvPerRACAccessType_A7388.Value = value;}			
		}
		/// <summary>
		/// UIValue is the string form of the list value, while the Value accessor above exposes the
		/// int.
		/// </summary>
		public string CnvPerRACAccessType_A7388_UIValue {		
			get	{ return cnvPerRACAccessType_A7388.UIValue; }		
			set	{ cnvPerRACAccessType_A7388.UIValue = value;}			
		}
		
		/// <summary>
		/// Returns the field object itself, so callers can reach members that have no pass-through
		/// accessor here.
		/// </summary>
		public AcpBusinessLayer.AcpListField CnvPerRACAccessType_A7388
		{
			get
			{
				return cnvPerRACAccessType_A7388;
			}
		}
		public bool CnvPerRACAccessType_A7388_Applicable {
			get { return cnvPerRACAccessType_A7388.Applicable; }
			set { cnvPerRACAccessType_A7388.Applicable = value; }
		}
		public bool CnvPerRACAccessType_A7388_Valid {
			get { return cnvPerRACAccessType_A7388.Valid; }
			set { cnvPerRACAccessType_A7388.Valid = value; }
		}
		public bool CnvPerRACAccessType_A7388_Visible {
			get { return cnvPerRACAccessType_A7388.Visible; }
			set { cnvPerRACAccessType_A7388.Visible = value; }
		}
		public bool CnvPerRACAccessType_A7388_Editable {
			get { return cnvPerRACAccessType_A7388.Editable; }
			set { cnvPerRACAccessType_A7388.Editable = value; }
		}
		
		/// <summary>
		/// This is internal and read-only. It returns the field's UIName, which Init set from the
		/// resource label.
		/// </summary>
		internal string CnvPerRACAccessType_A7388_UILabel
		{
			get { return cnvPerRACAccessType_A7388.UIName; }
		}
		
		/// <summary>
		/// The static and dynamic hidden flags are separate properties of the field and are exposed
		/// separately here, both as internal accessors.
		/// </summary>
		internal bool CnvPerRACAccessType_A7388_HiddenStatic
		{
			get { return cnvPerRACAccessType_A7388.HiddenStatic; }
			set { cnvPerRACAccessType_A7388.HiddenStatic = value; }
		}
		internal bool CnvPerRACAccessType_A7388_HiddenDynamic
		{
			get { return cnvPerRACAccessType_A7388.HiddenDynamic; }
			set { cnvPerRACAccessType_A7388.HiddenDynamic = value; }
		}

		public bool CnvPerRACAccessType_A7388_HasDiffs {
			get	{ return cnvPerRACAccessType_A7388._HasDiffs; }
		}
		

		/// <summary>
		/// Value here is the int held by the sparse field, and UIValue is its string form.
		/// </summary>
		public int CnvPerRACCodeType1_A7680Value {		
			get	{ return cnvPerRACCodeType1_A7680.Value; }		
			set	{ cnvPerRACCodeType1_A7680.Value = value;}			
		}
		public string CnvPerRACCodeType1_A7680_UIValue {		
			get	{ return cnvPerRACCodeType1_A7680.UIValue; }		
			set	{ cnvPerRACCodeType1_A7680.UIValue = value;}			
		}
		
		/// <summary>
		/// This is typed as AcpListField, matching the field declaration, although the object is an
		/// AcpSparseLOVField.
		/// </summary>
		public AcpBusinessLayer.AcpListField CnvPerRACCodeType1_A7680
		{
			get
			{
				return cnvPerRACCodeType1_A7680;
			}
		}
		public bool CnvPerRACCodeType1_A7680_Applicable {
			get { return cnvPerRACCodeType1_A7680.Applicable; }
			set { cnvPerRACCodeType1_A7680.Applicable = value; }
		}
		public bool CnvPerRACCodeType1_A7680_Valid {
			get { return cnvPerRACCodeType1_A7680.Valid; }
			set { cnvPerRACCodeType1_A7680.Valid = value; }
		}
		public bool CnvPerRACCodeType1_A7680_Visible {
			get { return cnvPerRACCodeType1_A7680.Visible; }
			set { cnvPerRACCodeType1_A7680.Visible = value; }
		}
		public bool CnvPerRACCodeType1_A7680_Editable {
			get { return cnvPerRACCodeType1_A7680.Editable; }
			set { cnvPerRACCodeType1_A7680.Editable = value; }
		}
		
		internal string CnvPerRACCodeType1_A7680_UILabel
		{
			get { return cnvPerRACCodeType1_A7680.UIName; }
		}
		
		internal bool CnvPerRACCodeType1_A7680_HiddenStatic
		{
			get { return cnvPerRACCodeType1_A7680.HiddenStatic; }
			set { cnvPerRACCodeType1_A7680.HiddenStatic = value; }
		}
		internal bool CnvPerRACCodeType1_A7680_HiddenDynamic
		{
			get { return cnvPerRACCodeType1_A7680.HiddenDynamic; }
			set { cnvPerRACCodeType1_A7680.HiddenDynamic = value; }
		}

		public bool CnvPerRACCodeType1_A7680_HasDiffs {
			get	{ return cnvPerRACCodeType1_A7680._HasDiffs; }
		}
		

		/// <summary>
		/// For a reference field, Value is an int and UIValue a string, the same shapes as the list
		/// fields.
		/// </summary>
		public int CnvPerRACMDCRepeaterID1_A8783Value {		
			get	{ return cnvPerRACMDCRepeaterID1_A8783.Value; }		
			set	{ cnvPerRACMDCRepeaterID1_A8783.Value = value;}			
		}
		public string CnvPerRACMDCRepeaterID1_A8783_UIValue {		
			get	{ return cnvPerRACMDCRepeaterID1_A8783.UIValue; }		
			set	{ cnvPerRACMDCRepeaterID1_A8783.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpRecRefField CnvPerRACMDCRepeaterID1_A8783
		{
			get
			{
				return cnvPerRACMDCRepeaterID1_A8783;
			}
		}
		public bool CnvPerRACMDCRepeaterID1_A8783_Applicable {
			get { return cnvPerRACMDCRepeaterID1_A8783.Applicable; }
			set { cnvPerRACMDCRepeaterID1_A8783.Applicable = value; }
		}
		public bool CnvPerRACMDCRepeaterID1_A8783_Valid {
			get { return cnvPerRACMDCRepeaterID1_A8783.Valid; }
			set { cnvPerRACMDCRepeaterID1_A8783.Valid = value; }
		}
		public bool CnvPerRACMDCRepeaterID1_A8783_Visible {
			get { return cnvPerRACMDCRepeaterID1_A8783.Visible; }
			set { cnvPerRACMDCRepeaterID1_A8783.Visible = value; }
		}
		public bool CnvPerRACMDCRepeaterID1_A8783_Editable {
			get { return cnvPerRACMDCRepeaterID1_A8783.Editable; }
			set { cnvPerRACMDCRepeaterID1_A8783.Editable = value; }
		}
		
		internal string CnvPerRACMDCRepeaterID1_A8783_UILabel
		{
			get { return cnvPerRACMDCRepeaterID1_A8783.UIName; }
		}
		
		internal bool CnvPerRACMDCRepeaterID1_A8783_HiddenStatic
		{
			get { return cnvPerRACMDCRepeaterID1_A8783.HiddenStatic; }
			set { cnvPerRACMDCRepeaterID1_A8783.HiddenStatic = value; }
		}
		internal bool CnvPerRACMDCRepeaterID1_A8783_HiddenDynamic
		{
			get { return cnvPerRACMDCRepeaterID1_A8783.HiddenDynamic; }
			set { cnvPerRACMDCRepeaterID1_A8783.HiddenDynamic = value; }
		}

		public bool CnvPerRACMDCRepeaterID1_A8783_HasDiffs {
			get	{ return cnvPerRACMDCRepeaterID1_A8783._HasDiffs; }
		}
		

		/// <summary>
		/// These accessors are for MDC repeater ID 2, which is bound to the same embedded recordset
		/// as ID 1.
		/// </summary>
		public int CnvPerRACMDCRepeaterID2_A8814Value {		
			get	{ return cnvPerRACMDCRepeaterID2_A8814.Value; }		
			set	{ cnvPerRACMDCRepeaterID2_A8814.Value = value;}			
		}
		public string CnvPerRACMDCRepeaterID2_A8814_UIValue {		
			get	{ return cnvPerRACMDCRepeaterID2_A8814.UIValue; }		
			set	{ cnvPerRACMDCRepeaterID2_A8814.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpRecRefField CnvPerRACMDCRepeaterID2_A8814
		{
			get
			{
				return cnvPerRACMDCRepeaterID2_A8814;
			}
		}
		public bool CnvPerRACMDCRepeaterID2_A8814_Applicable {
			get { return cnvPerRACMDCRepeaterID2_A8814.Applicable; }
			set { cnvPerRACMDCRepeaterID2_A8814.Applicable = value; }
		}
		public bool CnvPerRACMDCRepeaterID2_A8814_Valid {
			get { return cnvPerRACMDCRepeaterID2_A8814.Valid; }
			set { cnvPerRACMDCRepeaterID2_A8814.Valid = value; }
		}
		public bool CnvPerRACMDCRepeaterID2_A8814_Visible {
			get { return cnvPerRACMDCRepeaterID2_A8814.Visible; }
			set { cnvPerRACMDCRepeaterID2_A8814.Visible = value; }
		}
		public bool CnvPerRACMDCRepeaterID2_A8814_Editable {
			get { return cnvPerRACMDCRepeaterID2_A8814.Editable; }
			set { cnvPerRACMDCRepeaterID2_A8814.Editable = value; }
		}
		
		internal string CnvPerRACMDCRepeaterID2_A8814_UILabel
		{
			get { return cnvPerRACMDCRepeaterID2_A8814.UIName; }
		}
		
		internal bool CnvPerRACMDCRepeaterID2_A8814_HiddenStatic
		{
			get { return cnvPerRACMDCRepeaterID2_A8814.HiddenStatic; }
			set { cnvPerRACMDCRepeaterID2_A8814.HiddenStatic = value; }
		}
		internal bool CnvPerRACMDCRepeaterID2_A8814_HiddenDynamic
		{
			get { return cnvPerRACMDCRepeaterID2_A8814.HiddenDynamic; }
			set { cnvPerRACMDCRepeaterID2_A8814.HiddenDynamic = value; }
		}

		public bool CnvPerRACMDCRepeaterID2_A8814_HasDiffs {
			get	{ return cnvPerRACMDCRepeaterID2_A8814._HasDiffs; }
		}
		

		/// <summary>
		/// These accessors are for code type 2, a plain list field built with 0.
		/// </summary>
		public int CnvPerRACCodeType2_A8817Value {		
			get	{ return cnvPerRACCodeType2_A8817.Value; }		
			set	{ cnvPerRACCodeType2_A8817.Value = value;}			
		}
		public string CnvPerRACCodeType2_A8817_UIValue {		
			get	{ return cnvPerRACCodeType2_A8817.UIValue; }		
			set	{ cnvPerRACCodeType2_A8817.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpListField CnvPerRACCodeType2_A8817
		{
			get
			{
				return cnvPerRACCodeType2_A8817;
			}
		}
		public bool CnvPerRACCodeType2_A8817_Applicable {
			get { return cnvPerRACCodeType2_A8817.Applicable; }
			set { cnvPerRACCodeType2_A8817.Applicable = value; }
		}
		public bool CnvPerRACCodeType2_A8817_Valid {
			get { return cnvPerRACCodeType2_A8817.Valid; }
			set { cnvPerRACCodeType2_A8817.Valid = value; }
		}
		public bool CnvPerRACCodeType2_A8817_Visible {
			get { return cnvPerRACCodeType2_A8817.Visible; }
			set { cnvPerRACCodeType2_A8817.Visible = value; }
		}
		public bool CnvPerRACCodeType2_A8817_Editable {
			get { return cnvPerRACCodeType2_A8817.Editable; }
			set { cnvPerRACCodeType2_A8817.Editable = value; }
		}
		
		internal string CnvPerRACCodeType2_A8817_UILabel
		{
			get { return cnvPerRACCodeType2_A8817.UIName; }
		}
		
		internal bool CnvPerRACCodeType2_A8817_HiddenStatic
		{
			get { return cnvPerRACCodeType2_A8817.HiddenStatic; }
			set { cnvPerRACCodeType2_A8817.HiddenStatic = value; }
		}
		internal bool CnvPerRACCodeType2_A8817_HiddenDynamic
		{
			get { return cnvPerRACCodeType2_A8817.HiddenDynamic; }
			set { cnvPerRACCodeType2_A8817.HiddenDynamic = value; }
		}

		public bool CnvPerRACCodeType2_A8817_HasDiffs {
			get	{ return cnvPerRACCodeType2_A8817._HasDiffs; }
		}
		

		/// <summary>
		/// These accessors are bool-typed throughout, unlike the other groups.
		/// </summary>
		public bool CnvPerRACRepeaterAccess_A8939Value {		
			get	{ return cnvPerRACRepeaterAccess_A8939.Value; }		
			set	{ cnvPerRACRepeaterAccess_A8939.Value = value;}			
		}
		
		
		public AcpBusinessLayer.AcpField<bool> CnvPerRACRepeaterAccess_A8939
		{
			get
			{
				return cnvPerRACRepeaterAccess_A8939;
			}
		}
		/// <summary>
		/// This accessor is a bool rather than a string and maps to Value, so it is interchangeable
		/// with CnvPerRACRepeaterAccess_A8939Value.
		/// </summary>
		public bool CnvPerRACRepeaterAccess_A8939_UIValue {		
			get	{ return cnvPerRACRepeaterAccess_A8939.Value; }		
			set	{ cnvPerRACRepeaterAccess_A8939.Value = value;}			
		}
		public bool CnvPerRACRepeaterAccess_A8939_Applicable {
			get { return cnvPerRACRepeaterAccess_A8939.Applicable; }
			set { cnvPerRACRepeaterAccess_A8939.Applicable = value; }
		}
		public bool CnvPerRACRepeaterAccess_A8939_Valid {
			get { return cnvPerRACRepeaterAccess_A8939.Valid; }
			set { cnvPerRACRepeaterAccess_A8939.Valid = value; }
		}
		public bool CnvPerRACRepeaterAccess_A8939_Visible {
			get { return cnvPerRACRepeaterAccess_A8939.Visible; }
			set { cnvPerRACRepeaterAccess_A8939.Visible = value; }
		}
		public bool CnvPerRACRepeaterAccess_A8939_Editable {
			get { return cnvPerRACRepeaterAccess_A8939.Editable; }
			set { cnvPerRACRepeaterAccess_A8939.Editable = value; }
		}
		
		internal string CnvPerRACRepeaterAccess_A8939_UILabel
		{
			get { return cnvPerRACRepeaterAccess_A8939.UIName; }
		}
		
		internal bool CnvPerRACRepeaterAccess_A8939_HiddenStatic
		{
			get { return cnvPerRACRepeaterAccess_A8939.HiddenStatic; }
			set { cnvPerRACRepeaterAccess_A8939.HiddenStatic = value; }
		}
		internal bool CnvPerRACRepeaterAccess_A8939_HiddenDynamic
		{
			get { return cnvPerRACRepeaterAccess_A8939.HiddenDynamic; }
			set { cnvPerRACRepeaterAccess_A8939.HiddenDynamic = value; }
		}

		public bool CnvPerRACRepeaterAccess_A8939_HasDiffs {
			get	{ return cnvPerRACRepeaterAccess_A8939._HasDiffs; }
		}
		

		/// <summary>
		/// Value is the int for the tone-signaling selection. The extra disabled choice pairs with
		/// 0, as set in Init.
		/// </summary>
		public int CnvPerRACToneSignalingSystem_A9392Value {		
			get	{ return cnvPerRACToneSignalingSystem_A9392.Value; }		
			set	{ cnvPerRACToneSignalingSystem_A9392.Value = value;}			
		}
		public string CnvPerRACToneSignalingSystem_A9392_UIValue {		
			get	{ return cnvPerRACToneSignalingSystem_A9392.UIValue; }		
			set	{ cnvPerRACToneSignalingSystem_A9392.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpRecRefField CnvPerRACToneSignalingSystem_A9392
		{
			get
			{
				return cnvPerRACToneSignalingSystem_A9392;
			}
		}
		public bool CnvPerRACToneSignalingSystem_A9392_Applicable {
			get { return cnvPerRACToneSignalingSystem_A9392.Applicable; }
			set { cnvPerRACToneSignalingSystem_A9392.Applicable = value; }
		}
		public bool CnvPerRACToneSignalingSystem_A9392_Valid {
			get { return cnvPerRACToneSignalingSystem_A9392.Valid; }
			set { cnvPerRACToneSignalingSystem_A9392.Valid = value; }
		}
		public bool CnvPerRACToneSignalingSystem_A9392_Visible {
			get { return cnvPerRACToneSignalingSystem_A9392.Visible; }
			set { cnvPerRACToneSignalingSystem_A9392.Visible = value; }
		}
		public bool CnvPerRACToneSignalingSystem_A9392_Editable {
			get { return cnvPerRACToneSignalingSystem_A9392.Editable; }
			set { cnvPerRACToneSignalingSystem_A9392.Editable = value; }
		}
		
		internal string CnvPerRACToneSignalingSystem_A9392_UILabel
		{
			get { return cnvPerRACToneSignalingSystem_A9392.UIName; }
		}
		
		internal bool CnvPerRACToneSignalingSystem_A9392_HiddenStatic
		{
			get { return cnvPerRACToneSignalingSystem_A9392.HiddenStatic; }
			set { cnvPerRACToneSignalingSystem_A9392.HiddenStatic = value; }
		}
		internal bool CnvPerRACToneSignalingSystem_A9392_HiddenDynamic
		{
			get { return cnvPerRACToneSignalingSystem_A9392.HiddenDynamic; }
			set { cnvPerRACToneSignalingSystem_A9392.HiddenDynamic = value; }
		}

		public bool CnvPerRACToneSignalingSystem_A9392_HasDiffs {
			get	{ return cnvPerRACToneSignalingSystem_A9392._HasDiffs; }
		}
		

		/// <summary>
		/// These accessors are for button 2's singletone alias. Its extra disabled choice pairs
		/// with 65535.
		/// </summary>
		public int CnvPerRACSingletone_A43073Value {		
			get	{ return cnvPerRACSingletone_A43073.Value; }		
			set	{ cnvPerRACSingletone_A43073.Value = value;}			
		}
		public string CnvPerRACSingletone_A43073_UIValue {		
			get	{ return cnvPerRACSingletone_A43073.UIValue; }		
			set	{ cnvPerRACSingletone_A43073.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpRecRefField CnvPerRACSingletone_A43073
		{
			get
			{
				return cnvPerRACSingletone_A43073;
			}
		}
		public bool CnvPerRACSingletone_A43073_Applicable {
			get { return cnvPerRACSingletone_A43073.Applicable; }
			set { cnvPerRACSingletone_A43073.Applicable = value; }
		}
		public bool CnvPerRACSingletone_A43073_Valid {
			get { return cnvPerRACSingletone_A43073.Valid; }
			set { cnvPerRACSingletone_A43073.Valid = value; }
		}
		public bool CnvPerRACSingletone_A43073_Visible {
			get { return cnvPerRACSingletone_A43073.Visible; }
			set { cnvPerRACSingletone_A43073.Visible = value; }
		}
		public bool CnvPerRACSingletone_A43073_Editable {
			get { return cnvPerRACSingletone_A43073.Editable; }
			set { cnvPerRACSingletone_A43073.Editable = value; }
		}
		
		internal string CnvPerRACSingletone_A43073_UILabel
		{
			get { return cnvPerRACSingletone_A43073.UIName; }
		}
		
		internal bool CnvPerRACSingletone_A43073_HiddenStatic
		{
			get { return cnvPerRACSingletone_A43073.HiddenStatic; }
			set { cnvPerRACSingletone_A43073.HiddenStatic = value; }
		}
		internal bool CnvPerRACSingletone_A43073_HiddenDynamic
		{
			get { return cnvPerRACSingletone_A43073.HiddenDynamic; }
			set { cnvPerRACSingletone_A43073.HiddenDynamic = value; }
		}

		public bool CnvPerRACSingletone_A43073_HasDiffs {
			get	{ return cnvPerRACSingletone_A43073._HasDiffs; }
		}
		

		/// <summary>
		/// These accessors are for button 1's singletone alias. This field is also a source for the
		/// tone-signaling field.
		/// </summary>
		public int CnvPerRACSingletone_A43072Value {		
			get	{ return cnvPerRACSingletone_A43072.Value; }		
			set	{ cnvPerRACSingletone_A43072.Value = value;}			
		}
		public string CnvPerRACSingletone_A43072_UIValue {		
			get	{ return cnvPerRACSingletone_A43072.UIValue; }		
			set	{ cnvPerRACSingletone_A43072.UIValue = value;}			
		}
		
		public AcpBusinessLayer.AcpRecRefField CnvPerRACSingletone_A43072
		{
			get
			{
				return cnvPerRACSingletone_A43072;
			}
		}
		public bool CnvPerRACSingletone_A43072_Applicable {
			get { return cnvPerRACSingletone_A43072.Applicable; }
			set { cnvPerRACSingletone_A43072.Applicable = value; }
		}
		public bool CnvPerRACSingletone_A43072_Valid {
			get { return cnvPerRACSingletone_A43072.Valid; }
			set { cnvPerRACSingletone_A43072.Valid = value; }
		}
		public bool CnvPerRACSingletone_A43072_Visible {
			get { return cnvPerRACSingletone_A43072.Visible; }
			set { cnvPerRACSingletone_A43072.Visible = value; }
		}
		public bool CnvPerRACSingletone_A43072_Editable {
			get { return cnvPerRACSingletone_A43072.Editable; }
			set { cnvPerRACSingletone_A43072.Editable = value; }
		}
		
		internal string CnvPerRACSingletone_A43072_UILabel
		{
			get { return cnvPerRACSingletone_A43072.UIName; }
		}
		
		internal bool CnvPerRACSingletone_A43072_HiddenStatic
		{
			get { return cnvPerRACSingletone_A43072.HiddenStatic; }
			set { cnvPerRACSingletone_A43072.HiddenStatic = value; }
		}
		internal bool CnvPerRACSingletone_A43072_HiddenDynamic
		{
			get { return cnvPerRACSingletone_A43072.HiddenDynamic; }
			set { cnvPerRACSingletone_A43072.HiddenDynamic = value; }
		}

		public bool CnvPerRACSingletone_A43072_HasDiffs {
			get	{ return cnvPerRACSingletone_A43072._HasDiffs; }
		}
		

		#endregion //Template Accessors
		

		#region Section Finders
		/// <summary>
		/// Searches for specified feature in recordsets invisible to this section
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			// The result stays null unless both ParentRecset and its ContainerDoc are non-null.
			// Only then is the lookup by id handed to the container document.
			IAcpRecordset ret = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				ret = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return ret;
		}
		#endregion //Section Finders
	}
}
