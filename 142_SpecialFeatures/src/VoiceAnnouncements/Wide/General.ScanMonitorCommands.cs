#pragma warning disable IDE0005
using AcpBusinessLayer;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public sealed partial class General : FeatureSection
    {
        #region Properties


		/// <summary>
		/// Typed int view of the reference field's value. The setter assigns Value on the field
		/// object with no checks here, so any limit on allowed numbers must be enforced by
		/// AcpRecRefField or by the caller.
		/// </summary>
		public int RadErgoCfgVAWide_A41504Value {				
		    get { return RadErgoCfgVAWide_A41504.Value; }				
		    set { RadErgoCfgVAWide_A41504.Value = value; }				
		}

		
        /// <summary>
        /// Text form of the same setting, kept as a member separate from Value on AcpRecRefField.
        /// Code that edits or shows text should go through this wrapper, and code that needs the
        /// number should use the int wrapper above.
        /// </summary>
        public string RadErgoCfgVAWide_A41504_UIValue
        {
		    get { return RadErgoCfgVAWide_A41504.UIValue; }				
		    set { RadErgoCfgVAWide_A41504.UIValue = value; }
        }
		
		/// <summary>
		/// Every other A41504 wrapper reads through this accessor, which returns
		/// radErgoCfgVAWide_A41504 on each call. If that field is null, each wrapper for A41504
		/// throws NullReferenceException instead of returning a default.
		/// </summary>
		public AcpRecRefField RadErgoCfgVAWide_A41504 { get { return radErgoCfgVAWide_A41504; } }
		
		
		/// <summary>
		/// Writes to this flag go to the field object returned by RadErgoCfgVAWide_A41504, so any
		/// other code holding that object sees the new Applicable state.
		/// </summary>
		public bool RadErgoCfgVAWide_A41504_Applicable				
		{				
		    get { return RadErgoCfgVAWide_A41504.Applicable; }				
		    set { RadErgoCfgVAWide_A41504.Applicable = value; }				
		}				
		
		
		/// <summary>
		/// Valid is stored on the field and only passed through here. This class computes no
		/// validity itself, so a caller that changes the value must set this flag if it needs it
		/// updated.
		/// </summary>
		public bool RadErgoCfgVAWide_A41504_Valid				
		{				
		    get { return RadErgoCfgVAWide_A41504.Valid; }				
		    set { RadErgoCfgVAWide_A41504.Valid = value; }				
		}				
		
		
		/// <summary>
		/// Visible is a separate flag from HiddenStatic and HiddenDynamic below, and nothing in
		/// these wrappers keeps the three in step.
		/// </summary>
		public bool RadErgoCfgVAWide_A41504_Visible				
		{				
		    get { return RadErgoCfgVAWide_A41504.Visible; }				
		    set { RadErgoCfgVAWide_A41504.Visible = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41504_Editable				
		{				
		    get { return RadErgoCfgVAWide_A41504.Editable; }				
		    set { RadErgoCfgVAWide_A41504.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Internal and get-only: the label comes from the field's UIName and cannot be changed
		/// through this wrapper.
		/// </summary>
		internal string RadErgoCfgVAWide_A41504_UILabel				
		{				
		    get { return RadErgoCfgVAWide_A41504.UIName; }
		}						
		
		
				
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two independent flags on the field. This class
		/// neither combines them nor links them to Visible, so a caller must set each one it relies
		/// on.
		/// </summary>
		internal bool RadErgoCfgVAWide_A41504_HiddenStatic				
		{
		    get { return RadErgoCfgVAWide_A41504.HiddenStatic; }
		    set { RadErgoCfgVAWide_A41504.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoCfgVAWide_A41504_HiddenDynamic				
		{
		    get { return RadErgoCfgVAWide_A41504.HiddenDynamic; }
		    set { RadErgoCfgVAWide_A41504.HiddenDynamic = value; }
		}


		/// <summary>
		/// Read-only report of the field's _HasDiffs member. With no setter here, the difference
		/// state can only change through the field object itself.
		/// </summary>
		public bool RadErgoCfgVAWide_A41504_HasDiffs				
		{				
		    get { return RadErgoCfgVAWide_A41504._HasDiffs; }				
		} 	


		/// <summary>
		/// Same set of wrappers as for A41504, bound to radErgoCfgVAWide_A41505 through the
		/// accessor below. When copying a block for a new field, every wrapper must name the new
		/// accessor, or it will quietly read and write the old field.
		/// </summary>
		public int RadErgoCfgVAWide_A41505Value {				
		    get { return RadErgoCfgVAWide_A41505.Value; }				
		    set { RadErgoCfgVAWide_A41505.Value = value; }				
		}

		
        public string RadErgoCfgVAWide_A41505_UIValue
        {
		    get { return RadErgoCfgVAWide_A41505.UIValue; }				
		    set { RadErgoCfgVAWide_A41505.UIValue = value; }
        }
		
		/// <summary>
		/// Single route to radErgoCfgVAWide_A41505 for all A41505 wrappers, so replacing the field
		/// object there changes what every one of them reports.
		/// </summary>
		public AcpRecRefField RadErgoCfgVAWide_A41505 { get { return radErgoCfgVAWide_A41505; } }
		
		
		public bool RadErgoCfgVAWide_A41505_Applicable				
		{				
		    get { return RadErgoCfgVAWide_A41505.Applicable; }				
		    set { RadErgoCfgVAWide_A41505.Applicable = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41505_Valid				
		{				
		    get { return RadErgoCfgVAWide_A41505.Valid; }				
		    set { RadErgoCfgVAWide_A41505.Valid = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41505_Visible				
		{				
		    get { return RadErgoCfgVAWide_A41505.Visible; }				
		    set { RadErgoCfgVAWide_A41505.Visible = value; }				
		}				
		
		
		/// <summary>
		/// Editable is passed through unchanged. Setting it false here does not stop the Value or
		/// UIValue setters above from writing, because they do not consult it.
		/// </summary>
		public bool RadErgoCfgVAWide_A41505_Editable				
		{				
		    get { return RadErgoCfgVAWide_A41505.Editable; }				
		    set { RadErgoCfgVAWide_A41505.Editable = value; }				
		}					
		
		
		internal string RadErgoCfgVAWide_A41505_UILabel				
		{				
		    get { return RadErgoCfgVAWide_A41505.UIName; }
		}						
		
		
				
		internal bool RadErgoCfgVAWide_A41505_HiddenStatic				
		{
		    get { return RadErgoCfgVAWide_A41505.HiddenStatic; }
		    set { RadErgoCfgVAWide_A41505.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoCfgVAWide_A41505_HiddenDynamic				
		{
		    get { return RadErgoCfgVAWide_A41505.HiddenDynamic; }
		    set { RadErgoCfgVAWide_A41505.HiddenDynamic = value; }
		}


		/// <summary>
		/// Reflects only A41505's own difference state; it does not combine the other fields in
		/// this class.
		/// </summary>
		public bool RadErgoCfgVAWide_A41505_HasDiffs				
		{				
		    get { return RadErgoCfgVAWide_A41505._HasDiffs; }				
		}	


		/// <summary>
		/// Third reference field in this group, with the same int Value and string UIValue split as
		/// A41504 and A41505.
		/// </summary>
		public int RadErgoCfgVAWide_A41506Value {				
		    get { return RadErgoCfgVAWide_A41506.Value; }				
		    set { RadErgoCfgVAWide_A41506.Value = value; }				
		}

		
        public string RadErgoCfgVAWide_A41506_UIValue
        {
		    get { return RadErgoCfgVAWide_A41506.UIValue; }				
		    set { RadErgoCfgVAWide_A41506.UIValue = value; }
        }
		
		/// <summary>
		/// Accessor for radErgoCfgVAWide_A41506, used by every A41506 wrapper in this block.
		/// </summary>
		public AcpRecRefField RadErgoCfgVAWide_A41506 { get { return radErgoCfgVAWide_A41506; } }
		
		
		public bool RadErgoCfgVAWide_A41506_Applicable				
		{				
		    get { return RadErgoCfgVAWide_A41506.Applicable; }				
		    set { RadErgoCfgVAWide_A41506.Applicable = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41506_Valid				
		{				
		    get { return RadErgoCfgVAWide_A41506.Valid; }				
		    set { RadErgoCfgVAWide_A41506.Valid = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41506_Visible				
		{				
		    get { return RadErgoCfgVAWide_A41506.Visible; }				
		    set { RadErgoCfgVAWide_A41506.Visible = value; }				
		}				
		
		
		public bool RadErgoCfgVAWide_A41506_Editable				
		{				
		    get { return RadErgoCfgVAWide_A41506.Editable; }				
		    set { RadErgoCfgVAWide_A41506.Editable = value; }				
		}					
		
		
		internal string RadErgoCfgVAWide_A41506_UILabel				
		{				
		    get { return RadErgoCfgVAWide_A41506.UIName; }
		}						
		
		
				
		internal bool RadErgoCfgVAWide_A41506_HiddenStatic				
		{
		    get { return RadErgoCfgVAWide_A41506.HiddenStatic; }
		    set { RadErgoCfgVAWide_A41506.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoCfgVAWide_A41506_HiddenDynamic				
		{
		    get { return RadErgoCfgVAWide_A41506.HiddenDynamic; }
		    set { RadErgoCfgVAWide_A41506.HiddenDynamic = value; }
		}


		public bool RadErgoCfgVAWide_A41506_HasDiffs				
		{				
		    get { return RadErgoCfgVAWide_A41506._HasDiffs; }				
		}	


		/// <summary>
		/// Int value of the WrongBatteryOnAnnouncementID_43251 reference field. Like the three
		/// fields above, its number and its UIValue text are two members of AcpRecRefField, so
		/// setting one here does not assign the other.
		/// </summary>
		public int WrongBatteryOnAnnouncementID_43251Value {				
		    get { return WrongBatteryOnAnnouncementID_43251.Value; }				
		    set { WrongBatteryOnAnnouncementID_43251.Value = value; }				
		}

		
        public string WrongBatteryOnAnnouncementID_43251_UIValue
        {
		    get { return WrongBatteryOnAnnouncementID_43251.UIValue; }				
		    set { WrongBatteryOnAnnouncementID_43251.UIValue = value; }
        }
		
		/// <summary>
		/// Source object for all WrongBatteryOnAnnouncementID_43251 wrappers. Its name differs from
		/// the RadErgoCfgVAWide fields only in the backing field it returns.
		/// </summary>
		public AcpRecRefField WrongBatteryOnAnnouncementID_43251 { get { return wrongBatteryOnAnnouncementID_43251; } }
		
		
		public bool WrongBatteryOnAnnouncementID_43251_Applicable				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251.Applicable; }				
		    set { WrongBatteryOnAnnouncementID_43251.Applicable = value; }				
		}				
		
		
		public bool WrongBatteryOnAnnouncementID_43251_Valid				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251.Valid; }				
		    set { WrongBatteryOnAnnouncementID_43251.Valid = value; }				
		}				
		
		
		public bool WrongBatteryOnAnnouncementID_43251_Visible				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251.Visible; }				
		    set { WrongBatteryOnAnnouncementID_43251.Visible = value; }				
		}				
		
		
		public bool WrongBatteryOnAnnouncementID_43251_Editable				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251.Editable; }				
		    set { WrongBatteryOnAnnouncementID_43251.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Internal label read from UIName of the WrongBatteryOnAnnouncementID_43251 field; it has
		/// no setter.
		/// </summary>
		internal string WrongBatteryOnAnnouncementID_43251_UILabel				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251.UIName; }
		}						
		
		
				
		internal bool WrongBatteryOnAnnouncementID_43251_HiddenStatic				
		{
		    get { return WrongBatteryOnAnnouncementID_43251.HiddenStatic; }
		    set { WrongBatteryOnAnnouncementID_43251.HiddenStatic = value; }
		}
		
		
		internal bool WrongBatteryOnAnnouncementID_43251_HiddenDynamic				
		{
		    get { return WrongBatteryOnAnnouncementID_43251.HiddenDynamic; }
		    set { WrongBatteryOnAnnouncementID_43251.HiddenDynamic = value; }
		}


		/// <summary>
		/// Last AcpRecRefField in this class. The blocks that follow wrap AcpField&lt;string&gt;
		/// members instead.
		/// </summary>
		public bool WrongBatteryOnAnnouncementID_43251_HasDiffs				
		{				
		    get { return WrongBatteryOnAnnouncementID_43251._HasDiffs; }				
		}	


		/// <summary>
		/// From here on, the wrapped fields are AcpField&lt;string&gt;, so Value itself is the
		/// string and there is no int form.
		/// </summary>
		public string RadErgoScanOnAnnouncementVoiceCommandValue {				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Value; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Value = value; }				
		}

		
		/// <summary>
		/// Returns radErgoScanOnAnnouncementVoiceCommand, which every ScanOn wrapper below reads
		/// and writes through.
		/// </summary>
		public AcpField<string> RadErgoScanOnAnnouncementVoiceCommand { get { return radErgoScanOnAnnouncementVoiceCommand; } }

		
		/// <summary>
		/// Unlike the AcpRecRefField wrappers above, this UIValue reads and writes Value. For these
		/// string fields, the UI text and the stored value are therefore one and the same, and any
		/// string assigned here, including null or empty, is passed to Value unchanged.
		/// </summary>
		public string RadErgoScanOnAnnouncementVoiceCommand_UIValue				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Value; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoScanOnAnnouncementVoiceCommand_Applicable				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Applicable; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoScanOnAnnouncementVoiceCommand_Valid				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Valid; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoScanOnAnnouncementVoiceCommand_Visible				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Visible; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Visible = value; }				
		}				
		
		
		public bool RadErgoScanOnAnnouncementVoiceCommand_Editable				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.Editable; }				
		    set { RadErgoScanOnAnnouncementVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Internal label taken from UIName of the ScanOn command field; it is read-only through
		/// this wrapper.
		/// </summary>
		internal string RadErgoScanOnAnnouncementVoiceCommand_UILabel				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand.UIName; }
		}						
		
		
				
		internal bool RadErgoScanOnAnnouncementVoiceCommand_HiddenStatic				
		{
		    get { return RadErgoScanOnAnnouncementVoiceCommand.HiddenStatic; }
		    set { RadErgoScanOnAnnouncementVoiceCommand.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoScanOnAnnouncementVoiceCommand_HiddenDynamic				
		{
		    get { return RadErgoScanOnAnnouncementVoiceCommand.HiddenDynamic; }
		    set { RadErgoScanOnAnnouncementVoiceCommand.HiddenDynamic = value; }
		}


		/// <summary>
		/// Difference flag for the ScanOn command field alone.
		/// </summary>
		public bool RadErgoScanOnAnnouncementVoiceCommand_HasDiffs				
		{				
		    get { return RadErgoScanOnAnnouncementVoiceCommand._HasDiffs; }				
		}	


		/// <summary>
		/// String setting for the ScanOff announcement command, built on the same
		/// AcpField&lt;string&gt; pattern as ScanOn.
		/// </summary>
		public string RadErgoScanOffAnnouncementVoiceCommandValue {				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Value; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Value = value; }				
		}

		
		public AcpField<string> RadErgoScanOffAnnouncementVoiceCommand { get { return radErgoScanOffAnnouncementVoiceCommand; } }

		
		/// <summary>
		/// Also maps to Value rather than a separate UI member, so this property and
		/// RadErgoScanOffAnnouncementVoiceCommandValue always return the same string.
		/// </summary>
		public string RadErgoScanOffAnnouncementVoiceCommand_UIValue				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Value; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoScanOffAnnouncementVoiceCommand_Applicable				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Applicable; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoScanOffAnnouncementVoiceCommand_Valid				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Valid; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoScanOffAnnouncementVoiceCommand_Visible				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Visible; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Visible = value; }				
		}				
		
		
		public bool RadErgoScanOffAnnouncementVoiceCommand_Editable				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.Editable; }				
		    set { RadErgoScanOffAnnouncementVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Callers must use this exact casing, radErgoScanOffAnnouncementVoiceCommand_UILabel, to
		/// read the label. It returns UIName of the same field object that the other ScanOff
		/// wrappers use.
		/// </summary>
		internal string radErgoScanOffAnnouncementVoiceCommand_UILabel				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand.UIName; }
		}						
		
		
				
		internal bool RadErgoScanOffAnnouncementVoiceCommand_HiddenStatic				
		{
		    get { return RadErgoScanOffAnnouncementVoiceCommand.HiddenStatic; }
		    set { RadErgoScanOffAnnouncementVoiceCommand.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoScanOffAnnouncementVoiceCommand_HiddenDynamic				
		{
		    get { return RadErgoScanOffAnnouncementVoiceCommand.HiddenDynamic; }
		    set { RadErgoScanOffAnnouncementVoiceCommand.HiddenDynamic = value; }
		}


		/// <summary>
		/// Read-only difference flag of the ScanOff command field.
		/// </summary>
		public bool RadErgoScanOffAnnouncementVoiceCommand_HasDiffs				
		{				
		    get { return RadErgoScanOffAnnouncementVoiceCommand._HasDiffs; }				
		}	


		/// <summary>
		/// String setting for the monitor-on voice command. It is read and written through
		/// RadErgoMonitorOnVoiceCommand, as with the scan commands.
		/// </summary>
		public string RadErgoMonitorOnVoiceCommandValue {				
		    get { return RadErgoMonitorOnVoiceCommand.Value; }				
		    set { RadErgoMonitorOnVoiceCommand.Value = value; }				
		}

		
		public AcpField<string> RadErgoMonitorOnVoiceCommand { get { return radErgoMonitorOnVoiceCommand; } }

		
		/// <summary>
		/// Reads and writes Value directly, so it holds exactly the same text as
		/// RadErgoMonitorOnVoiceCommandValue.
		/// </summary>
		public string RadErgoMonitorOnVoiceCommand_UIValue				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.Value; }				
		    set { RadErgoMonitorOnVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoMonitorOnVoiceCommand_Applicable				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.Applicable; }				
		    set { RadErgoMonitorOnVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoMonitorOnVoiceCommand_Valid				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.Valid; }				
		    set { RadErgoMonitorOnVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoMonitorOnVoiceCommand_Visible				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.Visible; }				
		    set { RadErgoMonitorOnVoiceCommand.Visible = value; }				
		}				
		
		
		public bool RadErgoMonitorOnVoiceCommand_Editable				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.Editable; }				
		    set { RadErgoMonitorOnVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Label getter spelled with a lower-case first letter, as it stands. It forwards to UIName
		/// of the MonitorOn field.
		/// </summary>
		internal string radErgoMonitorOnVoiceCommand_UILabel				
		{				
		    get { return RadErgoMonitorOnVoiceCommand.UIName; }
		}						
		
		
				
		internal bool RadErgoMonitorOnVoiceCommand_HiddenStatic				
		{
		    get { return RadErgoMonitorOnVoiceCommand.HiddenStatic; }
		    set { RadErgoMonitorOnVoiceCommand.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoMonitorOnVoiceCommand_HiddenDynamic				
		{
		    get { return RadErgoMonitorOnVoiceCommand.HiddenDynamic; }
		    set { RadErgoMonitorOnVoiceCommand.HiddenDynamic = value; }
		}


		/// <summary>
		/// Difference flag of the MonitorOn command field; it has no setter.
		/// </summary>
		public bool RadErgoMonitorOnVoiceCommand_HasDiffs				
		{				
		    get { return RadErgoMonitorOnVoiceCommand._HasDiffs; }				
		}	


		/// <summary>
		/// Monitor-off command string, wrapped in the same way as MonitorOn but bound to
		/// radErgoMonitorOffVoiceCommand through the accessor below.
		/// </summary>
		public string RadErgoMonitorOffVoiceCommandValue {				
		    get { return RadErgoMonitorOffVoiceCommand.Value; }				
		    set { RadErgoMonitorOffVoiceCommand.Value = value; }				
		}

		
		public AcpField<string> RadErgoMonitorOffVoiceCommand { get { return radErgoMonitorOffVoiceCommand; } }

		
		/// <summary>
		/// UIValue is an alias for Value here as well, so writing either property changes both.
		/// </summary>
		public string RadErgoMonitorOffVoiceCommand_UIValue				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.Value; }				
		    set { RadErgoMonitorOffVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoMonitorOffVoiceCommand_Applicable				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.Applicable; }				
		    set { RadErgoMonitorOffVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoMonitorOffVoiceCommand_Valid				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.Valid; }				
		    set { RadErgoMonitorOffVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoMonitorOffVoiceCommand_Visible				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.Visible; }				
		    set { RadErgoMonitorOffVoiceCommand.Visible = value; }				
		}				
		
		
		public bool RadErgoMonitorOffVoiceCommand_Editable				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.Editable; }				
		    set { RadErgoMonitorOffVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Lower-case label getter, as it stands, returning UIName of the MonitorOff field.
		/// </summary>
		internal string radErgoMonitorOffVoiceCommand_UILabel				
		{				
		    get { return RadErgoMonitorOffVoiceCommand.UIName; }
		}						
		
		
				
		internal bool RadErgoMonitorOffVoiceCommand_HiddenStatic				
		{
		    get { return RadErgoMonitorOffVoiceCommand.HiddenStatic; }
		    set { RadErgoMonitorOffVoiceCommand.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoMonitorOffVoiceCommand_HiddenDynamic				
		{
		    get { return RadErgoMonitorOffVoiceCommand.HiddenDynamic; }
		    set { RadErgoMonitorOffVoiceCommand.HiddenDynamic = value; }
		}


		/// <summary>
		/// Read-only difference flag for the MonitorOff command field.
		/// </summary>
		public bool RadErgoMonitorOffVoiceCommand_HasDiffs				
		{				
		    get { return RadErgoMonitorOffVoiceCommand._HasDiffs; }				
		}	


		/// <summary>
		/// Direct-mode-on command string. Like every wrapper in this file, it forwards to the field
		/// object and adds no conversion.
		/// </summary>
		public string RadErgoDirectModeOnVoiceCommandValue {				
		    get { return RadErgoDirectModeOnVoiceCommand.Value; }				
		    set { RadErgoDirectModeOnVoiceCommand.Value = value; }				
		}

		
		public AcpField<string> RadErgoDirectModeOnVoiceCommand { get { return radErgoDirectModeOnVoiceCommand; } }

		
		/// <summary>
		/// Same text as RadErgoDirectModeOnVoiceCommandValue, because both read and write Value.
		/// </summary>
		public string RadErgoDirectModeOnVoiceCommand_UIValue				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.Value; }				
		    set { RadErgoDirectModeOnVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoDirectModeOnVoiceCommand_Applicable				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.Applicable; }				
		    set { RadErgoDirectModeOnVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoDirectModeOnVoiceCommand_Valid				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.Valid; }				
		    set { RadErgoDirectModeOnVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoDirectModeOnVoiceCommand_Visible				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.Visible; }				
		    set { RadErgoDirectModeOnVoiceCommand.Visible = value; }				
		}				
		
		
		public bool RadErgoDirectModeOnVoiceCommand_Editable				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.Editable; }				
		    set { RadErgoDirectModeOnVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Label getter for DirectModeOn, spelled lower-case as it stands and reading UIName.
		/// </summary>
		internal string radErgoDirectModeOnVoiceCommand_UILabel				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand.UIName; }
		}						
		
		
				
		internal bool RadErgoDirectModeOnVoiceCommand_HiddenStatic				
		{
		    get { return RadErgoDirectModeOnVoiceCommand.HiddenStatic; }
		    set { RadErgoDirectModeOnVoiceCommand.HiddenStatic = value; }
		}
		
		
		internal bool RadErgoDirectModeOnVoiceCommand_HiddenDynamic				
		{
		    get { return RadErgoDirectModeOnVoiceCommand.HiddenDynamic; }
		    set { RadErgoDirectModeOnVoiceCommand.HiddenDynamic = value; }
		}


		/// <summary>
		/// Difference flag for the DirectModeOn command field.
		/// </summary>
		public bool RadErgoDirectModeOnVoiceCommand_HasDiffs				
		{				
		    get { return RadErgoDirectModeOnVoiceCommand._HasDiffs; }				
		}	


		/// <summary>
		/// Direct-mode-off command string, read and written through
		/// RadErgoDirectModeOffVoiceCommand.
		/// </summary>
		public string RadErgoDirectModeOffVoiceCommandValue {				
		    get { return RadErgoDirectModeOffVoiceCommand.Value; }				
		    set { RadErgoDirectModeOffVoiceCommand.Value = value; }				
		}

		
		public AcpField<string> RadErgoDirectModeOffVoiceCommand { get { return radErgoDirectModeOffVoiceCommand; } }

		
		/// <summary>
		/// Aliases Value, so the UI text and the stored command string cannot differ for this
		/// field.
		/// </summary>
		public string RadErgoDirectModeOffVoiceCommand_UIValue				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.Value; }				
		    set { RadErgoDirectModeOffVoiceCommand.Value = value; }				
		}				
		
		
		public bool RadErgoDirectModeOffVoiceCommand_Applicable				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.Applicable; }				
		    set { RadErgoDirectModeOffVoiceCommand.Applicable = value; }				
		}				
		
		
		public bool RadErgoDirectModeOffVoiceCommand_Valid				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.Valid; }				
		    set { RadErgoDirectModeOffVoiceCommand.Valid = value; }				
		}				
		
		
		public bool RadErgoDirectModeOffVoiceCommand_Visible				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.Visible; }				
		    set { RadErgoDirectModeOffVoiceCommand.Visible = value; }				
		}				
		
		
		/// <summary>
		/// Editable flag for DirectModeOff, passed through unchanged. As with the other fields, the
		/// value setters above do not check it.
		/// </summary>
		public bool RadErgoDirectModeOffVoiceCommand_Editable				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.Editable; }				
		    set { RadErgoDirectModeOffVoiceCommand.Editable = value; }				
		}					
		
		
		/// <summary>
		/// Internal, get-only label for DirectModeOff, spelled lower-case as it stands and taken
		/// from the field's UIName.
		/// </summary>
		internal string radErgoDirectModeOffVoiceCommand_UILabel				
		{				
		    get { return RadErgoDirectModeOffVoiceCommand.UIName; }
		}						

		#endregion
    }
}
