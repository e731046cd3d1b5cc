/*
 * Models a settings section of five list-of-values fields, one per trunking switch position, and
 * wires them into the rest of the feature tree. Init builds the fields and stamps the section's
 * identity and transfer order. SetConstraints then attaches validity, editability and
 * value-setting delegates to each field, and SetupDependencies registers the fields with related
 * fields in the parent Switches section, in other trunking positions and in three other features.
 * Both of these methods dereference the fields, so Init must run first. The remaining members are
 * thin pass-through properties over each field's value, flags and diff state.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
    using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

    using AcpBusinessLayer;

    using SeldeTro;

    using AcpUI;



    using CommonResources;
    
    /// <summary>
    /// Together with the protected constructor that takes SerializationInfo and StreamingContext,
    /// this follows the ISerializable pattern, so an instance can be rebuilt from a stream rather
    /// than only through the public constructor.
    /// </summary>
    [Serializable]
    public class TrunkingSwitches: FeatureSection
    {
        /// <summary>
        /// Each of the five fields is declared as AcpListField but holds an AcpSparseLOVField built
        /// in Init. They stay null until an Init overload assigns them, and every accessor and
        /// wiring method below reads them without a null check.
        /// </summary>
        AcpListField switchTrunkingSwitchesPosition1_A9466;
        AcpListField switchTrunkingSwitchesPosition2_A9467;
        AcpListField switchTrunkingSwitchesPosition3_A9468;
        AcpListField switchTrunkingSwitchesPosition4_A21534;
        AcpListField switchTrunkingSwitchesPosition5_A21535;
        

		/// <summary>
		/// Calls Init at once, so the five fields exist as soon as the object is built.
		/// SetConstraints and SetupDependencies are not called here and still have to be called on
		/// the new instance before the delegates and dependencies are in place.
		/// </summary>
		public TrunkingSwitches(FeatureNode parent) : base(parent)
		{
            Init();
		}
		
		/// <summary>
		/// Deserialization constructor 
		/// </summary>
		protected TrunkingSwitches(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
        
		/// <summary>
		/// Always rebuilds all five fields from scratch, replacing any existing instances, and then
		/// sets the section's own identity. Fields 1 and 2 get the concentric switch labels (A and
		/// B), and fields 3 to 5 get the toggle switch labels (A, B and C).
		/// </summary>
		public override void Init()
		{
		    // Each field is built the same way: a converter pairs this position's index table with
		    // its id table, the owning section is passed as this, the string gives the field's key
		    // name, a resource gives its UI label, and the last argument supplies this position's
		    // display strings from LOVs.
		    this.switchTrunkingSwitchesPosition1_A9466 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition1_A9466LovStrs, LOVs.idSwitchTrunkingSwitchesPosition1_A9466LovStrs), this, "SwitchTrunkingSwitchesPosition1_A9466", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONA, true, LOVs.SwitchTrunkingSwitchesPosition1_A9466LovStrs);
            this.switchTrunkingSwitchesPosition1_A9466.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
			// The five fields take transfer orders 12, 13, 14, 15 and 16 in position order. The
			// same numbers are repeated in the filtered Init overload, so the two overloads must
			// be kept in step.
			this.switchTrunkingSwitchesPosition1_A9466.DataTransferOrder = 12;
		    
		    // Position 2 is the second concentric position and uses its own index, id and display
		    // tables, so its legal values can differ from those of position 1.
		    this.switchTrunkingSwitchesPosition2_A9467 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition2_A9467LovStrs, LOVs.idSwitchTrunkingSwitchesPosition2_A9467LovStrs), this, "SwitchTrunkingSwitchesPosition2_A9467", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONB, true, LOVs.SwitchTrunkingSwitchesPosition2_A9467LovStrs);
            this.switchTrunkingSwitchesPosition2_A9467.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
			this.switchTrunkingSwitchesPosition2_A9467.DataTransferOrder = 13;
		    
		    // Position 3 is the first of the three toggle positions. From here on the label
		    // resources switch from concentric to toggle, and SetConstraints and SetupDependencies
		    // treat positions 3 to 5 as one group.
		    this.switchTrunkingSwitchesPosition3_A9468 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition3_A9468LovStrs, LOVs.idSwitchTrunkingSwitchesPosition3_A9468LovStrs), this, "SwitchTrunkingSwitchesPosition3_A9468", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONA, true, LOVs.SwitchTrunkingSwitchesPosition3_A9468LovStrs);
            this.switchTrunkingSwitchesPosition3_A9468.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
			this.switchTrunkingSwitchesPosition3_A9468.DataTransferOrder = 14;
		    
		    // Position 4 matches position 3 except for its tables, its toggle B label and transfer
		    // order 15.
		    this.switchTrunkingSwitchesPosition4_A21534 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition4_A21534LovStrs, LOVs.idSwitchTrunkingSwitchesPosition4_A21534LovStrs), this, "SwitchTrunkingSwitchesPosition4_A21534", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONB, true, LOVs.SwitchTrunkingSwitchesPosition4_A21534LovStrs);
            this.switchTrunkingSwitchesPosition4_A21534.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
			this.switchTrunkingSwitchesPosition4_A21534.DataTransferOrder = 15;
		    
		    // Position 5 is the last toggle position, with the toggle C label and transfer order
		    // 16, the highest in the section.
		    this.switchTrunkingSwitchesPosition5_A21535 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition5_A21535LovStrs, LOVs.idSwitchTrunkingSwitchesPosition5_A21535LovStrs), this, "SwitchTrunkingSwitchesPosition5_A21535", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONC, true, LOVs.SwitchTrunkingSwitchesPosition5_A21535LovStrs);
            this.switchTrunkingSwitchesPosition5_A21535.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
			this.switchTrunkingSwitchesPosition5_A21535.DataTransferOrder = 16;
		    
		    
			// These four section-level assignments appear in both Init overloads, so the name, id
			// 10088, UI label and section order are the same whichever overload runs.
			this.FeatureSectionName = "Trunking Switches";
            this.Id = 10088;
			this.UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHES;
			// The section's own order is 5, while its fields carry 12 to 16. The two sets of
			// numbers sit on different objects and are not compared anywhere in this section.
			this.DataTransferOrder = 5;
		}
        
		/// <summary>
		/// Partial rebuild: only the fields whose key names appear in producerFields are recreated,
		/// each with the same arguments, view type and transfer order as in the full Init. Fields
		/// not named keep whatever instance they already hold, or stay null if no Init has run
		/// before.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
		    // When DropOperation is false, or producerFields is null, no field is touched at all
		    // and only the section identity below is set. An empty list also leaves every field
		    // unchanged.
		    if(AppInfoManager.DropOperation && producerFields != null) {
                // For example, a list holding only "SwitchTrunkingSwitchesPosition3_A9468" matches
                // only the third test, so only position 3 is replaced, with transfer order 14.
                // Positions 1, 2, 4 and 5 keep their current objects and values. The match is
                // exact and case-sensitive, as List.Contains compares whole strings.
                if(producerFields.Contains("SwitchTrunkingSwitchesPosition1_A9466")) {
                
                    switchTrunkingSwitchesPosition1_A9466 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition1_A9466LovStrs, LOVs.idSwitchTrunkingSwitchesPosition1_A9466LovStrs), this, "SwitchTrunkingSwitchesPosition1_A9466", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONA, true, LOVs.SwitchTrunkingSwitchesPosition1_A9466LovStrs);
                    this.switchTrunkingSwitchesPosition1_A9466.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
					this.switchTrunkingSwitchesPosition1_A9466.DataTransferOrder = 12;
                }
                if(producerFields.Contains("SwitchTrunkingSwitchesPosition2_A9467")) {
                
                    switchTrunkingSwitchesPosition2_A9467 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition2_A9467LovStrs, LOVs.idSwitchTrunkingSwitchesPosition2_A9467LovStrs), this, "SwitchTrunkingSwitchesPosition2_A9467", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONB, true, LOVs.SwitchTrunkingSwitchesPosition2_A9467LovStrs);
                    this.switchTrunkingSwitchesPosition2_A9467.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
					this.switchTrunkingSwitchesPosition2_A9467.DataTransferOrder = 13;
                }
                if(producerFields.Contains("SwitchTrunkingSwitchesPosition3_A9468")) {
                
                    switchTrunkingSwitchesPosition3_A9468 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition3_A9468LovStrs, LOVs.idSwitchTrunkingSwitchesPosition3_A9468LovStrs), this, "SwitchTrunkingSwitchesPosition3_A9468", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONA, true, LOVs.SwitchTrunkingSwitchesPosition3_A9468LovStrs);
                    this.switchTrunkingSwitchesPosition3_A9468.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
					this.switchTrunkingSwitchesPosition3_A9468.DataTransferOrder = 14;
                }
                if(producerFields.Contains("SwitchTrunkingSwitchesPosition4_A21534")) {
                
                    switchTrunkingSwitchesPosition4_A21534 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition4_A21534LovStrs, LOVs.idSwitchTrunkingSwitchesPosition4_A21534LovStrs), this, "SwitchTrunkingSwitchesPosition4_A21534", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONB, true, LOVs.SwitchTrunkingSwitchesPosition4_A21534LovStrs);
                    this.switchTrunkingSwitchesPosition4_A21534.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
					this.switchTrunkingSwitchesPosition4_A21534.DataTransferOrder = 15;
                }
                if(producerFields.Contains("SwitchTrunkingSwitchesPosition5_A21535")) {
                
                    switchTrunkingSwitchesPosition5_A21535 = new AcpBusinessLayer.AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchesPosition5_A21535LovStrs, LOVs.idSwitchTrunkingSwitchesPosition5_A21535LovStrs), this, "SwitchTrunkingSwitchesPosition5_A21535", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONC, true, LOVs.SwitchTrunkingSwitchesPosition5_A21535LovStrs);
                    this.switchTrunkingSwitchesPosition5_A21535.DifferentiatedUserView = DifferentiatedUserViewType.Everything;
					this.switchTrunkingSwitchesPosition5_A21535.DataTransferOrder = 16;
                }
            }
			// Runs outside the DropOperation test, so the section identity is refreshed even when
			// no field was rebuilt.
			this.FeatureSectionName = "Trunking Switches";
            this.Id = 10088;
			this.UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHES;
			this.DataTransferOrder = 5;
		}
		
		/// <summary>
		/// No cross-feature references are held in fields here. The Ref properties look features up
		/// on every access, so there is nothing to populate or drop.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		
		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// Attaches the rule delegates to each field. It must run after Init, because a null field
		/// would throw NullReferenceException here. Each position gets its own IsIndexValid
		/// delegate, while editability is shared by group.
		/// </summary>
		public override void SetConstraints()
		{
		    // Position 1's list indexes are checked by ConSwitchesTrkPos1. Positions 2 to 5 follow
		    // the same one-to-one pairing with ConSwitchesTrkPos2 to ConSwitchesTrkPos5.
		    this.switchTrunkingSwitchesPosition1_A9466.IsIndexValid = SwitchesConstraints.ConSwitchesTrkPos1;
            // Both concentric positions (1 and 2) use conSetEditabilityConcentricSwitches, so a
            // change to that rule affects both of them together.
            this.switchTrunkingSwitchesPosition1_A9466.IsEditable = SwitchesConstraints.conSetEditabilityConcentricSwitches;
            // Value setters for positions 1 and 2 use the FirstRec delegates for A and B, while
            // positions 3 to 5 use the FourthRec delegates for A, B and C. This keeps the same
            // concentric and toggle split as the labels.
            this.switchTrunkingSwitchesPosition1_A9466.ValueSetter = SwitchesConstraints.ConSyncPositionAInFirstRecTrkSwitches;
            this.switchTrunkingSwitchesPosition2_A9467.IsIndexValid = SwitchesConstraints.ConSwitchesTrkPos2;
            this.switchTrunkingSwitchesPosition2_A9467.IsEditable = SwitchesConstraints.conSetEditabilityConcentricSwitches;
            this.switchTrunkingSwitchesPosition2_A9467.ValueSetter = SwitchesConstraints.ConSyncPositionBInFirstRecTrkSwitches;
            this.switchTrunkingSwitchesPosition3_A9468.IsIndexValid = SwitchesConstraints.ConSwitchesTrkPos3;
            // All three toggle positions (3, 4 and 5) share conSetEditabilityToggleSwitches.
            this.switchTrunkingSwitchesPosition3_A9468.IsEditable = SwitchesConstraints.conSetEditabilityToggleSwitches;
            this.switchTrunkingSwitchesPosition3_A9468.ValueSetter = SwitchesConstraints.ConSyncPositionAInFourthRecTrkSwitches;
            this.switchTrunkingSwitchesPosition4_A21534.IsIndexValid = SwitchesConstraints.ConSwitchesTrkPos4;
            this.switchTrunkingSwitchesPosition4_A21534.IsEditable = SwitchesConstraints.conSetEditabilityToggleSwitches;
            this.switchTrunkingSwitchesPosition4_A21534.ValueSetter = SwitchesConstraints.ConSyncPositionBInFourthRecTrkSwitches;
            this.switchTrunkingSwitchesPosition5_A21535.IsIndexValid = SwitchesConstraints.ConSwitchesTrkPos5;
            this.switchTrunkingSwitchesPosition5_A21535.IsEditable = SwitchesConstraints.conSetEditabilityToggleSwitches;
            this.switchTrunkingSwitchesPosition5_A21535.ValueSetter = SwitchesConstraints.ConSyncPositionCInFourthRecTrkSwitches;
		}
        
		/// <summary>
		/// Registers each trunking field as a dependent object of other fields through
		/// AddDependentObject, called on the source field with the trunking field as the argument.
		/// Positions 1 and 2 each get 10 registrations, and positions 3, 4 and 5 each get 11. This
		/// must run after Init in this section and after the referenced sections and features have
		/// their own fields built.
		/// </summary>
		public override void SetupDependencies()
		{
              // The as cast yields null when Parent is not a Switches instance, and the next line
              // would then throw. This method therefore relies on the section being created under
              // a Switches parent.
              Switches switches = this.Parent as Switches;
              
              // Concentric positions 1 and 2 depend on conventional positions 1 and 2 only. Toggle
              // positions 3 to 5 depend on conventional positions 3, 4 and 5 instead.
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              // Each trunking position is registered with all four of the other trunking
              // positions, in both groups, so every pair in this section is linked both ways.
              this.switchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              this.switchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              this.switchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              this.switchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              // Both display menu fields, the conventional one and the trunking one, get every
              // trunking position as a dependent, so each of the five positions appears in both
              // lists.
              RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              // The side buttons lock field gets all five trunking positions.
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              this.switchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              this.switchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              this.switchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              this.switchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
              
              // Same pattern as positions 1 and 2, except that the toggle group is tied to
              // conventional positions 3, 4 and 5.
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              this.switchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              this.switchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              this.switchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              this.switchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              // Only the toggle positions (3, 4 and 5) are registered with the toggle switch lock
              // field. Positions 1 and 2 are not.
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchTrunkingSwitchesPosition3_A9468);
              
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              this.switchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              this.switchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              this.switchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              this.switchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchTrunkingSwitchesPosition4_A21534);
              
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              switches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              this.switchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              this.switchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              this.switchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              this.switchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchTrunkingSwitchesPosition5_A21535);
              // The NFPA compliance field gets only positions 1 and 2, the concentric group. These
              // two calls are the tenth registration for those positions.
              RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(this.switchTrunkingSwitchesPosition1_A9466);
              RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(this.switchTrunkingSwitchesPosition2_A9467);
		}

        /// <summary>
        /// Section-level diff flag read from the base class's _HasDiffs. It is separate from the
        /// per-field HasDiffs properties below, and nothing in this section combines the two.
        /// </summary>
        public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}

        #region SwitchTrunkingSwitchesPosition1_A9466 (AcpListField)
		/// <summary>
		/// Reads and writes the field's integer Value directly. Whether an out-of-range value is
		/// rejected depends on the field and on the IsIndexValid delegate set in SetConstraints,
		/// not on this wrapper.
		/// </summary>
		public int SwitchTrunkingSwitchesPosition1_A9466Value
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.Value;
			}
			set
			{
				this.switchTrunkingSwitchesPosition1_A9466.Value = value;
			}
		}

        /// <summary>
        /// String form of the same selection, passed straight to the field's UIValue. Conversion
        /// between this string and the integer Value happens inside the field, not in this
        /// property.
        /// </summary>
        public string SwitchTrunkingSwitchesPosition1_A9466_UIValue
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.UIValue;
			}
			set
			{
                this.switchTrunkingSwitchesPosition1_A9466.UIValue = value;
			}
		}

		/// <summary>
		/// Read-only access to the field object itself. Through it, other code can reach members
		/// such as AddDependentObject without a per-member wrapper on this section.
		/// </summary>
		public AcpListField SwitchTrunkingSwitchesPosition1_A9466
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466;
			}
		}	

		/// <summary>
		/// Applicable, Valid, Visible and Editable are plain two-way pass-throughs to the field's
		/// flags of the same names, with no logic of their own.
		/// </summary>
		public bool SwitchTrunkingSwitchesPosition1_A9466_Applicable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.Applicable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition1_A9466.Applicable = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition1_A9466_Valid
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.Valid;
			}
			set
			{
				this.switchTrunkingSwitchesPosition1_A9466.Valid = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition1_A9466_Visible
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.Visible;
			}
			set
			{
				this.switchTrunkingSwitchesPosition1_A9466.Visible = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition1_A9466_Editable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466.Editable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition1_A9466.Editable = value;
			}
		}

        /// <summary>
        /// The label comes from the field's UIName, which is the resource passed to the field's
        /// constructor in Init.
        /// </summary>
        internal string SwitchTrunkingSwitchesPosition1_A9466_UILabel
		{
			get
			{
                return this.switchTrunkingSwitchesPosition1_A9466.UIName;
			}
		}

	    /// <summary>
	    /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can read
	    /// or change them. Each forwards unchanged to the field flag of the same name.
	    /// </summary>
	    internal bool SwitchTrunkingSwitchesPosition1_A9466_HiddenStatic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition1_A9466.HiddenStatic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition1_A9466.HiddenStatic = value;
	        }
	    }
	    internal bool SwitchTrunkingSwitchesPosition1_A9466_HiddenDynamic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition1_A9466.HiddenDynamic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition1_A9466.HiddenDynamic = value;
	        }
	    }
	    /// <summary>
	    /// Reads the field's own _HasDiffs, so each position reports its differences independently
	    /// of the section-level HasDiffs.
	    /// </summary>
	    public bool SwitchTrunkingSwitchesPosition1_A9466_HasDiffs
		{
			get
			{
				return this.switchTrunkingSwitchesPosition1_A9466._HasDiffs;
			}
    	}
		#endregion
        
        #region SwitchTrunkingSwitchesPosition2_A9467 (AcpListField)
		/// <summary>
		/// Position 2's properties repeat position 1's set one for one, over
		/// switchTrunkingSwitchesPosition2_A9467.
		/// </summary>
		public int SwitchTrunkingSwitchesPosition2_A9467Value
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.Value;
			}
			set
			{
				this.switchTrunkingSwitchesPosition2_A9467.Value = value;
			}
		}

        public string SwitchTrunkingSwitchesPosition2_A9467_UIValue
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.UIValue;
			}
			set
			{
                this.switchTrunkingSwitchesPosition2_A9467.UIValue = value;
			}
		}

		public AcpListField SwitchTrunkingSwitchesPosition2_A9467
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467;
			}
		}	

		public bool SwitchTrunkingSwitchesPosition2_A9467_Applicable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.Applicable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition2_A9467.Applicable = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition2_A9467_Valid
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.Valid;
			}
			set
			{
				this.switchTrunkingSwitchesPosition2_A9467.Valid = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition2_A9467_Visible
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.Visible;
			}
			set
			{
				this.switchTrunkingSwitchesPosition2_A9467.Visible = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition2_A9467_Editable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467.Editable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition2_A9467.Editable = value;
			}
		}

        internal string SwitchTrunkingSwitchesPosition2_A9467_UILabel
		{
			get
			{
                return this.switchTrunkingSwitchesPosition2_A9467.UIName;
			}
		}

	    internal bool SwitchTrunkingSwitchesPosition2_A9467_HiddenStatic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition2_A9467.HiddenStatic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition2_A9467.HiddenStatic = value;
	        }
	    }
	    internal bool SwitchTrunkingSwitchesPosition2_A9467_HiddenDynamic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition2_A9467.HiddenDynamic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition2_A9467.HiddenDynamic = value;
	        }
	    }
	    /// <summary>
	    /// Position 2's diff flag, read from its field's _HasDiffs like the other four.
	    /// </summary>
	    public bool SwitchTrunkingSwitchesPosition2_A9467_HasDiffs
		{
			get
			{
				return this.switchTrunkingSwitchesPosition2_A9467._HasDiffs;
			}
    	}
		#endregion
        
        #region SwitchTrunkingSwitchesPosition3_A9468 (AcpListField)
		/// <summary>
		/// Position 3's wrappers repeat the same set of properties, over the first toggle-group
		/// field.
		/// </summary>
		public int SwitchTrunkingSwitchesPosition3_A9468Value
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.Value;
			}
			set
			{
				this.switchTrunkingSwitchesPosition3_A9468.Value = value;
			}
		}

        public string SwitchTrunkingSwitchesPosition3_A9468_UIValue
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.UIValue;
			}
			set
			{
                this.switchTrunkingSwitchesPosition3_A9468.UIValue = value;
			}
		}

		public AcpListField SwitchTrunkingSwitchesPosition3_A9468
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468;
			}
		}	

		public bool SwitchTrunkingSwitchesPosition3_A9468_Applicable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.Applicable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition3_A9468.Applicable = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition3_A9468_Valid
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.Valid;
			}
			set
			{
				this.switchTrunkingSwitchesPosition3_A9468.Valid = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition3_A9468_Visible
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.Visible;
			}
			set
			{
				this.switchTrunkingSwitchesPosition3_A9468.Visible = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition3_A9468_Editable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468.Editable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition3_A9468.Editable = value;
			}
		}

        internal string SwitchTrunkingSwitchesPosition3_A9468_UILabel
		{
			get
			{
                return this.switchTrunkingSwitchesPosition3_A9468.UIName;
			}
		}

	    internal bool SwitchTrunkingSwitchesPosition3_A9468_HiddenStatic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition3_A9468.HiddenStatic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition3_A9468.HiddenStatic = value;
	        }
	    }
	    internal bool SwitchTrunkingSwitchesPosition3_A9468_HiddenDynamic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition3_A9468.HiddenDynamic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition3_A9468.HiddenDynamic = value;
	        }
	    }
	    /// <summary>
	    /// Diff flag for position 3, independent of the other positions.
	    /// </summary>
	    public bool SwitchTrunkingSwitchesPosition3_A9468_HasDiffs
		{
			get
			{
				return this.switchTrunkingSwitchesPosition3_A9468._HasDiffs;
			}
    	}
		#endregion
        
        #region SwitchTrunkingSwitchesPosition4_A21534 (AcpListField)
		/// <summary>
		/// Position 4's wrappers repeat the set over switchTrunkingSwitchesPosition4_A21534.
		/// </summary>
		public int SwitchTrunkingSwitchesPosition4_A21534Value
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.Value;
			}
			set
			{
				this.switchTrunkingSwitchesPosition4_A21534.Value = value;
			}
		}

        public string SwitchTrunkingSwitchesPosition4_A21534_UIValue
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.UIValue;
			}
			set
			{
                this.switchTrunkingSwitchesPosition4_A21534.UIValue = value;
			}
		}

		public AcpListField SwitchTrunkingSwitchesPosition4_A21534
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534;
			}
		}	

		public bool SwitchTrunkingSwitchesPosition4_A21534_Applicable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.Applicable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition4_A21534.Applicable = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition4_A21534_Valid
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.Valid;
			}
			set
			{
				this.switchTrunkingSwitchesPosition4_A21534.Valid = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition4_A21534_Visible
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.Visible;
			}
			set
			{
				this.switchTrunkingSwitchesPosition4_A21534.Visible = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition4_A21534_Editable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534.Editable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition4_A21534.Editable = value;
			}
		}

        internal string SwitchTrunkingSwitchesPosition4_A21534_UILabel
		{
			get
			{
                return this.switchTrunkingSwitchesPosition4_A21534.UIName;
			}
		}

	    internal bool SwitchTrunkingSwitchesPosition4_A21534_HiddenStatic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition4_A21534.HiddenStatic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition4_A21534.HiddenStatic = value;
	        }
	    }
	    internal bool SwitchTrunkingSwitchesPosition4_A21534_HiddenDynamic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition4_A21534.HiddenDynamic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition4_A21534.HiddenDynamic = value;
	        }
	    }
	    public bool SwitchTrunkingSwitchesPosition4_A21534_HasDiffs
		{
			get
			{
				return this.switchTrunkingSwitchesPosition4_A21534._HasDiffs;
			}
    	}
		#endregion
        
        #region SwitchTrunkingSwitchesPosition5_A21535 (AcpListField)
		/// <summary>
		/// Position 5's wrappers repeat the set over the last field. Like the others, they throw
		/// NullReferenceException if read before Init has assigned the field.
		/// </summary>
		public int SwitchTrunkingSwitchesPosition5_A21535Value
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.Value;
			}
			set
			{
				this.switchTrunkingSwitchesPosition5_A21535.Value = value;
			}
		}

        public string SwitchTrunkingSwitchesPosition5_A21535_UIValue
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.UIValue;
			}
			set
			{
                this.switchTrunkingSwitchesPosition5_A21535.UIValue = value;
			}
		}

		public AcpListField SwitchTrunkingSwitchesPosition5_A21535
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535;
			}
		}	

		public bool SwitchTrunkingSwitchesPosition5_A21535_Applicable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.Applicable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition5_A21535.Applicable = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition5_A21535_Valid
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.Valid;
			}
			set
			{
				this.switchTrunkingSwitchesPosition5_A21535.Valid = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition5_A21535_Visible
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.Visible;
			}
			set
			{
				this.switchTrunkingSwitchesPosition5_A21535.Visible = value;
			}
		}

		public bool SwitchTrunkingSwitchesPosition5_A21535_Editable
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535.Editable;
			}
			set
			{
				this.switchTrunkingSwitchesPosition5_A21535.Editable = value;
			}
		}

        internal string SwitchTrunkingSwitchesPosition5_A21535_UILabel
		{
			get
			{
                return this.switchTrunkingSwitchesPosition5_A21535.UIName;
			}
		}

	    internal bool SwitchTrunkingSwitchesPosition5_A21535_HiddenStatic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition5_A21535.HiddenStatic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition5_A21535.HiddenStatic = value;
	        }
	    }
	    internal bool SwitchTrunkingSwitchesPosition5_A21535_HiddenDynamic
	    {
	        get
	        {
	            return this.switchTrunkingSwitchesPosition5_A21535.HiddenDynamic;
	        }
	        set
	        {
	            this.switchTrunkingSwitchesPosition5_A21535.HiddenDynamic = value;
	        }
	    }
	    /// <summary>
	    /// Last per-field diff flag, for position 5.
	    /// </summary>
	    public bool SwitchTrunkingSwitchesPosition5_A21535_HasDiffs
		{
			get
			{
				return this.switchTrunkingSwitchesPosition5_A21535._HasDiffs;
			}
    	}
		#endregion
        
		
		/// <summary>
		/// Looks up feature 2088 through SeldeTro.FeatureManager on every access and takes the
		/// first entry. SetupDependencies reads it twice, and each read repeats the lookup.
		/// </summary>
		public MenuItems RefMenuItems
		{
			get
			{
			    // The as cast returns null if the first entry is not a MenuItems, and the chained
			    // General access in SetupDependencies would then throw.
			    return SeldeTro.FeatureManager.GetFeature(2088)[0] as MenuItems;
			}
		}
		
		public RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get
			{
			    // Same lookup pattern for feature 2033, cast to RadioErgonomicsWide. Its Advanced
			    // fields supply the side buttons lock and toggle switch lock registrations.
			    return SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide;
			}
		}
		
		public RadioWide RefRadioWide
		{
			get
			{
			    // Same lookup pattern for feature 2045, cast to RadioWide. Only its NFPA
			    // compliance field is used, for positions 1 and 2.
			    return SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide;
			}
		}
		
		/// <summary>
		/// Unlike the Ref properties, which use the global FeatureManager, this looks the feature
		/// up through the section's own ParentRecset and its container document.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            
            // Both links are checked, so a section not yet attached to a recordset, or attached to
            // one with no container document, gets null back instead of an exception.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            
            // Returns null when either link was missing, so callers of this method must handle a
            // null result.
            return feature;
        }
	}
}
