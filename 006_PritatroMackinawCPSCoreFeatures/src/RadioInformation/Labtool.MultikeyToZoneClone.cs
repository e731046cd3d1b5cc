/*
 * Exposes fields of the Labtool feature section as typed properties, with one group of wrappers
 * per field. Each property forwards straight to one member of its backing field object, so a read
 * returns the field's current state and a write changes the field itself. Nothing is cached,
 * converted or checked here. A group can cover the field's value, its UI flags (Visible, Editable,
 * Applicable, Valid), its two hidden flags, its display name and its diff flag. Because each
 * accessor touches a single member, callers may set them in any order without one wrapper undoing
 * another.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Xsl;
using Pritatro.Common;
using Pritatro.Common.Communication;
using SeldeTro;
using AcpBusinessLayer;
using AcpSecurityLib;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
	public partial class Labtool : FeatureSection
	{
		/// <summary>
		/// The setter writes straight to the Multikey field's Visible member, so any later read of
		/// that member sees the change at once; there is no local copy to fall out of step.
		/// </summary>
		public bool RadInfoLabtoolH869W969Multikey_A8193_Visible
		{
			get { return radInfoLabtoolH869W969Multikey_A8193.Visible; }
			set { radInfoLabtoolH869W969Multikey_A8193.Visible = value; }
		}
		/// <summary>
		/// Editable is a separate member from Visible, and neither wrapper touches the other, so a
		/// field can be visible but not editable, or the reverse.
		/// </summary>
		public bool RadInfoLabtoolH869W969Multikey_A8193_Editable
		{
			get { return radInfoLabtoolH869W969Multikey_A8193.Editable; }
			set { radInfoLabtoolH869W969Multikey_A8193.Editable = value; }
		}
		/// <summary>
		/// Returns the field's UIName as its display label. There is no setter, and the property is
		/// internal, so only code in the same assembly can read the label through this wrapper.
		/// </summary>
		internal string RadInfoLabtoolH869W969Multikey_A8193_UILabel
		{
			get { return this.radInfoLabtoolH869W969Multikey_A8193.UIName; }
		}
		/// <summary>
		/// The field keeps two hidden flags, static and dynamic; this wrapper reads and writes only
		/// HiddenStatic and leaves HiddenDynamic as it was.
		/// </summary>
		internal bool RadInfoLabtoolH869W969Multikey_A8193_HiddenStatic
		{
			get { return radInfoLabtoolH869W969Multikey_A8193.HiddenStatic; }
			set { radInfoLabtoolH869W969Multikey_A8193.HiddenStatic = value; }
		}
		/// <summary>
		/// Counterpart of the HiddenStatic wrapper above; setting this flag never changes
		/// HiddenStatic, so callers that need both states must set each one.
		/// </summary>
		internal bool RadInfoLabtoolH869W969Multikey_A8193_HiddenDynamic
		{
			get { return radInfoLabtoolH869W969Multikey_A8193.HiddenDynamic; }
			set { radInfoLabtoolH869W969Multikey_A8193.HiddenDynamic = value; }
		}
		/// <summary>
		/// Read-only view of the field's _HasDiffs member. With no setter here, the diff state can
		/// only change through the field object itself.
		/// </summary>
		public bool RadInfoLabtoolH869W969Multikey_A8193_HasDiffs
		{
			get { return radInfoLabtoolH869W969Multikey_A8193._HasDiffs; }
		}
		/// <summary>
		/// Integer value of the list field. The parentheses around the field name have no effect.
		/// Nothing here checks the range, so any int the caller sets passes straight into the
		/// field's Value.
		/// </summary>
		public int RadInfoLabtoolMCHFamilyDifferntiator_A8482Value
		{
			get { return (radInfoLabtoolMCHFamilyDifferntiator_A8482).Value; }
			set { (radInfoLabtoolMCHFamilyDifferntiator_A8482).Value = value; }
		}
		/// <summary>
		/// Unlike the AcpField wrappers further down, where UIValue routes to Value, the list field
		/// has its own UIValue string member. This code reads and writes only that member and never
		/// syncs it with the int Value wrapped above.
		/// </summary>
		public string RadInfoLabtoolMCHFamilyDifferntiator_A8482_UIValue
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.UIValue; }
			set { this.radInfoLabtoolMCHFamilyDifferntiator_A8482.UIValue = value; }
		}
		/// <summary>
		/// Returns the list field object itself rather than one of its members, for callers that
		/// need something these wrappers leave out.
		/// </summary>
		public AcpListField RadInfoLabtoolMCHFamilyDifferntiator_A8482
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482; }
		}
		/// <summary>
		/// Applicable flag of the list field, passed through unchanged in both directions.
		/// </summary>
		public bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_Applicable
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.Applicable; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.Applicable = value;  }
		}
		/// <summary>
		/// No validation happens in this wrapper: writing true marks the field valid whatever its
		/// Value holds, and writing false marks it invalid whatever its Value holds.
		/// </summary>
		public bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_Valid
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.Valid; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.Valid = value; }
		}
		/// <summary>
		/// Visibility of the list field; this is independent of Applicable, since the two wrappers
		/// touch different members.
		/// </summary>
		public bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_Visible
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.Visible; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.Visible = value; }
		}
		public bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_Editable
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.Editable; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.Editable = value; }
		}
		/// <summary>
		/// Display name of the list field, taken from UIName and read-only here.
		/// </summary>
		internal string RadInfoLabtoolMCHFamilyDifferntiator_A8482_UILabel
		{
			get { return this.radInfoLabtoolMCHFamilyDifferntiator_A8482.UIName; }
		}
		/// <summary>
		/// Static hidden flag of the list field; HiddenDynamic is kept in a separate member and is
		/// not affected.
		/// </summary>
		internal bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_HiddenStatic
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.HiddenStatic; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_HiddenDynamic
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482.HiddenDynamic; }
			set { radInfoLabtoolMCHFamilyDifferntiator_A8482.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the list field, read from _HasDiffs with no setter.
		/// </summary>
		public bool RadInfoLabtoolMCHFamilyDifferntiator_A8482_HasDiffs
		{
			get { return radInfoLabtoolMCHFamilyDifferntiator_A8482._HasDiffs; }
		}
		/// <summary>
		/// String value of the version field. Null or empty strings are handed to the field
		/// unchanged, since this wrapper does no checking.
		/// </summary>
		public string RadInfoLabtoolOriginalSecurePartitionVersion_A8626Value
		{
			get { return (radInfoLabtoolOriginalSecurePartitionVersion_A8626).Value; }
			set { (radInfoLabtoolOriginalSecurePartitionVersion_A8626).Value = value; }
		}
		/// <summary>
		/// Returns the string field object itself, typed AcpField&lt;string&gt;.
		/// </summary>
		public AcpField<string> RadInfoLabtoolOriginalSecurePartitionVersion_A8626
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626; }
		}
		/// <summary>
		/// For this field, UIValue and Value are the same state, because both wrappers read and
		/// write the field's Value member. For example, if a caller sets this property to some
		/// string, reading RadInfoLabtoolOriginalSecurePartitionVersion_A8626Value returns that
		/// same string.
		/// </summary>
		public string RadInfoLabtoolOriginalSecurePartitionVersion_A8626_UIValue
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.Value; }
			set { this.radInfoLabtoolOriginalSecurePartitionVersion_A8626.Value = value; }
		}
		/// <summary>
		/// Applicable flag of the version field, passed straight through.
		/// </summary>
		public bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_Applicable
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.Applicable; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.Applicable = value;  }
		}
		/// <summary>
		/// Valid is set from outside and is not worked out from the string held in Value.
		/// </summary>
		public bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_Valid
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.Valid; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.Valid = value; }
		}
		public bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_Visible
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.Visible; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.Visible = value; }
		}
		public bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_Editable
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.Editable; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the version field, from UIName.
		/// </summary>
		internal string RadInfoLabtoolOriginalSecurePartitionVersion_A8626_UILabel
		{
			get { return this.radInfoLabtoolOriginalSecurePartitionVersion_A8626.UIName; }
		}
		/// <summary>
		/// This wrapper covers only the static hidden flag; the dynamic flag has its own wrapper
		/// below.
		/// </summary>
		internal bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_HiddenStatic
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.HiddenStatic; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_HiddenDynamic
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626.HiddenDynamic; }
			set { radInfoLabtoolOriginalSecurePartitionVersion_A8626.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the version field, read-only.
		/// </summary>
		public bool RadInfoLabtoolOriginalSecurePartitionVersion_A8626_HasDiffs
		{
			get { return radInfoLabtoolOriginalSecurePartitionVersion_A8626._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the Omnilink field, read from and written to the field's Value member.
		/// </summary>
		public bool RadInfoLabtoolQ173G173Omnilink_A8788Value
		{
			get { return (radInfoLabtoolQ173G173Omnilink_A8788).Value; }
			set { (radInfoLabtoolQ173G173Omnilink_A8788).Value = value; }
		}
		/// <summary>
		/// Returns the bool field object itself, typed AcpField&lt;bool&gt;.
		/// </summary>
		public AcpField<bool> RadInfoLabtoolQ173G173Omnilink_A8788
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788; }
		}
		/// <summary>
		/// Same member as the Value wrapper above: setting this to true and then reading
		/// RadInfoLabtoolQ173G173Omnilink_A8788Value gives true.
		/// </summary>
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_UIValue
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.Value; }
			set { this.radInfoLabtoolQ173G173Omnilink_A8788.Value = value; }
		}
		/// <summary>
		/// Applicable flag of the Omnilink field; changing it leaves Value untouched.
		/// </summary>
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_Applicable
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.Applicable; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.Applicable = value;  }
		}
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_Valid
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.Valid; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.Valid = value; }
		}
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_Visible
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.Visible; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.Visible = value; }
		}
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_Editable
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.Editable; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the Omnilink field.
		/// </summary>
		internal string RadInfoLabtoolQ173G173Omnilink_A8788_UILabel
		{
			get { return this.radInfoLabtoolQ173G173Omnilink_A8788.UIName; }
		}
		internal bool RadInfoLabtoolQ173G173Omnilink_A8788_HiddenStatic
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.HiddenStatic; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolQ173G173Omnilink_A8788_HiddenDynamic
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788.HiddenDynamic; }
			set { radInfoLabtoolQ173G173Omnilink_A8788.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the Omnilink field, with no setter.
		/// </summary>
		public bool RadInfoLabtoolQ173G173Omnilink_A8788_HasDiffs
		{
			get { return radInfoLabtoolQ173G173Omnilink_A8788._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the APCO trunking field, forwarded to its Value member.
		/// </summary>
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794Value
		{
			get { return (radInfoLabtoolQ361G361APCOTrunking_A8794).Value; }
			set { (radInfoLabtoolQ361G361APCOTrunking_A8794).Value = value; }
		}
		public AcpField<bool> RadInfoLabtoolQ361G361APCOTrunking_A8794
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794; }
		}
		/// <summary>
		/// This UIValue and the Value wrapper above share the field's Value member, so a write
		/// through either one is seen by both.
		/// </summary>
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_UIValue
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.Value; }
			set { this.radInfoLabtoolQ361G361APCOTrunking_A8794.Value = value; }
		}
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_Applicable
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.Applicable; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.Applicable = value;  }
		}
		/// <summary>
		/// Valid flag of the trunking field, set by the caller with no check in this code.
		/// </summary>
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_Valid
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.Valid; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.Valid = value; }
		}
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_Visible
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.Visible; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.Visible = value; }
		}
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_Editable
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.Editable; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the trunking field.
		/// </summary>
		internal string RadInfoLabtoolQ361G361APCOTrunking_A8794_UILabel
		{
			get { return this.radInfoLabtoolQ361G361APCOTrunking_A8794.UIName; }
		}
		internal bool RadInfoLabtoolQ361G361APCOTrunking_A8794_HiddenStatic
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.HiddenStatic; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolQ361G361APCOTrunking_A8794_HiddenDynamic
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794.HiddenDynamic; }
			set { radInfoLabtoolQ361G361APCOTrunking_A8794.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the trunking field, read from _HasDiffs.
		/// </summary>
		public bool RadInfoLabtoolQ361G361APCOTrunking_A8794_HasDiffs
		{
			get { return radInfoLabtoolQ361G361APCOTrunking_A8794._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the vote scan field, forwarded to its Value member.
		/// </summary>
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795Value
		{
			get { return (radInfoLabtoolQ387G387ConvVoteScan_A8795).Value; }
			set { (radInfoLabtoolQ387G387ConvVoteScan_A8795).Value = value; }
		}
		public AcpField<bool> RadInfoLabtoolQ387G387ConvVoteScan_A8795
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795; }
		}
		/// <summary>
		/// UIValue routes to the same Value member as the wrapper above, so the two always agree.
		/// </summary>
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_UIValue
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.Value; }
			set { this.radInfoLabtoolQ387G387ConvVoteScan_A8795.Value = value; }
		}
		/// <summary>
		/// Applicable flag of the vote scan field; it does not change Value.
		/// </summary>
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_Applicable
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.Applicable; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.Applicable = value;  }
		}
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_Valid
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.Valid; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.Valid = value; }
		}
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_Visible
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.Visible; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.Visible = value; }
		}
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_Editable
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.Editable; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the vote scan field.
		/// </summary>
		internal string RadInfoLabtoolQ387G387ConvVoteScan_A8795_UILabel
		{
			get { return this.radInfoLabtoolQ387G387ConvVoteScan_A8795.UIName; }
		}
		internal bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_HiddenStatic
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.HiddenStatic; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_HiddenDynamic
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795.HiddenDynamic; }
			set { radInfoLabtoolQ387G387ConvVoteScan_A8795.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the vote scan field, with no setter.
		/// </summary>
		public bool RadInfoLabtoolQ387G387ConvVoteScan_A8795_HasDiffs
		{
			get { return radInfoLabtoolQ387G387ConvVoteScan_A8795._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the fireground support field, forwarded to its Value member.
		/// </summary>
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796Value
		{
			get { return (radInfoLabtoolQ445FiregroundSupport_A8796).Value; }
			set { (radInfoLabtoolQ445FiregroundSupport_A8796).Value = value; }
		}
		public AcpField<bool> RadInfoLabtoolQ445FiregroundSupport_A8796
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796; }
		}
		/// <summary>
		/// Shares the Value member with the wrapper above; a write through either one is read back
		/// by both.
		/// </summary>
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_UIValue
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.Value; }
			set { this.radInfoLabtoolQ445FiregroundSupport_A8796.Value = value; }
		}
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_Applicable
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.Applicable; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.Applicable = value;  }
		}
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_Valid
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.Valid; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.Valid = value; }
		}
		/// <summary>
		/// Visibility of the fireground field; it is independent of Editable and of both hidden
		/// flags.
		/// </summary>
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_Visible
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.Visible; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.Visible = value; }
		}
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_Editable
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.Editable; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the fireground field.
		/// </summary>
		internal string RadInfoLabtoolQ445FiregroundSupport_A8796_UILabel
		{
			get { return this.radInfoLabtoolQ445FiregroundSupport_A8796.UIName; }
		}
		internal bool RadInfoLabtoolQ445FiregroundSupport_A8796_HiddenStatic
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.HiddenStatic; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolQ445FiregroundSupport_A8796_HiddenDynamic
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796.HiddenDynamic; }
			set { radInfoLabtoolQ445FiregroundSupport_A8796.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the fireground field, read-only.
		/// </summary>
		public bool RadInfoLabtoolQ445FiregroundSupport_A8796_HasDiffs
		{
			get { return radInfoLabtoolQ445FiregroundSupport_A8796._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the Q52 zone clone field. It and the Q53 field below are separate
		/// objects, and nothing in this code changes one when the other is set.
		/// </summary>
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798Value
		{
			get { return (radInfoLabtoolQ52FEDFPPAndZoneClone_A8798).Value; }
			set { (radInfoLabtoolQ52FEDFPPAndZoneClone_A8798).Value = value; }
		}
		public AcpField<bool> RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798; }
		}
		/// <summary>
		/// Same member as the Q52 Value wrapper above: setting this to false makes that wrapper
		/// read false too.
		/// </summary>
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_UIValue
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value; }
			set { this.radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value = value; }
		}
		/// <summary>
		/// Applicable flag of the Q52 field; it does not change the field's Value.
		/// </summary>
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_Applicable
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Applicable; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Applicable = value;  }
		}
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_Valid
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Valid; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Valid = value; }
		}
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_Visible
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Visible; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Visible = value; }
		}
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_Editable
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Editable; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the Q52 field.
		/// </summary>
		internal string RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_UILabel
		{
			get { return this.radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.UIName; }
		}
		internal bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_HiddenStatic
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.HiddenStatic; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.HiddenStatic = value; }
		}
		internal bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_HiddenDynamic
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.HiddenDynamic; }
			set { radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.HiddenDynamic = value; }
		}
		/// <summary>
		/// Diff state of the Q52 field, with no setter.
		/// </summary>
		public bool RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798_HasDiffs
		{
			get { return radInfoLabtoolQ52FEDFPPAndZoneClone_A8798._HasDiffs; }
		}
		/// <summary>
		/// Boolean value of the Q53 zone clone field. Writing it leaves the Q52 field unchanged,
		/// because each wrapper touches only its own field.
		/// </summary>
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799Value
		{
			get { return (radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799).Value; }
			set { (radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799).Value = value; }
		}
		public AcpField<bool> RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799; }
		}
		/// <summary>
		/// Shares the Value member with the Q53 wrapper above, so the two always return the same
		/// bool.
		/// </summary>
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_UIValue
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value; }
			set { this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value = value; }
		}
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_Applicable
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Applicable; }
			set { radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Applicable = value;  }
		}
		/// <summary>
		/// Valid flag of the Q53 field, set by the caller with no check in this code.
		/// </summary>
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_Valid
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Valid; }
			set { radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Valid = value; }
		}
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_Visible
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Visible; }
			set { radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Visible = value; }
		}
		public bool RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_Editable
		{
			get { return radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Editable; }
			set { radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Editable = value; }
		}
		/// <summary>
		/// Read-only display name of the Q53 field, from UIName. Like the other label wrappers it
		/// is internal and has no setter.
		/// </summary>
		internal string RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799_UILabel
		{
			get { return this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.UIName; }
		}
	}
}
