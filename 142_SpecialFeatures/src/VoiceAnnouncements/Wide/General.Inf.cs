/*
 * Exposes the wide voice-announcement settings of the General feature section as flat properties,
 * which forward to the section's field objects. Two field kinds appear: record-reference fields
 * with an int Value and a string UIValue, and string fields of type AcpField<string>. Per field,
 * the wrappers cover the stored value, a UI value, the field object itself, the Applicable, Valid,
 * Visible, Editable, HiddenStatic and HiddenDynamic flags, the UIName label and a read-only diff
 * flag. These properties keep no state of their own, because every get and set goes straight to
 * the field, so reads always reflect the field's current contents and the wrappers need no call
 * order.
 */
namespace SpecialFeatures.VoiceAnnouncements.Wide {
	using System.Runtime.CompilerServices;
	using System.Windows;
	
	using AcpBusiness = AcpBusinessLayer;


public sealed partial class General : AcpBusiness.FeatureSection {
	
	/// <summary>
	/// Forwards the HiddenStatic flag of the accessory-failure voice command field in both
	/// directions. It is internal, so only code in the same assembly can hide or unhide the field
	/// this way.
	/// </summary>
	internal bool RadErgoAccessoryFailureAnnouncementVoiceCommand_HiddenStatic {
		set { radErgoAccessoryFailureAnnouncementVoiceCommand.HiddenStatic = value; }
		get { return radErgoAccessoryFailureAnnouncementVoiceCommand.HiddenStatic; }
	}

	/// <summary>
	/// HiddenDynamic is a separate flag from HiddenStatic on the same field. Setting one through
	/// these wrappers never changes the other; how the two combine is up to the field.
	/// </summary>
	internal bool RadErgoAccessoryFailureAnnouncementVoiceCommand_HiddenDynamic {
		set { radErgoAccessoryFailureAnnouncementVoiceCommand.HiddenDynamic = value; }
		get { return radErgoAccessoryFailureAnnouncementVoiceCommand.HiddenDynamic; }
	}

	/// <summary>
	/// Read-only view of the field's _HasDiffs member. There is no setter, so this class offers no
	/// way to clear or force the diff state; that can only happen inside the field.
	/// </summary>
	public bool RadErgoAccessoryFailureAnnouncementVoiceCommand_HasDiffs {
		get { return radErgoAccessoryFailureAnnouncementVoiceCommand._HasDiffs; }
	}

	/// <summary>
	/// Numeric value of the out-of-range record-reference field. The getter and setter pass the int
	/// through untouched, with no range check in this wrapper, so any int, including zero or a
	/// negative number, reaches the field as given.
	/// </summary>
	public int RadErgoCfgVAWideOutOfRangeValue {
		get { return radErgoCfgVAWideOutOfRange.Value; }
		set { radErgoCfgVAWideOutOfRange.Value = value; }
	}

	/// <summary>
	/// String form of the same record-reference field. Value and UIValue are two views of one
	/// field, so setting UIValue and then reading RadErgoCfgVAWideOutOfRangeValue returns whatever
	/// int the field derives from that string.
	/// </summary>
	public string RadErgoCfgVAWideOutOfRange_UIValue {
		get { return radErgoCfgVAWideOutOfRange.UIValue; }
		set { radErgoCfgVAWideOutOfRange.UIValue = value; }
	}

	/// <summary>
	/// Returns the field object held by this section, so callers can reach field members that no
	/// wrapper here forwards.
	/// </summary>
	public AcpBusiness.AcpRecRefField RadErgoCfgVAWideOutOfRange {
		get { return this.radErgoCfgVAWideOutOfRange; }
	}

	/// <summary>
	/// Applicable flag, forwarded both ways. The wrapper only passes the bool through; any effect
	/// it has on validation or display is decided by the field.
	/// </summary>
	public bool RadErgoCfgVAWideOutOfRange_Applicable {
		set { radErgoCfgVAWideOutOfRange.Applicable = value; }
		get { return radErgoCfgVAWideOutOfRange.Applicable; }
	}

	/// <summary>
	/// Valid is settable from outside as well as readable, so code outside the field can mark the
	/// value invalid directly.
	/// </summary>
	public bool RadErgoCfgVAWideOutOfRange_Valid {
		set { radErgoCfgVAWideOutOfRange.Valid = value; }
		get { return radErgoCfgVAWideOutOfRange.Valid; }
	}

