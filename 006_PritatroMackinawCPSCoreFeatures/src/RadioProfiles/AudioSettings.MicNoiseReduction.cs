/*
 * Exposes several audio settings of the partial AudioSettings class, a FeatureSection, as flat
 * properties that other code and bindings can reach by name. No state is kept in these accessors.
 * Each one reads or writes a backing field object, or one of its members, so that object stays the
 * single source of truth and every property of a group sees a change made through another. A
 * typical group covers the current value, the field object itself, a UI value, the Applicable,
 * Valid, Visible, Editable, HiddenStatic and HiddenDynamic flags, the UIName label and the
 * _HasDiffs marker. The backing fields must be assigned before any accessor runs; otherwise each
 * get or set throws a NullReferenceException.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles 
{
  using System.Windows;
  using System.Windows.Markup;
  using global::Common;
  using AcpBusinessLayer;
  using System.Device.Location;


  public partial class AudioSettings : FeatureSection
  {
    /// <summary>
    /// The A9394 group exposes an integer range instead of a value. Min, Max and StepSize are
    /// passed through as given, and no accessor here checks that Min does not exceed Max or that
    /// the step is positive, so any such rule must come from the field object itself.
    /// </summary>
    internal int RadProfAudioSettingsTotal_A9394Min
    {
      
      // Reads the lower bound live from the field object, so a change made through the field
      // object shows up here at once.
      get
      {
        return radProfAudioSettingsTotal_A9394.Min;
      }
      
      set
      {
        // The int is stored unchanged; for example, writing 0 here and 10 to Max leaves exactly
        // those numbers on the field object.
        radProfAudioSettingsTotal_A9394.Min = value;
      }
    }

    /// <summary>
    /// Upper bound of the same range, read and written through the same backing field as Min, so
    /// both ends always come from one object.
    /// </summary>
    internal int RadProfAudioSettingsTotal_A9394Max
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.Max;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.Max = value;
      }
    }

    /// <summary>
    /// Step maps to the field object's StepSize member; no member named Step is involved, so a
    /// search for StepSize finds this wrapper.
    /// </summary>
    internal int RadProfAudioSettingsTotal_A9394Step
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.StepSize;
      }
      
      set
      {
        // A zero or negative step is not rejected here; how the field object treats such a value
        // decides the outcome.
        radProfAudioSettingsTotal_A9394.StepSize = value;
      }
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable are public and settable, so any caller can change
    /// these flags on the field object directly; each setter writes only the one named member.
    /// </summary>
    public bool RadProfAudioSettingsTotal_A9394_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.Applicable;
      }
      
      set
      {
        // The flag is stored on the field object, not in this class, so every other reader of that
        // object sees the new value.
        radProfAudioSettingsTotal_A9394.Applicable = value;
      }
    }

    /// <summary>
    /// Setting Valid overwrites whatever the field object holds, and these accessors do not
    /// recompute it, so a later write from elsewhere replaces it again.
    /// </summary>
    public bool RadProfAudioSettingsTotal_A9394_Valid 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.Valid;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.Valid = value;
      }
    }

    /// <summary>
    /// Visible is public, while HiddenStatic and HiddenDynamic are internal, so callers outside the
    /// assembly can reach only the public flag.
    /// </summary>
    public bool RadProfAudioSettingsTotal_A9394_Visible 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.Visible;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.Visible = value;
      }
    }

    /// <summary>
    /// Editable is a separate member from Visible and Applicable; this setter writes that one flag
    /// and no other.
    /// </summary>
    public bool RadProfAudioSettingsTotal_A9394_Editable 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.Editable;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.Editable = value;
      }
    }

    /// <summary>
    /// Read-only and internal: it returns the field object's UIName, so the label can change only
    /// through the field object.
    /// </summary>
    internal string RadProfAudioSettingsTotal_A9394_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.UIName;
      }
      
    }

    /// <summary>
    /// HiddenStatic and HiddenDynamic are two separate members of the field object; each pair of
    /// accessors touches only its own flag.
    /// </summary>
    internal bool RadProfAudioSettingsTotal_A9394_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.HiddenStatic = value;
      }
    }

    /// <summary>
    /// Same pass-through pattern as HiddenStatic, but on the dynamic flag; writing one does not
    /// write the other here.
    /// </summary>
    internal bool RadProfAudioSettingsTotal_A9394_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsTotal_A9394.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Get-only view of the field object's _HasDiffs member; with no setter here, the flag can
    /// change only through the field object.
    /// </summary>
    public bool RadProfAudioSettingsTotal_A9394_HasDiffs 
    {
      
      get
      {
        return radProfAudioSettingsTotal_A9394._HasDiffs;
      }
      
    }

    /// <summary>
    /// Wraps the Boolean Value of the internal-mic noise reduction enable field; a write goes
    /// straight to the field object, with no check in this accessor.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294Value
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value = value;
      }
    }

    /// <summary>
    /// Hands out the field object itself, so callers can use members not mirrored here. It is
    /// get-only, so callers cannot swap which object this class wraps.
    /// </summary>
    public AcpField<bool> RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294;
      }
      
    }

    /// <summary>
    /// For a bool field, _UIValue and Value read and write the same Value member, with no
    /// conversion step, so setting either to true makes both return true.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_UIValue
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Value = value;
      }
    }

    /// <summary>
    /// Applicable for the internal-mic enable setting is stored on its own field object, apart from
    /// the A9394 group's flag.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Applicable;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Applicable = value;
      }
    }

    /// <summary>
    /// Valid is writable here, so code that sets it bypasses whatever validation the field object
    /// might run to derive it.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_Valid 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Valid;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Valid = value;
      }
    }

    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_Visible 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Visible;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Visible = value;
      }
    }

    /// <summary>
    /// Editable is stored per field object; turning it off here leaves the other settings' Editable
    /// flags unchanged.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_Editable 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Editable;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.Editable = value;
      }
    }

    /// <summary>
    /// Internal and get-only, like every UILabel accessor in this class; the text comes from the
    /// field object's UIName.
    /// </summary>
    internal string RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.UIName;
      }
      
    }

    internal bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.HiddenStatic = value;
      }
    }

    /// <summary>
    /// Internal, like HiddenStatic, so only code in the same assembly can set this flag through the
    /// class.
    /// </summary>
    internal bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Reports _HasDiffs for the internal-mic enable field only; each setting's HasDiffs reads its
    /// own field object.
    /// </summary>
    public bool RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294_HasDiffs 
    {
      
      get
      {
        return radProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294._HasDiffs;
      }
      
    }

    /// <summary>
    /// The external-mic enable group mirrors the internal one member for member but wraps its own
    /// backing field, so writes here go to that field object.
    /// </summary>
    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294Value
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value = value;
      }
    }

    /// <summary>
    /// Returns the external-mic field object; code that needs the internal one must use the
    /// matching internal property.
    /// </summary>
    public AcpField<bool> RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294;
      }
      
    }

    /// <summary>
    /// Same as the Value property above: both names end in the field object's Value, so they can
    /// never disagree.
    /// </summary>
    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_UIValue
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Value = value;
      }
    }

    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Applicable;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Applicable = value;
      }
    }

    /// <summary>
    /// Valid for the external-mic enable setting, written straight through with no cross-check
    /// against the internal-mic setting's flag.
    /// </summary>
    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_Valid 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Valid;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Valid = value;
      }
    }

    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_Visible 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Visible;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Visible = value;
      }
    }

    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_Editable 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Editable;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.Editable = value;
      }
    }

    /// <summary>
    /// Label for the external-mic enable setting, taken from its own field object's UIName.
    /// </summary>
    internal string RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.UIName;
      }
      
    }

    internal bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.HiddenStatic = value;
      }
    }

    internal bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Get-only view of the external-mic field object's _HasDiffs flag.
    /// </summary>
    public bool RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294_HasDiffs 
    {
      
      get
      {
        return radProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294._HasDiffs;
      }
      
    }

    /// <summary>
    /// Despite the word Balance, this setting is an AcpField&lt;bool&gt;, so Value and _UIValue
    /// carry only true or false, not a numeric level.
    /// </summary>
    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715Value
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value = value;
      }
    }

    /// <summary>
    /// Get-only access to the TxDigitalAnalogBalance field object, for callers that need more than
    /// the mirrored members.
    /// </summary>
    public AcpField<bool> RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715;
      }
      
    }

    /// <summary>
    /// Reads and writes the same Value member as the Value property, so binding to either gives the
    /// same result.
    /// </summary>
    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_UIValue
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value = value;
      }
    }

    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_Applicable 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Applicable;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Applicable = value;
      }
    }

    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_Valid 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Valid;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Valid = value;
      }
    }

    /// <summary>
    /// Visible is a plain pass-through; these accessors never derive it from Applicable or
    /// Editable.
    /// </summary>
    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_Visible 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Visible;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Visible = value;
      }
    }

    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_Editable 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Editable;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Editable = value;
      }
    }

    internal string RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_UILabel 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.UIName;
      }
      
    }

    internal bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_HiddenStatic 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.HiddenStatic;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.HiddenStatic = value;
      }
    }

    /// <summary>
    /// HiddenDynamic for this setting is written only on its own field object.
    /// </summary>
    internal bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_HiddenDynamic 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.HiddenDynamic;
      }
      
      set
      {
        radioProfileAudioSettingsTxDigitalAnalogBalance_A37715.HiddenDynamic = value;
      }
    }

    public bool RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715_HasDiffs 
    {
      
      get
      {
        return radioProfileAudioSettingsTxDigitalAnalogBalance_A37715._HasDiffs;
      }
      
    }

    /// <summary>
    /// Declaration order has no effect in C#, so this Value property belongs with the MicHWAGC
    /// accessors further down, even though the FeedbackSupression group sits between them.
    /// </summary>
    public bool RadioProfilesAudioSettingsMicHWAGC_A37722Value
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Value;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Value = value;
      }
    }

    /// <summary>
    /// FeedbackSupression is the only group here without a numeric suffix in its name; it follows
    /// the same pass-through pattern as the other bool settings.
    /// </summary>
    public bool RadProfAudioSettingsFeedbackSupressionValue
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Value;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Value = value;
      }
    }

    /// <summary>
    /// Get-only access to the FeedbackSupression field object.
    /// </summary>
    public AcpField<bool> RadProfAudioSettingsFeedbackSupression
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression;
      }
      
    }

    /// <summary>
    /// Same underlying Value as the property above; there is no separate UI copy to keep in sync
    /// for a bool field.
    /// </summary>
    public bool RadProfAudioSettingsFeedbackSupression_UIValue
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Value;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Value = value;
      }
    }

    public bool RadProfAudioSettingsFeedbackSupression_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Applicable;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Applicable = value;
      }
    }

    /// <summary>
    /// Valid is stored on the FeedbackSupression field object and read back unchanged.
    /// </summary>
    public bool RadProfAudioSettingsFeedbackSupression_Valid 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Valid;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Valid = value;
      }
    }

    public bool RadProfAudioSettingsFeedbackSupression_Visible 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Visible;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Visible = value;
      }
    }

    public bool RadProfAudioSettingsFeedbackSupression_Editable 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.Editable;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.Editable = value;
      }
    }

    internal string RadProfAudioSettingsFeedbackSupression_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.UIName;
      }
      
    }

    /// <summary>
    /// HiddenStatic for FeedbackSupression, kept internal like the other Hidden flags.
    /// </summary>
    internal bool RadProfAudioSettingsFeedbackSupression_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.HiddenStatic = value;
      }
    }

    internal bool RadProfAudioSettingsFeedbackSupression_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsFeedbackSupression.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Get-only view of the FeedbackSupression field object's _HasDiffs member.
    /// </summary>
    public bool RadProfAudioSettingsFeedbackSupression_HasDiffs 
    {
      
      get
      {
        return radProfAudioSettingsFeedbackSupression._HasDiffs;
      }
      
    }

    /// <summary>
    /// Get-only access to the MicHWAGC field object, whose Value accessor is declared earlier in
    /// the class.
    /// </summary>
    public AcpField<bool> RadioProfilesAudioSettingsMicHWAGC_A37722
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722;
      }
      
    }

    /// <summary>
    /// Both this property and the MicHWAGC Value property write the same Value member, so either
    /// can be bound.
    /// </summary>
    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_UIValue
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Value;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Value = value;
      }
    }

    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_Applicable 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Applicable;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Applicable = value;
      }
    }

    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_Valid 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Valid;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Valid = value;
      }
    }

    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_Visible 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Visible;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Visible = value;
      }
    }

    /// <summary>
    /// Editable for MicHWAGC is written only on its own field object.
    /// </summary>
    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_Editable 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.Editable;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.Editable = value;
      }
    }

    internal string RadioProfilesAudioSettingsMicHWAGC_A37722_UILabel 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.UIName;
      }
      
    }

    internal bool RadioProfilesAudioSettingsMicHWAGC_A37722_HiddenStatic 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.HiddenStatic;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.HiddenStatic = value;
      }
    }

    internal bool RadioProfilesAudioSettingsMicHWAGC_A37722_HiddenDynamic 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722.HiddenDynamic;
      }
      
      set
      {
        radioProfilesAudioSettingsMicHWAGC_A37722.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Get-only view of the MicHWAGC field object's _HasDiffs member.
    /// </summary>
    public bool RadioProfilesAudioSettingsMicHWAGC_A37722_HasDiffs 
    {
      
      get
      {
        return radioProfilesAudioSettingsMicHWAGC_A37722._HasDiffs;
      }
      
    }

    /// <summary>
    /// The level selections use an AcpListField rather than an AcpField&lt;bool&gt;. Value is typed
    /// int and _UIValue is typed string, two views of one field object. How an int relates to a
    /// string is left to AcpListField; these accessors never convert between them.
    /// </summary>
    public int RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292Value
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Value = value;
      }
    }

    /// <summary>
    /// Unlike the bool settings, UIValue here maps to a distinct UIValue member of the list field,
    /// not to Value, so the string and the int go through different members of the same object.
    /// </summary>
    public string RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_UIValue
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.UIValue;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.UIValue = value;
      }
    }

    /// <summary>
    /// Returns the AcpListField itself, for callers that need list members not mirrored here.
    /// </summary>
    public AcpListField RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292;
      }
      
    }

    /// <summary>
    /// Applicable for the internal-mic level list is stored on its own field object, apart from the
    /// internal-mic enable flag.
    /// </summary>
    public bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Applicable;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Applicable = value;
      }
    }

    public bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Valid 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Valid;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Valid = value;
      }
    }

    public bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Visible 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Visible;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Visible = value;
      }
    }

    public bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_Editable 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Editable;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Editable = value;
      }
    }

    /// <summary>
    /// Label for the internal-mic level selection, taken from the list field's UIName.
    /// </summary>
    internal string RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.UIName;
      }
      
    }

    internal bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.HiddenStatic = value;
      }
    }

    internal bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.HiddenDynamic = value;
      }
    }

    /// <summary>
    /// Get-only view of the internal-mic level list's _HasDiffs member.
    /// </summary>
    public bool RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292_HasDiffs 
    {
      
      get
      {
        return radProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292._HasDiffs;
      }
      
    }

    /// <summary>
    /// The external-mic level selection works like the internal one but on its own AcpListField
    /// backing field. An int written here goes to that field object's Value member unchanged.
    /// </summary>
    public int RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291Value
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Value;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Value = value;
      }
    }

    /// <summary>
    /// String view of the external-mic level list; any mapping to or from the int Value is done by
    /// AcpListField.
    /// </summary>
    public string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_UIValue
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.UIValue;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.UIValue = value;
      }
    }

    /// <summary>
    /// Get-only access to the external-mic AcpListField.
    /// </summary>
    public AcpListField RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291;
      }
      
    }

    public bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Applicable 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Applicable;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Applicable = value;
      }
    }

    /// <summary>
    /// Valid for the external-mic level list is written straight through and never derived here.
    /// </summary>
    public bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Valid 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Valid;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Valid = value;
      }
    }

    public bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Visible 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Visible;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Visible = value;
      }
    }

    public bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Editable 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Editable;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Editable = value;
      }
    }

    /// <summary>
    /// Label for the external-mic level selection, taken from that list field's UIName.
    /// </summary>
    internal string RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_UILabel 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.UIName;
      }
      
    }

    internal bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_HiddenStatic 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.HiddenStatic;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.HiddenStatic = value;
      }
    }

    /// <summary>
    /// HiddenDynamic for the external-mic level list; like every Hidden flag, it is internal and
    /// written only on its own field object.
    /// </summary>
    internal bool RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_HiddenDynamic 
    {
      
      get
      {
        return radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.HiddenDynamic;
      }
      
      set
      {
        radProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.HiddenDynamic = value;
      }
    }

  }
}
