/*
 * Exposes each member of nine audio range settings, each held in an AcpRangeField<int, int> field,
 * as a flat property on AudioSettings so callers and UI bindings can reach them. Each wrapper
 * getter reads one member of its field and each setter writes one back, with no checks, clamping
 * or side effects of its own; a few accessors instead hand back a field whole. Any validation or
 * change tracking therefore happens inside the range field. The numeric limits, the two hidden
 * flags and the label are internal, while the value, the field itself and the applicable, valid,
 * visible, editable and diff flags are public.
 */
using AcpBusinessLayer;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles 
{
	public partial class AudioSettings : FeatureSection 
	{
		#region Public Properties

		/// <summary>
		/// Forwards the Max member of lowFrequencyBandAccessory_42639. Because it is internal, only
		/// code in this assembly can reshape the range. Setting 20 stores 20 in the field's Max,
		/// and the getter then returns whatever Max reports, with no check here against the minimum
		/// or the current value.
		/// </summary>
		internal int LowFrequencyBandAccessory_42639Max
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.Max;
			}

			set
			{
				this.lowFrequencyBandAccessory_42639.Max = value;
			}
		}

		/// <summary>
		/// Reads and writes StepSize on the same field. Nothing here rejects a zero or negative
		/// step, so whatever the field accepts is what later readers get.
		/// </summary>
		internal int LowFrequencyBandAccessory_42639Step
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.StepSize;
			}

			set
			{
				this.lowFrequencyBandAccessory_42639.StepSize = value;
			}
		}

		/// <summary>
		/// Applicable, Valid, Visible and Editable are four separate booleans on the field. This
		/// wrapper touches only Applicable, so any coupling between the flags would have to live in
		/// the field.
		/// </summary>
		public bool LowFrequencyBandAccessory_42639_Applicable
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.Applicable;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.Applicable = value;
			}
		} 

		/// <summary>
		/// The public setter lets any caller overwrite the Valid flag that the field reports.
		/// Assigning it here does not run a check of its own first.
		/// </summary>
		public bool LowFrequencyBandAccessory_42639_Valid
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.Valid;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.Valid = value;
			}
		} 

		/// <summary>
		/// Visible is public and separate from the internal HiddenStatic and HiddenDynamic flags
		/// further down. This wrapper reads and writes only Visible, so the three are not combined
		/// anywhere in this class.
		/// </summary>
		public bool LowFrequencyBandAccessory_42639_Visible
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.Visible;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.Visible = value;
			}
		} 

		/// <summary>
		/// Writes go straight to the field's Editable member. Whether the setting can be edited is
		/// decided by whoever assigns this flag, not by any check in AudioSettings.
		/// </summary>
		public bool LowFrequencyBandAccessory_42639_Editable
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.Editable;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.Editable = value;
			}
		} 

		/// <summary>
		/// Getter only: the label text comes from the field's UIName and cannot be replaced through
		/// AudioSettings. A null or empty UIName is returned as is.
		/// </summary>
		internal string LowFrequencyBandAccessory_42639_UILabel
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are distinct members of the field. This wrapper forwards
		/// only HiddenStatic and leaves any way the two combine with Visible to the field or its
		/// callers.
		/// </summary>
		internal bool LowFrequencyBandAccessory_42639_HiddenStatic
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.HiddenStatic;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.HiddenStatic = value;
			}
		}

		/// <summary>
		/// Forwards HiddenDynamic. Like HiddenStatic it is internal, so only code in this assembly
		/// can flip it through AudioSettings.
		/// </summary>
		internal bool LowFrequencyBandAccessory_42639_HiddenDynamic
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639.HiddenDynamic;
			}
			set
			{
				this.lowFrequencyBandAccessory_42639.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Read-only view of the field's _HasDiffs member. This class offers no setter for it, so
		/// the diff state is changed, if at all, on the field itself.
		/// </summary>
		public bool LowFrequencyBandAccessory_42639_HasDiffs
		{
			get
			{
				return this.lowFrequencyBandAccessory_42639._HasDiffs;
			}
		}

		/// <summary>
		/// The wrappers for midFrequencyBandRadio_42640 begin here and follow the same
		/// one-member-per-property pattern. This one reads and writes Value with no range check, so
		/// writing 7 while Max is 5 hands 7 to the field unchanged.
		/// </summary>
		public int MidFrequencyBandRadio_42640Value
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Value;
			}

			set
			{
				this.midFrequencyBandRadio_42640.Value = value;
			}
		}

		/// <summary>
		/// Returns the backing range field as a whole, for callers that need members without a flat
		/// wrapper. There is no setter, so this property cannot point AudioSettings at a different
		/// field.
		/// </summary>
		public AcpRangeField<int, int> MidFrequencyBandRadio_42640
		{
			get { return this.midFrequencyBandRadio_42640; }
		}

		/// <summary>
		/// UIValue is a separate member from Value. This wrapper neither converts nor syncs the
		/// two, so any relation between them is kept by the field.
		/// </summary>
		public int MidFrequencyBandRadio_42640_UIValue
		{
			get
			{
				return this.midFrequencyBandRadio_42640.UIValue;
			}
			set
			{
				this.midFrequencyBandRadio_42640.UIValue = value;
			}
		} 

		/// <summary>
		/// Internal lower limit. Nothing here compares it with Max or the current Value, so setting
		/// Min to 10 while Max is 5 is stored as given. The order in which the Min and Max setters
		/// are called makes no difference to this class.
		/// </summary>
		internal int MidFrequencyBandRadio_42640Min
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Min;
			}

			set
			{
				this.midFrequencyBandRadio_42640.Min = value;
			}
		}

		internal int MidFrequencyBandRadio_42640Max
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Max;
			}

			set
			{
				this.midFrequencyBandRadio_42640.Max = value;
			}
		}

		/// <summary>
		/// Forwards StepSize for the mid band radio field. The get and the set each touch only this
		/// one member.
		/// </summary>
		internal int MidFrequencyBandRadio_42640Step
		{
			get
			{
				return this.midFrequencyBandRadio_42640.StepSize;
			}

			set
			{
				this.midFrequencyBandRadio_42640.StepSize = value;
			}
		}

		public bool MidFrequencyBandRadio_42640_Applicable
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Applicable;
			}
			set
			{
				this.midFrequencyBandRadio_42640.Applicable = value;
			}
		} 

		/// <summary>
		/// Public setter for Valid on midFrequencyBandRadio_42640. As with the other flags, the
		/// assignment goes straight through with no evaluation here.
		/// </summary>
		public bool MidFrequencyBandRadio_42640_Valid
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Valid;
			}
			set
			{
				this.midFrequencyBandRadio_42640.Valid = value;
			}
		} 

		public bool MidFrequencyBandRadio_42640_Visible
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Visible;
			}
			set
			{
				this.midFrequencyBandRadio_42640.Visible = value;
			}
		} 

		public bool MidFrequencyBandRadio_42640_Editable
		{
			get
			{
				return this.midFrequencyBandRadio_42640.Editable;
			}
			set
			{
				this.midFrequencyBandRadio_42640.Editable = value;
			}
		} 

		/// <summary>
		/// Read-only label taken from UIName of the mid band radio field.
		/// </summary>
		internal string MidFrequencyBandRadio_42640_UILabel
		{
			get
			{
				return this.midFrequencyBandRadio_42640.UIName;
			}
		}

		internal bool MidFrequencyBandRadio_42640_HiddenStatic
		{
			get
			{
				return this.midFrequencyBandRadio_42640.HiddenStatic;
			}
			set
			{
				this.midFrequencyBandRadio_42640.HiddenStatic = value;
			}
		}

		internal bool MidFrequencyBandRadio_42640_HiddenDynamic
		{
			get
			{
				return this.midFrequencyBandRadio_42640.HiddenDynamic;
			}
			set
			{
				this.midFrequencyBandRadio_42640.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff state of midFrequencyBandRadio_42640, read from _HasDiffs with no setter on this
		/// class.
		/// </summary>
		public bool MidFrequencyBandRadio_42640_HasDiffs
		{
			get
			{
				return this.midFrequencyBandRadio_42640._HasDiffs;
			}
		}

		/// <summary>
		/// Value wrapper for midFrequencyBandAccessory_42641, a field separate from the radio one
		/// above. No wrapper in this class writes to two fields, so changing this value leaves
		/// midFrequencyBandRadio_42640 untouched.
		/// </summary>
		public int MidFrequencyBandAccessory_42641Value
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Value;
			}

			set
			{
				this.midFrequencyBandAccessory_42641.Value = value;
			}
		}

		/// <summary>
		/// Hands back midFrequencyBandAccessory_42641 itself for callers that work with the range
		/// field type directly.
		/// </summary>
		public AcpRangeField<int, int> MidFrequencyBandAccessory_42641
		{
			get { return this.midFrequencyBandAccessory_42641; }
		}

		/// <summary>
		/// Forwards UIValue of the mid band accessory field without any conversion from or to
		/// Value.
		/// </summary>
		public int MidFrequencyBandAccessory_42641_UIValue
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.UIValue;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.UIValue = value;
			}
		} 

		/// <summary>
		/// Min and Max for this field are set independently. Code that widens the range should move
		/// the limit it needs and should not expect this class to reorder or swap the limits.
		/// </summary>
		internal int MidFrequencyBandAccessory_42641Min
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Min;
			}

			set
			{
				this.midFrequencyBandAccessory_42641.Min = value;
			}
		}

		internal int MidFrequencyBandAccessory_42641Max
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Max;
			}

			set
			{
				this.midFrequencyBandAccessory_42641.Max = value;
			}
		}

		/// <summary>
		/// StepSize of midFrequencyBandAccessory_42641, read and written as is.
		/// </summary>
		internal int MidFrequencyBandAccessory_42641Step
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.StepSize;
			}

			set
			{
				this.midFrequencyBandAccessory_42641.StepSize = value;
			}
		}

		public bool MidFrequencyBandAccessory_42641_Applicable
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Applicable;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.Applicable = value;
			}
		} 

		public bool MidFrequencyBandAccessory_42641_Valid
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Valid;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.Valid = value;
			}
		} 

		public bool MidFrequencyBandAccessory_42641_Visible
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Visible;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.Visible = value;
			}
		} 

		public bool MidFrequencyBandAccessory_42641_Editable
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.Editable;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.Editable = value;
			}
		} 

		internal string MidFrequencyBandAccessory_42641_UILabel
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.UIName;
			}
		}

		/// <summary>
		/// Internal HiddenStatic flag of the mid band accessory field. It is kept apart from
		/// Visible here.
		/// </summary>
		internal bool MidFrequencyBandAccessory_42641_HiddenStatic
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.HiddenStatic;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.HiddenStatic = value;
			}
		}

		internal bool MidFrequencyBandAccessory_42641_HiddenDynamic
		{
			get
			{
				return this.midFrequencyBandAccessory_42641.HiddenDynamic;
			}
			set
			{
				this.midFrequencyBandAccessory_42641.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Reports _HasDiffs for midFrequencyBandAccessory_42641. It can only be read through
		/// AudioSettings.
		/// </summary>
		public bool MidFrequencyBandAccessory_42641_HasDiffs
		{
			get
			{
				return this.midFrequencyBandAccessory_42641._HasDiffs;
			}
		}

		/// <summary>
		/// Reads and writes highFrequencyBandRadio_42642.Value directly. Each read returns the
		/// field's current Value, so a read right after a write shows whatever the field kept.
		/// </summary>
		public int HighFrequencyBandRadio_42642Value
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Value;
			}

			set
			{
				this.highFrequencyBandRadio_42642.Value = value;
			}
		}

		/// <summary>
		/// Exposes highFrequencyBandRadio_42642 whole.
		/// </summary>
		public AcpRangeField<int, int> HighFrequencyBandRadio_42642
		{
			get { return this.highFrequencyBandRadio_42642; }
		}

		public int HighFrequencyBandRadio_42642_UIValue
		{
			get
			{
				return this.highFrequencyBandRadio_42642.UIValue;
			}
			set
			{
				this.highFrequencyBandRadio_42642.UIValue = value;
			}
		} 

		/// <summary>
		/// Internal lower bound of the high band radio range, passed through unchecked.
		/// </summary>
		internal int HighFrequencyBandRadio_42642Min
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Min;
			}

			set
			{
				this.highFrequencyBandRadio_42642.Min = value;
			}
		}

		internal int HighFrequencyBandRadio_42642Max
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Max;
			}

			set
			{
				this.highFrequencyBandRadio_42642.Max = value;
			}
		}

		/// <summary>
		/// Step size for highFrequencyBandRadio_42642. Zero or negative values are not filtered
		/// here.
		/// </summary>
		internal int HighFrequencyBandRadio_42642Step
		{
			get
			{
				return this.highFrequencyBandRadio_42642.StepSize;
			}

			set
			{
				this.highFrequencyBandRadio_42642.StepSize = value;
			}
		}

		public bool HighFrequencyBandRadio_42642_Applicable
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Applicable;
			}
			set
			{
				this.highFrequencyBandRadio_42642.Applicable = value;
			}
		} 

		public bool HighFrequencyBandRadio_42642_Valid
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Valid;
			}
			set
			{
				this.highFrequencyBandRadio_42642.Valid = value;
			}
		} 

		public bool HighFrequencyBandRadio_42642_Visible
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Visible;
			}
			set
			{
				this.highFrequencyBandRadio_42642.Visible = value;
			}
		} 

		public bool HighFrequencyBandRadio_42642_Editable
		{
			get
			{
				return this.highFrequencyBandRadio_42642.Editable;
			}
			set
			{
				this.highFrequencyBandRadio_42642.Editable = value;
			}
		} 

		/// <summary>
		/// Label of the high band radio field, taken from UIName with no setter.
		/// </summary>
		internal string HighFrequencyBandRadio_42642_UILabel
		{
			get
			{
				return this.highFrequencyBandRadio_42642.UIName;
			}
		}

		internal bool HighFrequencyBandRadio_42642_HiddenStatic
		{
			get
			{
				return this.highFrequencyBandRadio_42642.HiddenStatic;
			}
			set
			{
				this.highFrequencyBandRadio_42642.HiddenStatic = value;
			}
		}

		/// <summary>
		/// Internal HiddenDynamic of highFrequencyBandRadio_42642, forwarded in both directions.
		/// </summary>
		internal bool HighFrequencyBandRadio_42642_HiddenDynamic
		{
			get
			{
				return this.highFrequencyBandRadio_42642.HiddenDynamic;
			}
			set
			{
				this.highFrequencyBandRadio_42642.HiddenDynamic = value;
			}
		}

		public bool HighFrequencyBandRadio_42642_HasDiffs
		{
			get
			{
				return this.highFrequencyBandRadio_42642._HasDiffs;
			}
		}

		/// <summary>
		/// Value of highFrequencyBandAccessory_42643, the last of the plain band settings. It is
		/// written straight to the field like the others.
		/// </summary>
		public int HighFrequencyBandAccessory_42643Value
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Value;
			}

			set
			{
				this.highFrequencyBandAccessory_42643.Value = value;
			}
		}

		/// <summary>
		/// Returns highFrequencyBandAccessory_42643 itself.
		/// </summary>
		public AcpRangeField<int, int> HighFrequencyBandAccessory_42643
		{
			get { return this.highFrequencyBandAccessory_42643; }
		}

		public int HighFrequencyBandAccessory_42643_UIValue
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.UIValue;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.UIValue = value;
			}
		} 

		internal int HighFrequencyBandAccessory_42643Min
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Min;
			}

			set
			{
				this.highFrequencyBandAccessory_42643.Min = value;
			}
		}

		/// <summary>
		/// Internal upper bound of the high band accessory range. Nothing here ties it to Min.
		/// </summary>
		internal int HighFrequencyBandAccessory_42643Max
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Max;
			}

			set
			{
				this.highFrequencyBandAccessory_42643.Max = value;
			}
		}

		/// <summary>
		/// StepSize of highFrequencyBandAccessory_42643, forwarded without checks.
		/// </summary>
		internal int HighFrequencyBandAccessory_42643Step
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.StepSize;
			}

			set
			{
				this.highFrequencyBandAccessory_42643.StepSize = value;
			}
		}

		public bool HighFrequencyBandAccessory_42643_Applicable
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Applicable;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.Applicable = value;
			}
		} 

		public bool HighFrequencyBandAccessory_42643_Valid
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Valid;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.Valid = value;
			}
		} 

		public bool HighFrequencyBandAccessory_42643_Visible
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Visible;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.Visible = value;
			}
		} 

		public bool HighFrequencyBandAccessory_42643_Editable
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.Editable;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.Editable = value;
			}
		} 

		internal string HighFrequencyBandAccessory_42643_UILabel
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.UIName;
			}
		}

		internal bool HighFrequencyBandAccessory_42643_HiddenStatic
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.HiddenStatic;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.HiddenStatic = value;
			}
		}

		internal bool HighFrequencyBandAccessory_42643_HiddenDynamic
		{
			get
			{
				return this.highFrequencyBandAccessory_42643.HiddenDynamic;
			}
			set
			{
				this.highFrequencyBandAccessory_42643.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Read-only diff flag of the high band accessory field.
		/// </summary>
		public bool HighFrequencyBandAccessory_42643_HasDiffs
		{
			get
			{
				return this.highFrequencyBandAccessory_42643._HasDiffs;
			}
		}

		/// <summary>
		/// Value of aGCGainControlOutputAccessory_42644. It uses the same int range field type and
		/// the same set of wrappers as the band settings above.
		/// </summary>
		public int AGCGainControlOutputAccessory_42644Value
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Value;
			}

			set
			{
				this.aGCGainControlOutputAccessory_42644.Value = value;
			}
		}

		/// <summary>
		/// Exposes aGCGainControlOutputAccessory_42644 whole.
		/// </summary>
		public AcpRangeField<int, int> AGCGainControlOutputAccessory_42644
		{
			get { return this.aGCGainControlOutputAccessory_42644; }
		}

		public int AGCGainControlOutputAccessory_42644_UIValue
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.UIValue;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.UIValue = value;
			}
		} 

		/// <summary>
		/// Internal Min and Max of the output gain range are stored exactly as assigned. A minimum
		/// of 0 with a maximum of 0 is kept as is, since these wrappers apply no rule.
		/// </summary>
		internal int AGCGainControlOutputAccessory_42644Min
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Min;
			}

			set
			{
				this.aGCGainControlOutputAccessory_42644.Min = value;
			}
		}

		internal int AGCGainControlOutputAccessory_42644Max
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Max;
			}

			set
			{
				this.aGCGainControlOutputAccessory_42644.Max = value;
			}
		}

		internal int AGCGainControlOutputAccessory_42644Step
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.StepSize;
			}

			set
			{
				this.aGCGainControlOutputAccessory_42644.StepSize = value;
			}
		}

		public bool AGCGainControlOutputAccessory_42644_Applicable
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Applicable;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.Applicable = value;
			}
		} 

		public bool AGCGainControlOutputAccessory_42644_Valid
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Valid;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.Valid = value;
			}
		} 

		public bool AGCGainControlOutputAccessory_42644_Visible
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Visible;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.Visible = value;
			}
		} 

		public bool AGCGainControlOutputAccessory_42644_Editable
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.Editable;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.Editable = value;
			}
		} 

		/// <summary>
		/// Label text of the output gain field, read from UIName.
		/// </summary>
		internal string AGCGainControlOutputAccessory_42644_UILabel
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.UIName;
			}
		}

		internal bool AGCGainControlOutputAccessory_42644_HiddenStatic
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.HiddenStatic;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.HiddenStatic = value;
			}
		}

		internal bool AGCGainControlOutputAccessory_42644_HiddenDynamic
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644.HiddenDynamic;
			}
			set
			{
				this.aGCGainControlOutputAccessory_42644.HiddenDynamic = value;
			}
		}

		public bool AGCGainControlOutputAccessory_42644_HasDiffs
		{
			get
			{
				return this.aGCGainControlOutputAccessory_42644._HasDiffs;
			}
		}

		/// <summary>
		/// Value of aGCGainControlTotalAccessory_42645, a field separate from the output setting at
		/// 42644. No wrapper here derives either value from the other, and each stores only what it
		/// is given.
		/// </summary>
		public int AGCGainControlTotalAccessory_42645Value
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Value;
			}

			set
			{
				this.aGCGainControlTotalAccessory_42645.Value = value;
			}
		}

		/// <summary>
		/// Returns aGCGainControlTotalAccessory_42645 itself.
		/// </summary>
		public AcpRangeField<int, int> AGCGainControlTotalAccessory_42645
		{
			get { return this.aGCGainControlTotalAccessory_42645; }
		}

		public int AGCGainControlTotalAccessory_42645_UIValue
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.UIValue;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.UIValue = value;
			}
		} 

		internal int AGCGainControlTotalAccessory_42645Min
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Min;
			}

			set
			{
				this.aGCGainControlTotalAccessory_42645.Min = value;
			}
		}

		internal int AGCGainControlTotalAccessory_42645Max
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Max;
			}

			set
			{
				this.aGCGainControlTotalAccessory_42645.Max = value;
			}
		}

		/// <summary>
		/// StepSize of the total gain field, passed through in both directions.
		/// </summary>
		internal int AGCGainControlTotalAccessory_42645Step
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.StepSize;
			}

			set
			{
				this.aGCGainControlTotalAccessory_42645.StepSize = value;
			}
		}

		public bool AGCGainControlTotalAccessory_42645_Applicable
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Applicable;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.Applicable = value;
			}
		} 

		public bool AGCGainControlTotalAccessory_42645_Valid
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Valid;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.Valid = value;
			}
		} 

		public bool AGCGainControlTotalAccessory_42645_Visible
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Visible;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.Visible = value;
			}
		} 

		public bool AGCGainControlTotalAccessory_42645_Editable
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.Editable;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.Editable = value;
			}
		} 

		internal string AGCGainControlTotalAccessory_42645_UILabel
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.UIName;
			}
		}

		/// <summary>
		/// Internal HiddenStatic of aGCGainControlTotalAccessory_42645.
		/// </summary>
		internal bool AGCGainControlTotalAccessory_42645_HiddenStatic
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.HiddenStatic;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.HiddenStatic = value;
			}
		}

		internal bool AGCGainControlTotalAccessory_42645_HiddenDynamic
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645.HiddenDynamic;
			}
			set
			{
				this.aGCGainControlTotalAccessory_42645.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Read-only diff state of the total gain field.
		/// </summary>
		public bool AGCGainControlTotalAccessory_42645_HasDiffs
		{
			get
			{
				return this.aGCGainControlTotalAccessory_42645._HasDiffs;
			}
		}

		/// <summary>
		/// Value of analogLowFrequencyBandAccessory_42647. It is a field distinct from
		/// lowFrequencyBandAccessory_42639, so writing one never changes the other through this
		/// class.
		/// </summary>
		public int AnalogLowFrequencyBandAccessory_42647Value
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Value;
			}

			set
			{
				this.analogLowFrequencyBandAccessory_42647.Value = value;
			}
		}

		/// <summary>
		/// Exposes analogLowFrequencyBandAccessory_42647 whole.
		/// </summary>
		public AcpRangeField<int, int> AnalogLowFrequencyBandAccessory_42647
		{
			get { return this.analogLowFrequencyBandAccessory_42647; }
		}

		public int AnalogLowFrequencyBandAccessory_42647_UIValue
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.UIValue;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.UIValue = value;
			}
		} 

		internal int AnalogLowFrequencyBandAccessory_42647Min
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Min;
			}

			set
			{
				this.analogLowFrequencyBandAccessory_42647.Min = value;
			}
		}

		internal int AnalogLowFrequencyBandAccessory_42647Max
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Max;
			}

			set
			{
				this.analogLowFrequencyBandAccessory_42647.Max = value;
			}
		}

		/// <summary>
		/// Step size of the analog low band accessory field, stored unchecked.
		/// </summary>
		internal int AnalogLowFrequencyBandAccessory_42647Step
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.StepSize;
			}

			set
			{
				this.analogLowFrequencyBandAccessory_42647.StepSize = value;
			}
		}

		public bool AnalogLowFrequencyBandAccessory_42647_Applicable
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Applicable;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.Applicable = value;
			}
		} 

		public bool AnalogLowFrequencyBandAccessory_42647_Valid
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Valid;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.Valid = value;
			}
		} 

		public bool AnalogLowFrequencyBandAccessory_42647_Visible
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Visible;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.Visible = value;
			}
		} 

		public bool AnalogLowFrequencyBandAccessory_42647_Editable
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.Editable;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.Editable = value;
			}
		} 

		/// <summary>
		/// Label of the analog low band accessory field, taken from UIName.
		/// </summary>
		internal string AnalogLowFrequencyBandAccessory_42647_UILabel
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.UIName;
			}
		}

		internal bool AnalogLowFrequencyBandAccessory_42647_HiddenStatic
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.HiddenStatic;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.HiddenStatic = value;
			}
		}

		internal bool AnalogLowFrequencyBandAccessory_42647_HiddenDynamic
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647.HiddenDynamic;
			}
			set
			{
				this.analogLowFrequencyBandAccessory_42647.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff state of analogLowFrequencyBandAccessory_42647, readable only.
		/// </summary>
		public bool AnalogLowFrequencyBandAccessory_42647_HasDiffs
		{
			get
			{
				return this.analogLowFrequencyBandAccessory_42647._HasDiffs;
			}
		}

		/// <summary>
		/// Value of analogMidFrequencyBandRadio_42648, separate from midFrequencyBandRadio_42640.
		/// It is forwarded with no check against its limits.
		/// </summary>
		public int AnalogMidFrequencyBandRadio_42648Value
		{
			get
			{
				return this.analogMidFrequencyBandRadio_42648.Value;
			}

			set
			{
				this.analogMidFrequencyBandRadio_42648.Value = value;
			}
		}

		/// <summary>
		/// Returns analogMidFrequencyBandRadio_42648 itself for direct use.
		/// </summary>
		public AcpRangeField<int, int> AnalogMidFrequencyBandRadio_42648
		{
			get { return this.analogMidFrequencyBandRadio_42648; }
		}

		/// <summary>
		/// UIValue of the analog mid band radio field, forwarded without converting to or from
		/// Value.
		/// </summary>
		public int AnalogMidFrequencyBandRadio_42648_UIValue
		{
			get
			{
				return this.analogMidFrequencyBandRadio_42648.UIValue;
			}
			set
			{
				this.analogMidFrequencyBandRadio_42648.UIValue = value;
			}
		} 

		/// <summary>
		/// Internal lower bound of the analog mid band radio range. It is not compared with Max
		/// here.
		/// </summary>
		internal int AnalogMidFrequencyBandRadio_42648Min
		{
			get
			{
				return this.analogMidFrequencyBandRadio_42648.Min;
			}

			set
			{
				this.analogMidFrequencyBandRadio_42648.Min = value;
			}
		}

		/// <summary>
		/// Internal upper bound of the same field. Setting it below the current Value or Min is
		/// passed through as is.
		/// </summary>
		internal int AnalogMidFrequencyBandRadio_42648Max
		{
			get
			{
				return this.analogMidFrequencyBandRadio_42648.Max;
			}

			set
			{
				this.analogMidFrequencyBandRadio_42648.Max = value;
			}
		}
		#endregion // Public Properties
	}
}