	/// <summary>
	/// Visible and Editable are independent flags. Making a field invisible through this wrapper
	/// leaves its Editable flag as it was.
	/// </summary>
	public bool RadErgoCfgVAWideOutOfRange_Visible {
		set { radErgoCfgVAWideOutOfRange.Visible = value; }
		get { return radErgoCfgVAWideOutOfRange.Visible; }
	}

	public bool RadErgoCfgVAWideOutOfRange_Editable {
		set { radErgoCfgVAWideOutOfRange.Editable = value; }
		get { return radErgoCfgVAWideOutOfRange.Editable; }
	}

	/// <summary>
	/// Exposes the field's UIName under the name UILabel. It is read-only and internal, so other
	/// assemblies cannot read or change the label through this class.
	/// </summary>
	internal string RadErgoCfgVAWideOutOfRange_UILabel {
		get { return radErgoCfgVAWideOutOfRange.UIName; }
	}
	
	/// <summary>
	/// Same pair of hidden flags as on the other fields, here for the out-of-range record-reference
	/// field.
	/// </summary>
	internal bool RadErgoCfgVAWideOutOfRange_HiddenStatic {
		set { radErgoCfgVAWideOutOfRange.HiddenStatic = value; }
		get { return radErgoCfgVAWideOutOfRange.HiddenStatic; }
	}

	internal bool RadErgoCfgVAWideOutOfRange_HiddenDynamic {
		set { radErgoCfgVAWideOutOfRange.HiddenDynamic = value; }
		get { return radErgoCfgVAWideOutOfRange.HiddenDynamic; }
	}

	/// <summary>
	/// Reports _HasDiffs of the out-of-range record-reference field. The diff state cannot be set
	/// through this wrapper.
	/// </summary>
	public bool RadErgoCfgVAWideOutOfRange_HasDiffs {
		get { return radErgoCfgVAWideOutOfRange._HasDiffs; }
	}

