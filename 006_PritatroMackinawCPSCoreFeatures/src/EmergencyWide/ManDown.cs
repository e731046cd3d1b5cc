/*
 * Holds the six settings of one feature section: a trigger list, a motionless-sensitivity list,
 * two timer range fields, a tone list and a granularity-level list. Init builds every field with
 * its starting value, label, list of values and transfer position, then sets the section's own
 * name, Id, UI name and order. Init(List) rebuilds only the fields a drop operation names.
 * SetConstraints and SetupDependencies then tie four of the fields to the trigger, so both must
 * run only after the fields exist. Every other member passes one field's state straight through to
 * callers.
 */
using AcpBusinessLayer;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SeldeTro;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
/// <summary>
/// Marked serializable, with a protected constructor that takes SerializationInfo and
/// StreamingContext for deserialization.
/// </summary>
[Serializable]
public class ManDown : FeatureSection
  {
     /// <summary>
     /// Source field: SetupDependencies registers four of the other fields as its dependents.
     /// </summary>
     AcpListField emerWideManDownTrigger_A40001;
     /// <summary>
     /// Unlike the other fields, it has IgnoreOnCompare set, a transfer order of -1, and no
     /// constraint or dependency.
     /// </summary>
     AcpListField emerWideManDownMotionlessSensitivity_A40002;
     /// <summary>
     /// Range field built with 10 as its leading value and 5 and 120 as its bounds.
     /// </summary>
     AcpSimpleRangeField emerWideManDownPreAlertTimer_A40003;
     /// <summary>
     /// Range field built with 30 as its leading value and 1 and 120 as its bounds.
     /// </summary>
     AcpSimpleRangeField emerWideManDownPostAlertTimer_A40004;
     AcpListField emerWidePostAlertTone_A41191;
     /// <summary>
     /// The only field with two sources: the local trigger and TriggedByManDown_42135 in the
     /// parent's EmergencyToneTrigger section.
     /// </summary>
     AcpListField manDownConfigurabilityGranularityLevel_42057;

    /// <summary>
    /// Calls Init at once, so every field is assigned before a caller can reach SetConstraints,
    /// SetupDependencies or any wrapper property.
    /// </summary>
    public ManDown(FeatureNode parent) : base(parent)
    {
        Init();
    }
    
    /// <summary>
    /// The body is empty and does not call Init, so this constructor assigns none of the six fields
    /// itself.
    /// </summary>
    protected ManDown(SerializationInfo info, StreamingContext context): base(info, context)
    {
    }
    
    /// <summary>
    /// Each field is built in three steps: construct it with its leading value, owner, name string,
    /// label resource and list or range, set the integrated view, then set DataTransferOrder. The
    /// leading values for the timers (10 and 30) lie inside their bounds (5 to 120 and 1 to 120).
    /// </summary>
    override public void Init()
    {
        // This name string is the key that Init(List) looks for in producerFields. If it is
        // renamed here, it must also be renamed there, or drop rebuilds will skip the field.
        emerWideManDownTrigger_A40001 = new AcpListField(0, this, "EmerWideManDownTrigger_A40001", AcgResources.ID_MANDOWNTRIGGER, LOVs.EmerWideManDownTrigger_A40001LovStrs);
        emerWideManDownTrigger_A40001.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        // The transfer positions 8, -1, 10, 11, 12 and 13 are repeated in Init(List). A change
        // made to one overload must be copied to the other, or a dropped field will move position.
        emerWideManDownTrigger_A40001.DataTransferOrder = 8;

        emerWideManDownMotionlessSensitivity_A40002 = new AcpListField(1, this, "EmerWideManDownMotionlessSensitivity_A40002", AcgResources.ID_MOTIONSENSITIVITY, LOVs.EmerWideManDownMotionlessSensitivity_A40002LovStrs);
        // Only this field is marked to be ignored on compare. The other five keep whatever the
        // field class uses by default.
        emerWideManDownMotionlessSensitivity_A40002.IgnoreOnCompare = true;
        emerWideManDownMotionlessSensitivity_A40002.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        emerWideManDownMotionlessSensitivity_A40002.DataTransferOrder = -1;

        emerWideManDownPreAlertTimer_A40003 = new AcpSimpleRangeField(10, this, "EmerWideManDownPreAlertTimer_A40003", AcgResources.ID_PREALERTTIMERSEC, 5, 120, null, null, 0, 1);
        emerWideManDownPreAlertTimer_A40003.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        emerWideManDownPreAlertTimer_A40003.DataTransferOrder = 10;
        // ShowHexValue is turned off for both timers, and both list fields leave it untouched.
        emerWideManDownPreAlertTimer_A40003.ShowHexValue = false;

        emerWideManDownPostAlertTimer_A40004 = new AcpSimpleRangeField(30, this, "EmerWideManDownPostAlertTimer_A40004", AcgResources.ID_POSTALERTTIMERSEC, 1, 120, null, null, 0, 1);
        emerWideManDownPostAlertTimer_A40004.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        emerWideManDownPostAlertTimer_A40004.DataTransferOrder = 11;
        emerWideManDownPostAlertTimer_A40004.ShowHexValue = false;

        // The tone list takes its label from ID_PREALERTTONE.
        emerWidePostAlertTone_A41191 = new AcpListField(0, this, "EmerWidePostAlertTone_A41191", AcgResources.ID_PREALERTTONE, LOVs.EmerWidePostAlertTone_A41191LovStrs);
        emerWidePostAlertTone_A41191.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        emerWidePostAlertTone_A41191.DataTransferOrder = 12;

        manDownConfigurabilityGranularityLevel_42057 = new AcpListField(0, this, "ManDownConfigurabilityGranularityLevel_42057", AcgResources.ID_MANDOWNCONFIGURABILITYLEVEL, LOVs.ManDownConfigurabilityGranularityLevel_42057LovStrs);
        manDownConfigurabilityGranularityLevel_42057.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
        manDownConfigurabilityGranularityLevel_42057.DataTransferOrder = 13;


        // The section's identity is set after its fields. The same four values are assigned at the
        // end of Init(List), so both paths leave the section with the same Id 10639 and order 2.
        FeatureSectionName = "Man Down";
        Id = 10639;
        UIName = AcgResources.ID_MANDOWN;
        DataTransferOrder = 2;
    }
    
    /// <summary>
    /// Rebuilds fields only when AppInfoManager.DropOperation is true and producerFields is not
    /// null. Each name is matched with List.Contains, an exact, case-sensitive string test. A field
    /// whose name is absent keeps the instance it already holds, which is null if Init never ran.
    /// For example, a list holding only "EmerWideManDownTrigger_A40001" replaces just the trigger
    /// field and leaves the other five as they were. With the flag false or the list null, only the
    /// section identity at the end is set.
    /// </summary>
    override public void Init(List<string> producerFields)
    {
        if (AppInfoManager.DropOperation && producerFields != null)
        {
            if (producerFields.Contains("EmerWideManDownTrigger_A40001"))
            {
                // A fresh instance replaces the field. SetConstraints and SetupDependencies act on
                // whatever instance each field holds at the time they run.
                emerWideManDownTrigger_A40001 = new AcpListField(0, this, "EmerWideManDownTrigger_A40001", AcgResources.ID_MANDOWNTRIGGER, LOVs.EmerWideManDownTrigger_A40001LovStrs);
                emerWideManDownTrigger_A40001.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                emerWideManDownTrigger_A40001.DataTransferOrder = 8;
            }

            if (producerFields.Contains("EmerWideManDownMotionlessSensitivity_A40002"))
            {
                // The rebuilt sensitivity field again gets IgnoreOnCompare and order -1, matching
                // the parameterless Init.
                emerWideManDownMotionlessSensitivity_A40002 = new AcpListField(1, this, "EmerWideManDownMotionlessSensitivity_A40002", AcgResources.ID_MOTIONSENSITIVITY, LOVs.EmerWideManDownMotionlessSensitivity_A40002LovStrs);
                emerWideManDownMotionlessSensitivity_A40002.IgnoreOnCompare = true;
                emerWideManDownMotionlessSensitivity_A40002.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                emerWideManDownMotionlessSensitivity_A40002.DataTransferOrder = -1;
            }

            if (producerFields.Contains("EmerWideManDownPreAlertTimer_A40003"))
            {
                // The timers are rebuilt here with the same 5 to 120 and 1 to 120 ranges passed in
                // the parameterless Init.
                emerWideManDownPreAlertTimer_A40003 = new AcpSimpleRangeField(10, this, "EmerWideManDownPreAlertTimer_A40003", AcgResources.ID_PREALERTTIMERSEC, 5, 120, null, null, 0, 1);
                emerWideManDownPreAlertTimer_A40003.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                emerWideManDownPreAlertTimer_A40003.DataTransferOrder = 10;
                emerWideManDownPreAlertTimer_A40003.ShowHexValue = false;
            }

            if (producerFields.Contains("EmerWideManDownPostAlertTimer_A40004"))
            {
                emerWideManDownPostAlertTimer_A40004 = new AcpSimpleRangeField(30, this, "EmerWideManDownPostAlertTimer_A40004", AcgResources.ID_POSTALERTTIMERSEC, 1, 120, null, null, 0, 1);
                emerWideManDownPostAlertTimer_A40004.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                emerWideManDownPostAlertTimer_A40004.DataTransferOrder = 11;
                emerWideManDownPostAlertTimer_A40004.ShowHexValue = false;
            }

            if (producerFields.Contains("EmerWidePostAlertTone_A41191"))
            {
                // Uses the same label and list of values as in Init, so a rebuilt tone field looks
                // the same as one built from scratch.
                emerWidePostAlertTone_A41191 = new AcpListField(0, this, "EmerWidePostAlertTone_A41191", AcgResources.ID_PREALERTTONE, LOVs.EmerWidePostAlertTone_A41191LovStrs);
                emerWidePostAlertTone_A41191.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                emerWidePostAlertTone_A41191.DataTransferOrder = 12;
            }

            if (producerFields.Contains("ManDownConfigurabilityGranularityLevel_42057"))
            {
                manDownConfigurabilityGranularityLevel_42057 = new AcpListField(0, this, "ManDownConfigurabilityGranularityLevel_42057", AcgResources.ID_MANDOWNCONFIGURABILITYLEVEL, LOVs.ManDownConfigurabilityGranularityLevel_42057LovStrs);
                manDownConfigurabilityGranularityLevel_42057.DifferentiatedUserView = DifferentiatedUserViewType.Integrated;
                manDownConfigurabilityGranularityLevel_42057.DataTransferOrder = 13;
            }

        }

        // Runs whether or not any field was rebuilt, so the section identity is always restored by
        // this overload.
        FeatureSectionName = "Man Down";
        Id = 10639;
        UIName = AcgResources.ID_MANDOWN;
        DataTransferOrder = 2;
    }

    /// <summary>
    /// Empty override: this section has no references to resolve.
    /// </summary>
    public override void PopulateReferences()
    {
    }
    
    /// <summary>
    /// Empty override: this section has no references to release.
    /// </summary>
    public override void DropReferences()
    {
    }

    /// <summary>
    /// Four fields share the applicability test ConManDownTriggerIsNotDisabled, the same four that
    /// SetupDependencies lists as dependents of the trigger. The trigger and sensitivity fields get
    /// no test. Every field used here is dereferenced, so a null field raises
    /// NullReferenceException.
    /// </summary>
    public override void SetConstraints()
    {        
        emerWideManDownPreAlertTimer_A40003.IsApplicable = EmergencyWideConstraints.ConManDownTriggerIsNotDisabled;
        emerWideManDownPostAlertTimer_A40004.IsApplicable = EmergencyWideConstraints.ConManDownTriggerIsNotDisabled;
        emerWidePostAlertTone_A41191.IsApplicable = EmergencyWideConstraints.ConManDownTriggerIsNotDisabled;
        manDownConfigurabilityGranularityLevel_42057.IsApplicable = EmergencyWideConstraints.ConManDownTriggerIsNotDisabled;
        // The granularity field also gets a ValueSetter. It is the only field here with one, which
        // matches its extra source from the tone trigger section.
        manDownConfigurabilityGranularityLevel_42057.ValueSetter = EmergencyWideConstraints.conSetTriggedByManDownValue;
    }
    
    /// <summary>
    /// Registers the dependents of the trigger and of the parent's TriggedByManDown_42135 field.
    /// The as cast yields null when Parent is not an EmergencyWide, and the second source line
    /// would then throw NullReferenceException.
    /// </summary>
    public override void SetupDependencies()
    {
        EmergencyWide EmergencyWideSection = this.Parent as EmergencyWide;
        
        emerWideManDownTrigger_A40001.AddDependentObject(emerWideManDownPreAlertTimer_A40003);
        emerWideManDownTrigger_A40001.AddDependentObject(emerWideManDownPostAlertTimer_A40004);
        emerWideManDownTrigger_A40001.AddDependentObject(emerWidePostAlertTone_A41191);

        // The granularity field is added as a dependent of the trigger last, after the three
        // fields that share its applicability test.
        emerWideManDownTrigger_A40001.AddDependentObject(manDownConfigurabilityGranularityLevel_42057);
        // Reaches a sibling section through the parent. That section's EmergencyToneTrigger and
        // its field must already exist when this runs.
        EmergencyWideSection.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(manDownConfigurabilityGranularityLevel_42057);
    }
   
    /// <summary>
    /// Returns the section-level _HasDiffs. Each field also exposes its own _HasDiffs through the
    /// *_HasDiffs properties below.
    /// </summary>
    public bool HasDiffs
    {
        get
        {
            return _HasDiffs;
        }
    }
    
    // ***************************************************************
    // Man Down Trigger : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int EmerWideManDownTrigger_A40001Value
    {
        get
        {
            // Reads go straight to the field. Any list or range enforcement belongs to the field,
            // not to this wrapper.
            return this.emerWideManDownTrigger_A40001.Value;
        }
        
        set
        {
            // Writes with no check here. Dependents registered in SetupDependencies hang off this
            // same field object.
            this.emerWideManDownTrigger_A40001.Value = value;
        }
    }
    
    public string EmerWideManDownTrigger_A40001_UIValue
    {
        get
        {
            // UIValue is a separate string view of the same field, wrapped alongside the integer
            // Value.
            return this.emerWideManDownTrigger_A40001.UIValue;
        }
        
        set
        {
            this.emerWideManDownTrigger_A40001.UIValue = value;
        }
    }

    /// <summary>
    /// Returns the field object itself, so callers can reach members that have no wrapper here,
    /// such as AddDependentObject or IsApplicable.
    /// </summary>
    public AcpListField EmerWideManDownTrigger_A40001
    {
	    get { return emerWideManDownTrigger_A40001;}
    }

    public bool EmerWideManDownTrigger_A40001_Applicable
    {
        get
        {
            return emerWideManDownTrigger_A40001.Applicable;
        }
        
        set
        {
            // Sets Applicable directly. This is separate from the IsApplicable test that
            // SetConstraints assigns to other fields.
            emerWideManDownTrigger_A40001.Applicable = value;
        }
    }

    public bool EmerWideManDownTrigger_A40001_Valid
    {
        get
        {
            return emerWideManDownTrigger_A40001.Valid;
        }
        
        set
        {
            emerWideManDownTrigger_A40001.Valid = value;
        }
    }

    public bool EmerWideManDownTrigger_A40001_Visible
    {
        get
        {
            return emerWideManDownTrigger_A40001.Visible;
        }
        
        set
        {
            emerWideManDownTrigger_A40001.Visible = value;
        }
    }
    
    public bool EmerWideManDownTrigger_A40001_Editable
    {
        get
        {
            return emerWideManDownTrigger_A40001.Editable;
        }
        
        set
        {
            emerWideManDownTrigger_A40001.Editable = value;
        }
    }

    /// <summary>
    /// Read-only. The label is the UIName given to the field at construction, so no setter is
    /// offered.
    /// </summary>
    internal string EmerWideManDownTrigger_A40001_UILabel
    {
        get
        {
            return emerWideManDownTrigger_A40001.UIName;
        }
        
    }
    
    /// <summary>
    /// HiddenStatic and HiddenDynamic are two separate flags on the field, both internal to this
    /// assembly.
    /// </summary>
    internal bool EmerWideManDownTrigger_A40001_HiddenStatic
    {
        get
        {
            return this.emerWideManDownTrigger_A40001.HiddenStatic;
        }
        
        set
        {
            this.emerWideManDownTrigger_A40001.HiddenStatic = value;
        }
    }

    internal bool EmerWideManDownTrigger_A40001_HiddenDynamic
    {
        get
        {
            return this.emerWideManDownTrigger_A40001.HiddenDynamic;
        }
        
        set
        {
            this.emerWideManDownTrigger_A40001.HiddenDynamic = value;
        }
    }
    
    public bool EmerWideManDownTrigger_A40001_HasDiffs
    {
        get
        {
            // Reads the field's own _HasDiffs, independent of the section-level HasDiffs above.
            return emerWideManDownTrigger_A40001._HasDiffs;
        }
    }
    
    // ***************************************************************
    // Motionless Detection Sensitivity (Man Down Field) : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int EmerWideManDownMotionlessSensitivity_A40002Value
    {
        get
        {
            // This is the field marked IgnoreOnCompare in Init. Its Value is still readable and
            // writable through this wrapper.
            return this.emerWideManDownMotionlessSensitivity_A40002.Value;
        }
        
        set
        {
            this.emerWideManDownMotionlessSensitivity_A40002.Value = value;
        }
    }
    
    public string EmerWideManDownMotionlessSensitivity_A40002_UIValue
    {
        get
        {
            return this.emerWideManDownMotionlessSensitivity_A40002.UIValue;
        }
        
        set
        {
            this.emerWideManDownMotionlessSensitivity_A40002.UIValue = value;
        }
    }

    public AcpListField EmerWideManDownMotionlessSensitivity_A40002
    {
	    get { return emerWideManDownMotionlessSensitivity_A40002;}
    }

    public bool EmerWideManDownMotionlessSensitivity_A40002_Applicable
    {
        get
        {
            return emerWideManDownMotionlessSensitivity_A40002.Applicable;
        }
        
        set
        {
            // Applicable on this field is only ever set through here, because SetConstraints gives
            // it no applicability test.
            emerWideManDownMotionlessSensitivity_A40002.Applicable = value;
        }
    }

    public bool EmerWideManDownMotionlessSensitivity_A40002_Valid
    {
        get
        {
            return emerWideManDownMotionlessSensitivity_A40002.Valid;
        }
        
        set
        {
            emerWideManDownMotionlessSensitivity_A40002.Valid = value;
        }
    }

    public bool EmerWideManDownMotionlessSensitivity_A40002_Visible
    {
        get
        {
            return emerWideManDownMotionlessSensitivity_A40002.Visible;
        }
        
        set
        {
            emerWideManDownMotionlessSensitivity_A40002.Visible = value;
        }
    }
    
    public bool EmerWideManDownMotionlessSensitivity_A40002_Editable
    {
        get
        {
            return emerWideManDownMotionlessSensitivity_A40002.Editable;
        }
        
        set
        {
            emerWideManDownMotionlessSensitivity_A40002.Editable = value;
        }
    }

    internal string EmerWideManDownMotionlessSensitivity_A40002_UILabel
    {
        get
        {
            return emerWideManDownMotionlessSensitivity_A40002.UIName;
        }
        
    }
    
    internal bool EmerWideManDownMotionlessSensitivity_A40002_HiddenStatic
    {
        get
        {
            return this.emerWideManDownMotionlessSensitivity_A40002.HiddenStatic;
        }
        
        set
        {
            this.emerWideManDownMotionlessSensitivity_A40002.HiddenStatic = value;
        }
    }

    internal bool EmerWideManDownMotionlessSensitivity_A40002_HiddenDynamic
    {
        get
        {
            return this.emerWideManDownMotionlessSensitivity_A40002.HiddenDynamic;
        }
        
        set
        {
            this.emerWideManDownMotionlessSensitivity_A40002.HiddenDynamic = value;
        }
    }
    
    public bool EmerWideManDownMotionlessSensitivity_A40002_HasDiffs
    {
        get
        {
            // Reads the per-field _HasDiffs even though the field is marked IgnoreOnCompare. How
            // the two interact is up to the field class.
            return emerWideManDownMotionlessSensitivity_A40002._HasDiffs;
        }
    }
    
    // ***************************************************************
    // Pre-Alert Timer (Man Down Field) : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int EmerWideManDownPreAlertTimer_A40003Value
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.Value;
        }
        
        set
        {
            // No bounds check here. A value outside 5 to 120 is passed to the field as is.
            this.emerWideManDownPreAlertTimer_A40003.Value = value;
        }
    }

    /// <summary>
    /// Typed as AcpSimpleRangeField, so callers get range members such as Min, Max and StepSize
    /// that the list fields lack.
    /// </summary>
    public AcpSimpleRangeField EmerWideManDownPreAlertTimer_A40003
    {
	    get { return emerWideManDownPreAlertTimer_A40003;}
    }
    
    public string EmerWideManDownPreAlertTimer_A40003_UIValue
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.UIValue;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.UIValue = value;
        }
    }

    /// <summary>
    /// Min, Max and Step are writable, so the bounds set in Init can change at runtime. A later
    /// Init(List) rebuild of this field brings back the bounds it was built with.
    /// </summary>
    internal int EmerWideManDownPreAlertTimer_A40003Min
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.Min;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.Min = value;
        }
    }
    
    internal int EmerWideManDownPreAlertTimer_A40003Max
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.Max;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.Max = value;
        }
    }

    internal int EmerWideManDownPreAlertTimer_A40003Step
    {
        get
        {
            // Maps the Step wrapper onto the field's StepSize property.
            return this.emerWideManDownPreAlertTimer_A40003.StepSize;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.StepSize = value;
        }
    }

    public bool EmerWideManDownPreAlertTimer_A40003_Applicable
    {
        get
        {
            // Applicable here can also be driven by the ConManDownTriggerIsNotDisabled test set in
            // SetConstraints.
            return emerWideManDownPreAlertTimer_A40003.Applicable;
        }
        
        set
        {
            emerWideManDownPreAlertTimer_A40003.Applicable = value;
        }
    }

    public bool EmerWideManDownPreAlertTimer_A40003_Valid
    {
        get
        {
            return emerWideManDownPreAlertTimer_A40003.Valid;
        }
        
        set
        {
            emerWideManDownPreAlertTimer_A40003.Valid = value;
        }
    }

    public bool EmerWideManDownPreAlertTimer_A40003_Visible
    {
        get
        {
            return emerWideManDownPreAlertTimer_A40003.Visible;
        }
        
        set
        {
            emerWideManDownPreAlertTimer_A40003.Visible = value;
        }
    }
    
    public bool EmerWideManDownPreAlertTimer_A40003_Editable
    {
        get
        {
            return emerWideManDownPreAlertTimer_A40003.Editable;
        }
        
        set
        {
            emerWideManDownPreAlertTimer_A40003.Editable = value;
        }
    }

    internal string EmerWideManDownPreAlertTimer_A40003_UILabel
    {
        get
        {
            return emerWideManDownPreAlertTimer_A40003.UIName;
        }
        
    }
    
    internal bool EmerWideManDownPreAlertTimer_A40003_HiddenStatic
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.HiddenStatic;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.HiddenStatic = value;
        }
    }

    internal bool EmerWideManDownPreAlertTimer_A40003_HiddenDynamic
    {
        get
        {
            return this.emerWideManDownPreAlertTimer_A40003.HiddenDynamic;
        }
        
        set
        {
            this.emerWideManDownPreAlertTimer_A40003.HiddenDynamic = value;
        }
    }
    
    public bool EmerWideManDownPreAlertTimer_A40003_HasDiffs
    {
        get
        {
            // Per-field difference flag, read from the range field's _HasDiffs.
            return emerWideManDownPreAlertTimer_A40003._HasDiffs;
        }
    }
    
    // ***************************************************************
    // Post Alert Timer (Man Down Field) : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int EmerWideManDownPostAlertTimer_A40004Value
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.Value;
        }
        
        set
        {
            // As with the pre-alert timer, no bounds check here. The post-alert field's own bounds
            // are 1 to 120.
            this.emerWideManDownPostAlertTimer_A40004.Value = value;
        }
    }

    public AcpSimpleRangeField EmerWideManDownPostAlertTimer_A40004
    {
	    get { return emerWideManDownPostAlertTimer_A40004;}
    }
    
    public string EmerWideManDownPostAlertTimer_A40004_UIValue
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.UIValue;
        }
        
        set
        {
            this.emerWideManDownPostAlertTimer_A40004.UIValue = value;
        }
    }

    internal int EmerWideManDownPostAlertTimer_A40004Min
    {
        get
        {
            // The post-alert minimum starts at 1, lower than the pre-alert minimum of 5, so the
            // two wrappers can report different Min values.
            return this.emerWideManDownPostAlertTimer_A40004.Min;
        }
        
        set
        {
            this.emerWideManDownPostAlertTimer_A40004.Min = value;
        }
    }
    
    internal int EmerWideManDownPostAlertTimer_A40004Max
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.Max;
        }
        
        set
        {
            this.emerWideManDownPostAlertTimer_A40004.Max = value;
        }
    }

    internal int EmerWideManDownPostAlertTimer_A40004Step
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.StepSize;
        }
        
        set
        {
            // Maps Step onto StepSize, as for the pre-alert timer.
            this.emerWideManDownPostAlertTimer_A40004.StepSize = value;
        }
    }

    public bool EmerWideManDownPostAlertTimer_A40004_Applicable
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004.Applicable;
        }
        
        set
        {
            emerWideManDownPostAlertTimer_A40004.Applicable = value;
        }
    }

    public bool EmerWideManDownPostAlertTimer_A40004_Valid
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004.Valid;
        }
        
        set
        {
            emerWideManDownPostAlertTimer_A40004.Valid = value;
        }
    }

    public bool EmerWideManDownPostAlertTimer_A40004_Visible
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004.Visible;
        }
        
        set
        {
            emerWideManDownPostAlertTimer_A40004.Visible = value;
        }
    }
    
    public bool EmerWideManDownPostAlertTimer_A40004_Editable
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004.Editable;
        }
        
        set
        {
            emerWideManDownPostAlertTimer_A40004.Editable = value;
        }
    }

    internal string EmerWideManDownPostAlertTimer_A40004_UILabel
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004.UIName;
        }
        
    }
    
    internal bool EmerWideManDownPostAlertTimer_A40004_HiddenStatic
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.HiddenStatic;
        }
        
        set
        {
            this.emerWideManDownPostAlertTimer_A40004.HiddenStatic = value;
        }
    }

    internal bool EmerWideManDownPostAlertTimer_A40004_HiddenDynamic
    {
        get
        {
            return this.emerWideManDownPostAlertTimer_A40004.HiddenDynamic;
        }
        
        set
        {
            this.emerWideManDownPostAlertTimer_A40004.HiddenDynamic = value;
        }
    }
    
    public bool EmerWideManDownPostAlertTimer_A40004_HasDiffs
    {
        get
        {
            return emerWideManDownPostAlertTimer_A40004._HasDiffs;
        }
    }
    
    // ***************************************************************
    // Pre-Alert Tone (Man Down Field) : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int EmerWidePostAlertTone_A41191Value
    {
        get
        {
            // Reads the tone list field, which is one of the four dependents of the trigger.
            return this.emerWidePostAlertTone_A41191.Value;
        }
        
        set
        {
            this.emerWidePostAlertTone_A41191.Value = value;
        }
    }
    
    public string EmerWidePostAlertTone_A41191_UIValue
    {
        get
        {
            return this.emerWidePostAlertTone_A41191.UIValue;
        }
        
        set
        {
            this.emerWidePostAlertTone_A41191.UIValue = value;
        }
    }

    /// <summary>
    /// Exposes the tone field object itself, with the same typing as the other list fields.
    /// </summary>
    public AcpListField EmerWidePostAlertTone_A41191
    {
	    get { return emerWidePostAlertTone_A41191;}
    }

    public bool EmerWidePostAlertTone_A41191_Applicable
    {
        get
        {
            return emerWidePostAlertTone_A41191.Applicable;
        }
        
        set
        {
            // Applicable here is the same flag that the trigger-based test from SetConstraints
            // works on.
            emerWidePostAlertTone_A41191.Applicable = value;
        }
    }

    public bool EmerWidePostAlertTone_A41191_Valid
    {
        get
        {
            return emerWidePostAlertTone_A41191.Valid;
        }
        
        set
        {
            emerWidePostAlertTone_A41191.Valid = value;
        }
    }

    public bool EmerWidePostAlertTone_A41191_Visible
    {
        get
        {
            return emerWidePostAlertTone_A41191.Visible;
        }
        
        set
        {
            emerWidePostAlertTone_A41191.Visible = value;
        }
    }
    
    public bool EmerWidePostAlertTone_A41191_Editable
    {
        get
        {
            return emerWidePostAlertTone_A41191.Editable;
        }
        
        set
        {
            emerWidePostAlertTone_A41191.Editable = value;
        }
    }

    internal string EmerWidePostAlertTone_A41191_UILabel
    {
        get
        {
            return emerWidePostAlertTone_A41191.UIName;
        }
        
    }
    
    internal bool EmerWidePostAlertTone_A41191_HiddenStatic
    {
        get
        {
            return this.emerWidePostAlertTone_A41191.HiddenStatic;
        }
        
        set
        {
            this.emerWidePostAlertTone_A41191.HiddenStatic = value;
        }
    }

    internal bool EmerWidePostAlertTone_A41191_HiddenDynamic
    {
        get
        {
            return this.emerWidePostAlertTone_A41191.HiddenDynamic;
        }
        
        set
        {
            this.emerWidePostAlertTone_A41191.HiddenDynamic = value;
        }
    }
    
    public bool EmerWidePostAlertTone_A41191_HasDiffs
    {
        get
        {
            // Per-field difference flag for the tone list.
            return emerWidePostAlertTone_A41191._HasDiffs;
        }
    }
    
    // ***************************************************************
    // Man Down Configurability Granularity Level : Value, UI Value, Applicable, Valid
    // ***************************************************************
    
    public int ManDownConfigurabilityGranularityLevel_42057Value
    {
        get
        {
            return this.manDownConfigurabilityGranularityLevel_42057.Value;
        }
        
        set
        {
            // Besides this setter, the field has a ValueSetter attached in SetConstraints, so its
            // value can also be set through that path.
            this.manDownConfigurabilityGranularityLevel_42057.Value = value;
        }
    }
    
    public string ManDownConfigurabilityGranularityLevel_42057_UIValue
    {
        get
        {
            return this.manDownConfigurabilityGranularityLevel_42057.UIValue;
        }
        
        set
        {
            this.manDownConfigurabilityGranularityLevel_42057.UIValue = value;
        }
    }

    public AcpListField ManDownConfigurabilityGranularityLevel_42057
    {
	    // Exposes the object that SetupDependencies registers under two sources: the local trigger
	    // and the sibling tone trigger field.
	    get { return manDownConfigurabilityGranularityLevel_42057;}
    }

    public bool ManDownConfigurabilityGranularityLevel_42057_Applicable
    {
        get
        {
            return manDownConfigurabilityGranularityLevel_42057.Applicable;
        }
        
        set
        {
            // Shares the ConManDownTriggerIsNotDisabled test with the two timers and the tone
            // field.
            manDownConfigurabilityGranularityLevel_42057.Applicable = value;
        }
    }

    public bool ManDownConfigurabilityGranularityLevel_42057_Valid
    {
        get
        {
            return manDownConfigurabilityGranularityLevel_42057.Valid;
        }
        
        set
        {
            manDownConfigurabilityGranularityLevel_42057.Valid = value;
        }
    }

    public bool ManDownConfigurabilityGranularityLevel_42057_Visible
    {
        get
        {
            return manDownConfigurabilityGranularityLevel_42057.Visible;
        }
        
        set
        {
            manDownConfigurabilityGranularityLevel_42057.Visible = value;
        }
    }
    
    public bool ManDownConfigurabilityGranularityLevel_42057_Editable
    {
        get
        {
            return manDownConfigurabilityGranularityLevel_42057.Editable;
        }
        
        set
        {
            manDownConfigurabilityGranularityLevel_42057.Editable = value;
        }
    }

    internal string ManDownConfigurabilityGranularityLevel_42057_UILabel
    {
        get
        {
            return manDownConfigurabilityGranularityLevel_42057.UIName;
        }
        
    }
    
    internal bool ManDownConfigurabilityGranularityLevel_42057_HiddenStatic
    {
        get
        {
            return this.manDownConfigurabilityGranularityLevel_42057.HiddenStatic;
        }
        
        set
        {
            this.manDownConfigurabilityGranularityLevel_42057.HiddenStatic = value;
        }
    }

    internal bool ManDownConfigurabilityGranularityLevel_42057_HiddenDynamic
    {
        get
        {
            return this.manDownConfigurabilityGranularityLevel_42057.HiddenDynamic;
        }
        
        set
        {
            this.manDownConfigurabilityGranularityLevel_42057.HiddenDynamic = value;
        }
    }
    
    public bool ManDownConfigurabilityGranularityLevel_42057_HasDiffs
    {
        get
        {
            // Per-field difference flag for the granularity list, separate from the section's
            // HasDiffs.
            return manDownConfigurabilityGranularityLevel_42057._HasDiffs;
        }
    }

    /// <summary>
    /// Looks up a feature by id through ParentRecset and then its ContainerDoc. It returns null
    /// when either link is null, without calling GetFeature. For example, a null ParentRecset
    /// returns null at once, and ContainerDoc is never touched.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
        IAcpRecordset result = null;

        if (null != ParentRecset)
        {
            if (null != ParentRecset.ContainerDoc)
            {
                result = ParentRecset.ContainerDoc.GetFeature(id);
            }
        }

        return result;
    }	

  }
}
