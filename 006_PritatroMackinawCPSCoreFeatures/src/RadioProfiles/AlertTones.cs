/*
 * Defines the Alert Tones section of a radio profile. It holds three settings: a volume offset
 * picked from a sparse list of values, and a minimum and a maximum alert tone volume held as
 * ranged integers. Init() builds the three fields and sets their user-view level and transfer
 * order. SetConstraints() then attaches applicability and validity rules, and SetupDependencies()
 * links the fields to each other and to the radio-wide alert tones field, so both calls need the
 * fields to exist already. Most properties forward straight to the field objects, exposing value,
 * UI text, range bounds and display flags.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;




namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
/// <summary>
///
/// FeatureSection for Alert Tones Parameters.
///
///</summary>

[Serializable]
public class AlertTones : FeatureSection
{
	/// <summary>
	/// Declared with the list-field base type, but both Init overloads store an AcpSparseLOVField
	/// in it, built with a SparseConverter over the list's index and id tables.
	/// </summary>
	private AcpListField radProfAlertTonesAlertToneVolumeOffsetdB_A7427;
	/// <summary>
	/// Built with 23 as its first constructor argument in both Init overloads.
	/// </summary>
	private AcpSimpleRangeField radProfAlertTonesMinimumAlertToneVolume_A8521;
	/// <summary>
	/// Built with 255 as its first argument and, unlike the other two fields, placed in the Normal
	/// rather than the Easy user view.
	/// </summary>
	private AcpSimpleRangeField radProfAudioSettingsMaximumAlertToneVolume_A21368;

    #region Constructors

	/// <summary>
	/// Runs the base setup with the parent node, then Init(), so the three fields exist before any
	/// constraint or dependency wiring touches them.
	/// </summary>
	public AlertTones(FeatureNode parent) : base(parent)
	{
		this.Init();
	}


	#endregion

	#region Persistence Methods

	/// <summary>
	/// Deserialization constructor; it only passes info and context to the base and, unlike the
	/// public constructor, does not call Init().
	/// </summary>
	protected AlertTones(SerializationInfo info, StreamingContext context) 
	    : base(info, context){}


	#endregion

	/// <summary>
	/// Creates all three fields unconditionally, then sets the section's name, id 10191, UI name
	/// and its own transfer order 2. Each field gets its own DataTransferOrder: 31 for the offset,
	/// 10 for the minimum and 11 for the maximum.
	/// </summary>
	public override void Init()
	{
        // The LOV strings give the selectable entries, and the index and id tables handed to the
        // converter map between entry positions and stored ids.
        this.radProfAlertTonesAlertToneVolumeOffsetdB_A7427 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs, LOVs.idRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs), this, "RadProfAlertTonesAlertToneVolumeOffsetdB_A7427", AcgResources.ID_VOLUMEOFFSETDB, LOVs.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs, LegacyTitles.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LegacyTitles);
        radProfAlertTonesAlertToneVolumeOffsetdB_A7427.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427NewExpanderAndTitles;
        radProfAlertTonesAlertToneVolumeOffsetdB_A7427.DifferentiatedUserView = DifferentiatedUserViewType.Easy;
        radProfAlertTonesAlertToneVolumeOffsetdB_A7427.DataTransferOrder = 31; 

        // After the label resource this call passes 0 and 200; the matching call in
        // Init(List<string>) leaves that pair out.
        this.radProfAlertTonesMinimumAlertToneVolume_A8521 = new AcpSimpleRangeField(23, this, "RadProfAlertTonesMinimumAlertToneVolume_A8521", AcgResources.ID_MINIMUMVOLUME, 0, 200, null, null, 0, 1, LegacyTitles.RadProfAlertTonesMinimumAlertToneVolume_A8521LegacyTitles);
        radProfAlertTonesMinimumAlertToneVolume_A8521.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAlertTonesMinimumAlertToneVolume_A8521NewExpanderAndTitles;
        radProfAlertTonesMinimumAlertToneVolume_A8521.DifferentiatedUserView = DifferentiatedUserViewType.Easy;
        radProfAlertTonesMinimumAlertToneVolume_A8521.DataTransferOrder = 10; 
        this.radProfAlertTonesMinimumAlertToneVolume_A8521.ShowHexValue = false;

        // Same constructor shape as the minimum field, but with 0 and 255 where the minimum has 0
        // and 200, and 255 as its first argument.
        this.radProfAudioSettingsMaximumAlertToneVolume_A21368 = new AcpSimpleRangeField(255, this, "RadProfAudioSettingsMaximumAlertToneVolume_A21368", AcgResources.ID_MAXIMUMVOLUME, 0, 255, null, null, 0, 1, LegacyTitles.RadProfAudioSettingsMaximumAlertToneVolume_A21368LegacyTitles);
        radProfAudioSettingsMaximumAlertToneVolume_A21368.NewUiExpanderAndName = NewExpanderAndTitles.RadProfAudioSettingsMaximumAlertToneVolume_A21368NewExpanderAndTitles;
        radProfAudioSettingsMaximumAlertToneVolume_A21368.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
        radProfAudioSettingsMaximumAlertToneVolume_A21368.DataTransferOrder = 11;
        this.radProfAudioSettingsMaximumAlertToneVolume_A21368.ShowHexValue = false;

		// Section metadata is set last here and repeated verbatim in Init(List<string>), so both
		// paths leave the section identified the same way.
		FeatureSectionName = "Alert Tones";
		Id = 10191;
		UIName = AcgResources.ID_ALERTTONES;
		DataTransferOrder = 2;
	}

	
	/// <summary>
	/// Rebuilds only the fields named in producerFields, and only while
	/// AppInfoManager.DropOperation is true and the list is non-null; otherwise no field is touched
	/// and only the section metadata below is set. A field whose name is absent keeps whatever
	/// object it already held. Example: a list holding just
	/// "RadProfAlertTonesMinimumAlertToneVolume_A8521" replaces the minimum field and leaves the
	/// offset and maximum fields as they were.
	/// </summary>
	public override void Init(List<string> producerFields)
	{
		if (AppInfoManager.DropOperation && producerFields != null)
		{
			if (producerFields.Contains("RadProfAlertTonesAlertToneVolumeOffsetdB_A7427"))
			{
                // Unlike Init(), this path does not assign NewUiExpanderAndName on the fields it
                // rebuilds.
                this.radProfAlertTonesAlertToneVolumeOffsetdB_A7427 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs, LOVs.idRadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs), this, "RadProfAlertTonesAlertToneVolumeOffsetdB_A7427", AcgResources.ID_VOLUMEOFFSETDB, LOVs.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LovStrs, LegacyTitles.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427LegacyTitles);
                radProfAlertTonesAlertToneVolumeOffsetdB_A7427.DifferentiatedUserView = DifferentiatedUserViewType.Easy;
                radProfAlertTonesAlertToneVolumeOffsetdB_A7427.DataTransferOrder = 31; 
			}				
			if (producerFields.Contains("RadProfAlertTonesMinimumAlertToneVolume_A8521"))
			{
                // Leaves out the 0, 200 pair that Init() passes after the label resource, so it
                // binds to a different AcpSimpleRangeField constructor overload.
                this.radProfAlertTonesMinimumAlertToneVolume_A8521 = new AcpSimpleRangeField(23, this, "RadProfAlertTonesMinimumAlertToneVolume_A8521", AcgResources.ID_MINIMUMVOLUME, null, null, 0, 1, LegacyTitles.RadProfAlertTonesMinimumAlertToneVolume_A8521LegacyTitles);
                radProfAlertTonesMinimumAlertToneVolume_A8521.DifferentiatedUserView = DifferentiatedUserViewType.Easy;
                radProfAlertTonesMinimumAlertToneVolume_A8521.DataTransferOrder = 10; 
                this.radProfAlertTonesMinimumAlertToneVolume_A8521.ShowHexValue = false;
			}				
			if (producerFields.Contains("RadProfAudioSettingsMaximumAlertToneVolume_A21368"))
			{
                // Likewise leaves out the 0, 255 pair that Init() passes for the maximum field.
                this.radProfAudioSettingsMaximumAlertToneVolume_A21368 = new AcpSimpleRangeField(255, this, "RadProfAudioSettingsMaximumAlertToneVolume_A21368", AcgResources.ID_MAXIMUMVOLUME, null, null, 0, 1, LegacyTitles.RadProfAudioSettingsMaximumAlertToneVolume_A21368LegacyTitles);
                radProfAudioSettingsMaximumAlertToneVolume_A21368.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                radProfAudioSettingsMaximumAlertToneVolume_A21368.DataTransferOrder = 11;
                this.radProfAudioSettingsMaximumAlertToneVolume_A21368.ShowHexValue = false;
			}				
			
		}

		FeatureSectionName = "Alert Tones";
		Id = 10191;
		UIName = AcgResources.ID_ALERTTONES;
		DataTransferOrder = 2;
	}


	/// <summary>
	/// Nothing is resolved here; the radio-wide feature is looked up on each access through
	/// RefRadioWide.
	/// </summary>
	public override void PopulateReferences()
	{}


	/// <summary>
	/// Nothing to release, since PopulateReferences stores no references.
	/// </summary>
	public override void DropReferences()
	{}


	/// <summary>
	/// Assigns rule delegates to the field objects, so Init must have run first. The offset and the
	/// minimum share one applicability rule. The minimum and the maximum share one validity rule,
	/// so both are judged by the same test. The maximum gets no applicability rule here.
	/// </summary>
	public override void SetConstraints()
	{
		radProfAlertTonesAlertToneVolumeOffsetdB_A7427.IsApplicable = RadioProfilesConstraints.ConAlertToneInhIsEnabled;
				
		radProfAlertTonesMinimumAlertToneVolume_A8521.IsApplicable = RadioProfilesConstraints.ConAlertToneInhIsEnabled;
		radProfAlertTonesMinimumAlertToneVolume_A8521.IsValid = RadioProfilesConstraints.conIsMaxAlertToneVolGreaterThanOrEqualToMinAlertToneVol;
				
		radProfAudioSettingsMaximumAlertToneVolume_A21368.IsValid = RadioProfilesConstraints.conIsMaxAlertToneVolGreaterThanOrEqualToMinAlertToneVol;

	}

	public override void SetupDependencies()
	{
		// Registers the offset and the minimum as dependents of the radio-wide alert tones field
		// reached through RefRadioWide, so this needs that feature to be available from
		// FeatureManager when called.
		RefRadioWide.AlertTones.RadProfAlertTonesAlertTones_A7428.AddDependentObject(radProfAlertTonesAlertToneVolumeOffsetdB_A7427);
		RefRadioWide.AlertTones.RadProfAlertTonesAlertTones_A7428.AddDependentObject(radProfAlertTonesMinimumAlertToneVolume_A8521);		
		// The minimum and maximum are registered as dependents of each other in both directions,
		// mirroring the single validity rule they share in SetConstraints.
		radProfAudioSettingsMaximumAlertToneVolume_A21368.AddDependentObject(radProfAlertTonesMinimumAlertToneVolume_A8521);
		radProfAlertTonesMinimumAlertToneVolume_A8521.AddDependentObject(radProfAudioSettingsMaximumAlertToneVolume_A21368);
	}


	/// <summary>
	/// Reports the section-level diff flag kept by the base class; the per-field _HasDiffs
	/// properties below report each field on its own.
	/// </summary>
	public bool HasDiffs
	{
		get { return base._HasDiffs; }
	}

	/// <summary>
	/// Goes through the public field property rather than the private field, so it reads and writes
	/// whichever object Init last stored.
	/// </summary>
	public int RadProfAlertTonesAlertToneVolumeOffsetdB_A7427Value
	{
		get
		{
			return this.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Value;
		}
		set
		{
			this.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Value = value;
		}
	}
	/// <summary>
	/// String counterpart of the integer Value above; both forward to the same field object.
	/// </summary>
	public string RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_UIValue
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.UIValue;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.UIValue = value;
		}
	}
	/// <summary>
	/// Exposed as AcpListField, so callers get the list-field API even though the stored object is
	/// an AcpSparseLOVField.
	/// </summary>
	public AcpListField RadProfAlertTonesAlertToneVolumeOffsetdB_A7427
	{
		get
		{
			return radProfAlertTonesAlertToneVolumeOffsetdB_A7427;
		}
	}
	
			
	public bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Applicable
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Applicable;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Applicable = value;
		}
	}

	/// <summary>
	/// Valid is a settable flag on the field, separate from the IsValid rule delegate assigned in
	/// SetConstraints.
	/// </summary>
	public bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Valid
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Valid;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Valid = value;
		}
	}

	public bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Visible
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Visible;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Visible = value;
		}
	}

	public bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Editable
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Editable;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.Editable = value;
		}
	}
	/// <summary>
	/// Internal, read-only access to the field's UIName, which comes from the label resource passed
	/// at construction.
	/// </summary>
	internal string RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_UILabel
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.UIName;
		}
	}
		
			
	
	/// <summary>
	/// The static and dynamic hidden flags are separate members on the field, and each is passed
	/// through on its own.
	/// </summary>
	internal bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_HiddenStatic
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.HiddenStatic;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.HiddenStatic = value;
		}
	}
	
    internal bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_HiddenDynamic
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.HiddenDynamic;
		}
		set
		{
			RadProfAlertTonesAlertToneVolumeOffsetdB_A7427.HiddenDynamic = value;
		}
	}

    public bool RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_HasDiffs
	{
		get
		{
			return RadProfAlertTonesAlertToneVolumeOffsetdB_A7427._HasDiffs;
		}
	}
	public int RadProfAlertTonesMinimumAlertToneVolume_A8521Value
	{
		get
		{
			return this.RadProfAlertTonesMinimumAlertToneVolume_A8521.Value;
		}
		set
		{
			this.RadProfAlertTonesMinimumAlertToneVolume_A8521.Value = value;
		}
	}
	public AcpSimpleRangeField RadProfAlertTonesMinimumAlertToneVolume_A8521
	{
		get
		{
			return radProfAlertTonesMinimumAlertToneVolume_A8521;
		}
	}
	
			
	public string RadProfAlertTonesMinimumAlertToneVolume_A8521_UIValue
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.UIValue;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.UIValue = value;
		}
	}

			
	/// <summary>
	/// Min, Max and StepSize are read and written directly on the field object, so a value set here
	/// changes that field's range for every caller that holds it.
	/// </summary>
	internal int RadProfAlertTonesMinimumAlertToneVolume_A8521Min
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Min;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Min = value;
		}
	}
			
	internal int RadProfAlertTonesMinimumAlertToneVolume_A8521Max
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Max;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Max = value;
		}
	}
			
	internal int RadProfAlertTonesMinimumAlertToneVolume_A8521Step
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.StepSize;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.StepSize = value;
		}
	}
	
	public bool RadProfAlertTonesMinimumAlertToneVolume_A8521_Applicable
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Applicable;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Applicable = value;
		}
	}

	/// <summary>
	/// Same pattern as the offset's Valid flag: a plain flag kept apart from the shared IsValid
	/// rule.
	/// </summary>
	public bool RadProfAlertTonesMinimumAlertToneVolume_A8521_Valid
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Valid;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Valid = value;
		}
	}

	public bool RadProfAlertTonesMinimumAlertToneVolume_A8521_Visible
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Visible;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Visible = value;
		}
	}

	public bool RadProfAlertTonesMinimumAlertToneVolume_A8521_Editable
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.Editable;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.Editable = value;
		}
	}
	internal string RadProfAlertTonesMinimumAlertToneVolume_A8521_UILabel
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.UIName;
		}
	}
		
			
	
	internal bool RadProfAlertTonesMinimumAlertToneVolume_A8521_HiddenStatic
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.HiddenStatic;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.HiddenStatic = value;
		}
	}
	
    internal bool RadProfAlertTonesMinimumAlertToneVolume_A8521_HiddenDynamic
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521.HiddenDynamic;
		}
		set
		{
			RadProfAlertTonesMinimumAlertToneVolume_A8521.HiddenDynamic = value;
		}
	}

    public bool RadProfAlertTonesMinimumAlertToneVolume_A8521_HasDiffs
	{
		get
		{
			return RadProfAlertTonesMinimumAlertToneVolume_A8521._HasDiffs;
		}
	}
	/// <summary>
	/// Maximum volume value, forwarded like the others through the public field property to
	/// whichever object Init last stored.
	/// </summary>
	public int RadProfAudioSettingsMaximumAlertToneVolume_A21368Value
	{
		get
		{
			return this.RadProfAudioSettingsMaximumAlertToneVolume_A21368.Value;
		}
		set
		{
			this.RadProfAudioSettingsMaximumAlertToneVolume_A21368.Value = value;
		}
	}
	public AcpSimpleRangeField RadProfAudioSettingsMaximumAlertToneVolume_A21368
	{
		get
		{
			return radProfAudioSettingsMaximumAlertToneVolume_A21368;
		}
	}
	
			
	public string RadProfAudioSettingsMaximumAlertToneVolume_A21368_UIValue
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.UIValue;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.UIValue = value;
		}
	}

			
	/// <summary>
	/// Range accessors for the maximum field; writing them changes the bounds on the shared field
	/// object.
	/// </summary>
	internal int RadProfAudioSettingsMaximumAlertToneVolume_A21368Min
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Min;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Min = value;
		}
	}
			
	internal int RadProfAudioSettingsMaximumAlertToneVolume_A21368Max
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Max;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Max = value;
		}
	}
			
	internal int RadProfAudioSettingsMaximumAlertToneVolume_A21368Step
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.StepSize;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.StepSize = value;
		}
	}
	
	public bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_Applicable
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Applicable;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Applicable = value;
		}
	}

	public bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_Valid
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Valid;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Valid = value;
		}
	}

	public bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_Visible
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Visible;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Visible = value;
		}
	}

	public bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_Editable
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.Editable;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.Editable = value;
		}
	}
	internal string RadProfAudioSettingsMaximumAlertToneVolume_A21368_UILabel
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.UIName;
		}
	}
		
			
	
	internal bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_HiddenStatic
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.HiddenStatic;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.HiddenStatic = value;
		}
	}
	
    internal bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_HiddenDynamic
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368.HiddenDynamic;
		}
		set
		{
			RadProfAudioSettingsMaximumAlertToneVolume_A21368.HiddenDynamic = value;
		}
	}

    public bool RadProfAudioSettingsMaximumAlertToneVolume_A21368_HasDiffs
	{
		get
		{
			return RadProfAudioSettingsMaximumAlertToneVolume_A21368._HasDiffs;
		}
	}


	/// <summary>
	/// Fetches the radio-wide feature on every access by taking element 0 of
	/// FeatureManager.GetFeature(2045). The as cast yields null if that entry is not a RadioWide.
	/// </summary>
	public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
	{
		get
		{
			return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
		}
	}

  	/// <summary>
  	/// Looks up a feature through the parent recordset's container document. It returns null when
  	/// either the parent recordset or its container document is null, and does not call the
  	/// document otherwise.
  	/// </summary>
  	private IAcpRecordset GetFeature(int id)
	{
	    IAcpRecordset iAcpRecordset = null;

	    if (ParentRecset != null && ParentRecset.ContainerDoc != null)
	    {
	        iAcpRecordset = ParentRecset.ContainerDoc.GetFeature(id);
	    }
	    return iAcpRecordset;
	}
}
}