	/// <summary>
	/// Stored command string of the out-of-range voice command field. A null or empty string is
	/// passed through unchanged, because this wrapper checks nothing.
	/// </summary>
	public string RadErgoOutOfRangeAnnouncementVoiceCommandValue {
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Value; }
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Value = value; }
	}

	/// <summary>
	/// Returns the AcpField&lt;string&gt; itself, for callers that need more than the forwarded
	/// members.
	/// </summary>
	public AcpBusiness.AcpField<string> RadErgoOutOfRangeAnnouncementVoiceCommand {
		get { return this.radErgoOutOfRangeAnnouncementVoiceCommand; }
	}

	/// <summary>
	/// Unlike the record-reference fields, this UI value reads and writes the field's Value, not a
	/// separate UIValue member. The result is that it behaves exactly like
	/// RadErgoOutOfRangeAnnouncementVoiceCommandValue, with no conversion in between.
	/// </summary>
	public string RadErgoOutOfRangeAnnouncementVoiceCommand_UIValue {
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Value; }
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Value = value; }
	}

	public bool RadErgoOutOfRangeAnnouncementVoiceCommand_Applicable {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Applicable = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Applicable; }
	}

	/// <summary>
	/// Validity flag of the voice command string field, forwarded both ways with no extra logic.
	/// </summary>
	public bool RadErgoOutOfRangeAnnouncementVoiceCommand_Valid {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Valid = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Valid; }
	}

	public bool RadErgoOutOfRangeAnnouncementVoiceCommand_Visible {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Visible = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Visible; }
	}

	public bool RadErgoOutOfRangeAnnouncementVoiceCommand_Editable {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.Editable = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.Editable; }
	}

	/// <summary>
	/// Label comes from the field's UIName, and the property stays internal as it does for the
	/// record-reference fields.
	/// </summary>
	internal string RadErgoOutOfRangeAnnouncementVoiceCommand_UILabel {
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.UIName; }
	}
	
	internal bool RadErgoOutOfRangeAnnouncementVoiceCommand_HiddenStatic {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.HiddenStatic = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.HiddenStatic; }
	}

	internal bool RadErgoOutOfRangeAnnouncementVoiceCommand_HiddenDynamic {
		set { radErgoOutOfRangeAnnouncementVoiceCommand.HiddenDynamic = value; }
		get { return radErgoOutOfRangeAnnouncementVoiceCommand.HiddenDynamic; }
	}

	/// <summary>
	/// Diff flag of the out-of-range voice command field, read-only here.
	/// </summary>
	public bool RadErgoOutOfRangeAnnouncementVoiceCommand_HasDiffs {
		get { return radErgoOutOfRangeAnnouncementVoiceCommand._HasDiffs; }
	}

	/// <summary>
	/// Int value of the over-temperature record-reference field. It follows the same Value/UIValue
	/// split as the out-of-range field above.
	/// </summary>
	public int RadErgoCfgVAWideOverTemperatureValue {
		get { return radErgoCfgVAWideOverTemperature.Value; }
		set { radErgoCfgVAWideOverTemperature.Value = value; }
	}

	/// <summary>
	/// Writing a string here goes to the field's UIValue, and the field decides what int Value
	/// results.
	/// </summary>
	public string RadErgoCfgVAWideOverTemperature_UIValue {
		get { return radErgoCfgVAWideOverTemperature.UIValue; }
		set { radErgoCfgVAWideOverTemperature.UIValue = value; }
	}

	/// <summary>
	/// Field object for over-temperature, returned as it is held in this section.
	/// </summary>
	public AcpBusiness.AcpRecRefField RadErgoCfgVAWideOverTemperature {
		get { return this.radErgoCfgVAWideOverTemperature; }
	}

	public bool RadErgoCfgVAWideOverTemperature_Applicable {
		set { radErgoCfgVAWideOverTemperature.Applicable = value; }
		get { return radErgoCfgVAWideOverTemperature.Applicable; }
	}

	public bool RadErgoCfgVAWideOverTemperature_Valid {
		set { radErgoCfgVAWideOverTemperature.Valid = value; }
		get { return radErgoCfgVAWideOverTemperature.Valid; }
	}

	public bool RadErgoCfgVAWideOverTemperature_Visible {
		set { radErgoCfgVAWideOverTemperature.Visible = value; }
		get { return radErgoCfgVAWideOverTemperature.Visible; }
	}

	public bool RadErgoCfgVAWideOverTemperature_Editable {
		set { radErgoCfgVAWideOverTemperature.Editable = value; }
		get { return radErgoCfgVAWideOverTemperature.Editable; }
	}

	/// <summary>
	/// Internal label accessor taken from UIName, so it is not part of the section's public
	/// surface.
	/// </summary>
	internal string RadErgoCfgVAWideOverTemperature_UILabel {
		get { return radErgoCfgVAWideOverTemperature.UIName; }
	}
	
	internal bool RadErgoCfgVAWideOverTemperature_HiddenStatic {
		set { radErgoCfgVAWideOverTemperature.HiddenStatic = value; }
		get { return radErgoCfgVAWideOverTemperature.HiddenStatic; }
	}

	internal bool RadErgoCfgVAWideOverTemperature_HiddenDynamic {
		set { radErgoCfgVAWideOverTemperature.HiddenDynamic = value; }
		get { return radErgoCfgVAWideOverTemperature.HiddenDynamic; }
	}

	/// <summary>
	/// Diff flag of the over-temperature record-reference field, with no setter.
	/// </summary>
	public bool RadErgoCfgVAWideOverTemperature_HasDiffs {
		get { return radErgoCfgVAWideOverTemperature._HasDiffs; }
	}

	/// <summary>
	/// Command string of the over-temperature voice command field. It is passed through without
	/// trimming or validation.
	/// </summary>
	public string RadErgoOverTemperatureAnnouncementVoiceCommandValue {
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Value; }
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Value = value; }
	}

	public AcpBusiness.AcpField<string> RadErgoOverTemperatureAnnouncementVoiceCommand {
		get { return this.radErgoOverTemperatureAnnouncementVoiceCommand; }
	}

	/// <summary>
	/// Maps onto Value just like RadErgoOverTemperatureAnnouncementVoiceCommandValue, so the two
	/// properties can be used interchangeably for this string field.
	/// </summary>
	public string RadErgoOverTemperatureAnnouncementVoiceCommand_UIValue {
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Value; }
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Value = value; }
	}

	public bool RadErgoOverTemperatureAnnouncementVoiceCommand_Applicable {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Applicable = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Applicable; }
	}

	public bool RadErgoOverTemperatureAnnouncementVoiceCommand_Valid {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Valid = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Valid; }
	}

	public bool RadErgoOverTemperatureAnnouncementVoiceCommand_Visible {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Visible = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Visible; }
	}

	public bool RadErgoOverTemperatureAnnouncementVoiceCommand_Editable {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.Editable = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.Editable; }
	}

	internal string RadErgoOverTemperatureAnnouncementVoiceCommand_UILabel {
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.UIName; }
	}
	
	internal bool RadErgoOverTemperatureAnnouncementVoiceCommand_HiddenStatic {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.HiddenStatic = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.HiddenStatic; }
	}

	/// <summary>
	/// Dynamic hidden flag of the over-temperature voice command field. It is kept apart from the
	/// static flag above it.
	/// </summary>
	internal bool RadErgoOverTemperatureAnnouncementVoiceCommand_HiddenDynamic {
		set { radErgoOverTemperatureAnnouncementVoiceCommand.HiddenDynamic = value; }
		get { return radErgoOverTemperatureAnnouncementVoiceCommand.HiddenDynamic; }
	}

	public bool RadErgoOverTemperatureAnnouncementVoiceCommand_HasDiffs {
		get { return radErgoOverTemperatureAnnouncementVoiceCommand._HasDiffs; }
	}

	/// <summary>
	/// Power-down voice command text, forwarded to the string field's Value.
	/// </summary>
	public string RadErgoPowerDownAnnouncementVoiceCommandValue {
		get { return radErgoPowerDownAnnouncementVoiceCommand.Value; }
		set { radErgoPowerDownAnnouncementVoiceCommand.Value = value; }
	}

	public AcpBusiness.AcpField<string> RadErgoPowerDownAnnouncementVoiceCommand {
		get { return this.radErgoPowerDownAnnouncementVoiceCommand; }
	}

	/// <summary>
	/// Another string-field UI value that targets Value. Assigning "x" here and then reading the
	/// Value property yields "x", because both go to the same member.
	/// </summary>
	public string RadErgoPowerDownAnnouncementVoiceCommand_UIValue {
		get { return radErgoPowerDownAnnouncementVoiceCommand.Value; }
		set { radErgoPowerDownAnnouncementVoiceCommand.Value = value; }
	}

	public bool RadErgoPowerDownAnnouncementVoiceCommand_Applicable {
		set { radErgoPowerDownAnnouncementVoiceCommand.Applicable = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.Applicable; }
	}

	public bool RadErgoPowerDownAnnouncementVoiceCommand_Valid {
		set { radErgoPowerDownAnnouncementVoiceCommand.Valid = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.Valid; }
	}

	public bool RadErgoPowerDownAnnouncementVoiceCommand_Visible {
		set { radErgoPowerDownAnnouncementVoiceCommand.Visible = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.Visible; }
	}

	public bool RadErgoPowerDownAnnouncementVoiceCommand_Editable {
		set { radErgoPowerDownAnnouncementVoiceCommand.Editable = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.Editable; }
	}

	internal string RadErgoPowerDownAnnouncementVoiceCommand_UILabel {
		get { return radErgoPowerDownAnnouncementVoiceCommand.UIName; }
	}
	
	internal bool RadErgoPowerDownAnnouncementVoiceCommand_HiddenStatic {
		set { radErgoPowerDownAnnouncementVoiceCommand.HiddenStatic = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.HiddenStatic; }
	}

	internal bool RadErgoPowerDownAnnouncementVoiceCommand_HiddenDynamic {
		set { radErgoPowerDownAnnouncementVoiceCommand.HiddenDynamic = value; }
		get { return radErgoPowerDownAnnouncementVoiceCommand.HiddenDynamic; }
	}

	/// <summary>
	/// Diff flag of the power-down voice command field, read-only.
	/// </summary>
	public bool RadErgoPowerDownAnnouncementVoiceCommand_HasDiffs {
		get { return radErgoPowerDownAnnouncementVoiceCommand._HasDiffs; }
	}

	/// <summary>
	/// Antenna-failure voice command text. Like the other string fields, it has no separate UI
	/// representation in these wrappers.
	/// </summary>
	public string RadErgoAntennaFailureAnnouncementVoiceCommandValue {
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Value; }
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Value = value; }
	}

	public AcpBusiness.AcpField<string> RadErgoAntennaFailureAnnouncementVoiceCommand {
		get { return this.radErgoAntennaFailureAnnouncementVoiceCommand; }
	}

	/// <summary>
	/// Reads and writes the same Value member as the property above it.
	/// </summary>
	public string RadErgoAntennaFailureAnnouncementVoiceCommand_UIValue {
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Value; }
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Value = value; }
	}

	public bool RadErgoAntennaFailureAnnouncementVoiceCommand_Applicable {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Applicable = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Applicable; }
	}

	public bool RadErgoAntennaFailureAnnouncementVoiceCommand_Valid {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Valid = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Valid; }
	}

	public bool RadErgoAntennaFailureAnnouncementVoiceCommand_Visible {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Visible = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Visible; }
	}

	public bool RadErgoAntennaFailureAnnouncementVoiceCommand_Editable {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.Editable = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.Editable; }
	}

	internal string RadErgoAntennaFailureAnnouncementVoiceCommand_UILabel {
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.UIName; }
	}
	
	internal bool RadErgoAntennaFailureAnnouncementVoiceCommand_HiddenStatic {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.HiddenStatic = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.HiddenStatic; }
	}

	internal bool RadErgoAntennaFailureAnnouncementVoiceCommand_HiddenDynamic {
		set { radErgoAntennaFailureAnnouncementVoiceCommand.HiddenDynamic = value; }
		get { return radErgoAntennaFailureAnnouncementVoiceCommand.HiddenDynamic; }
	}

	/// <summary>
	/// Exposes _HasDiffs of the antenna-failure voice command field, and it cannot be set from
	/// here.
	/// </summary>
	public bool RadErgoAntennaFailureAnnouncementVoiceCommand_HasDiffs {
		get { return radErgoAntennaFailureAnnouncementVoiceCommand._HasDiffs; }
	}

	/// <summary>
	/// Int value of the power-down record-reference field. It is a separate field from the
	/// power-down voice command string above, and the two are not linked in this code.
	/// </summary>
	public int RadErgoCfgVAWidePowerDownValue {
		get { return radErgoCfgVAWidePowerDown.Value; }
		set { radErgoCfgVAWidePowerDown.Value = value; }
	}

	/// <summary>
	/// String view of the power-down record-reference field. Any conversion between this string and
	/// the int is done by the field.
	/// </summary>
	public string RadErgoCfgVAWidePowerDown_UIValue {
		get { return radErgoCfgVAWidePowerDown.UIValue; }
		set { radErgoCfgVAWidePowerDown.UIValue = value; }
	}

	/// <summary>
	/// Returns the power-down record-reference field object itself.
	/// </summary>
	public AcpBusiness.AcpRecRefField RadErgoCfgVAWidePowerDown {
		get { return this.radErgoCfgVAWidePowerDown; }
	}

	public bool RadErgoCfgVAWidePowerDown_Applicable {
		set { radErgoCfgVAWidePowerDown.Applicable = value; }
		get { return radErgoCfgVAWidePowerDown.Applicable; }
	}

	public bool RadErgoCfgVAWidePowerDown_Valid {
		set { radErgoCfgVAWidePowerDown.Valid = value; }
		get { return radErgoCfgVAWidePowerDown.Valid; }
	}

	public bool RadErgoCfgVAWidePowerDown_Visible {
		set { radErgoCfgVAWidePowerDown.Visible = value; }
		get { return radErgoCfgVAWidePowerDown.Visible; }
	}

	public bool RadErgoCfgVAWidePowerDown_Editable {
		set { radErgoCfgVAWidePowerDown.Editable = value; }
		get { return radErgoCfgVAWidePowerDown.Editable; }
	}

	/// <summary>
	/// Internal label for power-down, read from UIName.
	/// </summary>
	internal string RadErgoCfgVAWidePowerDown_UILabel {
		get { return radErgoCfgVAWidePowerDown.UIName; }
	}
	
	internal bool RadErgoCfgVAWidePowerDown_HiddenStatic {
		set { radErgoCfgVAWidePowerDown.HiddenStatic = value; }
		get { return radErgoCfgVAWidePowerDown.HiddenStatic; }
	}

	internal bool RadErgoCfgVAWidePowerDown_HiddenDynamic {
		set { radErgoCfgVAWidePowerDown.HiddenDynamic = value; }
		get { return radErgoCfgVAWidePowerDown.HiddenDynamic; }
	}

	public bool RadErgoCfgVAWidePowerDown_HasDiffs {
		get { return radErgoCfgVAWidePowerDown._HasDiffs; }
	}

	/// <summary>
	/// Int value of the antenna-failure record-reference field, passed through unchanged in both
	/// directions.
	/// </summary>
	public int RadErgoCfgVAWideAntennaFailureValue {
		get { return radErgoCfgVAWideAntennaFailure.Value; }
		set { radErgoCfgVAWideAntennaFailure.Value = value; }
	}

	/// <summary>
	/// UI string of the antenna-failure record-reference field. Setting it goes to UIValue, not
	/// Value.
	/// </summary>
	public string RadErgoCfgVAWideAntennaFailure_UIValue {
		get { return radErgoCfgVAWideAntennaFailure.UIValue; }
		set { radErgoCfgVAWideAntennaFailure.UIValue = value; }
	}

	public AcpBusiness.AcpRecRefField RadErgoCfgVAWideAntennaFailure {
		get { return this.radErgoCfgVAWideAntennaFailure; }
	}

	public bool RadErgoCfgVAWideAntennaFailure_Applicable {
		set { radErgoCfgVAWideAntennaFailure.Applicable = value; }
		get { return radErgoCfgVAWideAntennaFailure.Applicable; }
	}

	public bool RadErgoCfgVAWideAntennaFailure_Valid {
		set { radErgoCfgVAWideAntennaFailure.Valid = value; }
		get { return radErgoCfgVAWideAntennaFailure.Valid; }
	}

	public bool RadErgoCfgVAWideAntennaFailure_Visible {
		set { radErgoCfgVAWideAntennaFailure.Visible = value; }
		get { return radErgoCfgVAWideAntennaFailure.Visible; }
	}

	public bool RadErgoCfgVAWideAntennaFailure_Editable {
		set { radErgoCfgVAWideAntennaFailure.Editable = value; }
		get { return radErgoCfgVAWideAntennaFailure.Editable; }
	}

	/// <summary>
	/// Internal label for antenna failure, taken from the field's UIName.
	/// </summary>
	internal string RadErgoCfgVAWideAntennaFailure_UILabel {
		get { return radErgoCfgVAWideAntennaFailure.UIName; }
	}
	
	internal bool RadErgoCfgVAWideAntennaFailure_HiddenStatic {
		set { radErgoCfgVAWideAntennaFailure.HiddenStatic = value; }
		get { return radErgoCfgVAWideAntennaFailure.HiddenStatic; }
	}

	internal bool RadErgoCfgVAWideAntennaFailure_HiddenDynamic {
		set { radErgoCfgVAWideAntennaFailure.HiddenDynamic = value; }
		get { return radErgoCfgVAWideAntennaFailure.HiddenDynamic; }
	}

	/// <summary>
	/// Read-only diff state of the antenna-failure record-reference field.
	/// </summary>
	public bool RadErgoCfgVAWideAntennaFailure_HasDiffs {
		get { return radErgoCfgVAWideAntennaFailure._HasDiffs; }
	}

	/// <summary>
	/// Int value of the RF device cumulative over-temperature record-reference field. It is
	/// forwarded the same way as the other record-reference values.
	/// </summary>
	public int RadErgoCfgVAWideRFDeviceCumulativeOverTemperatureValue {
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Value; }
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Value = value; }
	}

	/// <summary>
	/// String view of that field, which goes through UIValue so that the field itself does any
	/// parsing or formatting.
	/// </summary>
	public string RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_UIValue {
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.UIValue; }
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.UIValue = value; }
	}

	/// <summary>
	/// Returns the cumulative over-temperature field, so callers can reach members of it that are
	/// not wrapped in this class.
	/// </summary>
	public AcpBusiness.AcpRecRefField RadErgoCfgVAWideRFDeviceCumulativeOverTemperature {
		get { return this.radErgoCfgVAWideRFDeviceCumulativeOverTemperature; }
	}

	/// <summary>
	/// Applicable flag of the cumulative over-temperature field, forwarded both ways.
	/// </summary>
	public bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_Applicable {
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Applicable = value; }
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Applicable; }
	}

	/// <summary>
	/// Valid flag of the cumulative over-temperature field, which outside code can both read and
	/// set.
	/// </summary>
	public bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_Valid {
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Valid = value; }
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Valid; }
	}

	public bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_Visible {
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Visible = value; }
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Visible; }
	}

	/// <summary>
	/// Editable flag of the cumulative over-temperature field. Like the other flags, it is
	/// forwarded directly and stays independent of Visible and Applicable within this wrapper.
	/// </summary>
	public bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_Editable {
		set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Editable = value; }
		get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.Editable; }
	}

}
}
