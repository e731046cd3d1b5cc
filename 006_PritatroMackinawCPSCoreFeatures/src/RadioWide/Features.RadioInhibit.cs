/*
 * Exposes several radio-wide settings as flat properties of the Features section: a custom logo
 * flag, a radio inhibit UI flag, two inhibit display text lines and an invalid SIM notification
 * flag. Each property reads or writes one member of an AcpField backing object. The value and its
 * UI state (applicable, valid, visible, editable, hidden) therefore live in that object, and every
 * property here passes straight through with no storage of its own. The section also reaches a
 * DVRS-wide feature through FeatureManager. It can look up other features by id through its parent
 * recordset's container document.
 */
using Pritatro.MackinawCPS.CoreFeatures;
using System;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUILib;
using Common;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	public partial class Features : FeatureSection
	{

		#region Operational Fields 
		/// <summary>
		/// Passes through to the custom logo field's Applicable flag. The getter and setter hold no
		/// state of their own, so a value set here is the same one that any reader of
		/// radWideCustomLogoEnabled.Applicable sees.
		/// </summary>
		public bool RadWideCustomLogoEnabled_Applicable
		{
			get { return radWideCustomLogoEnabled.Applicable; }
			set { radWideCustomLogoEnabled.Applicable = value; }
		}
		public bool RadWideCustomLogoEnabled_Valid
		{
			get { return radWideCustomLogoEnabled.Valid; }
			set { radWideCustomLogoEnabled.Valid = value; }
		}
		public bool RadWideCustomLogoEnabled_Visible
		{
			get { return radWideCustomLogoEnabled.Visible; }
			set { radWideCustomLogoEnabled.Visible = value; }
		}
		public bool RadWideCustomLogoEnabled_Editable
		{
			get { return radWideCustomLogoEnabled.Editable; }
			set { radWideCustomLogoEnabled.Editable = value; }
		}
		internal String RadWideCustomLogoEnabled_UILabel
		{
			get { return radWideCustomLogoEnabled.UIName; }
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are kept as two separate flags on the field. Both
		/// wrappers are internal, so only code in this assembly can change them, while Visible
		/// stays public.
		/// </summary>
		internal bool RadWideCustomLogoEnabled_HiddenStatic
		{
			get { return radWideCustomLogoEnabled.HiddenStatic; }
			set { radWideCustomLogoEnabled.HiddenStatic = value; }
		}
		internal bool RadWideCustomLogoEnabled_HiddenDynamic
		{
			get { return radWideCustomLogoEnabled.HiddenDynamic; }
			set { radWideCustomLogoEnabled.HiddenDynamic = value; }
		}

		/// <summary>
		/// Read-only and reports the field's _HasDiffs member. With no setter, the diff state
		/// cannot be changed through this section.
		/// </summary>
		public bool RadWideCustomLogoEnabled_HasDiffs
		{
			get { return radWideCustomLogoEnabled._HasDiffs; }
		}
		/// <summary>
		/// The ...Value and ..._UIValue properties both get and set the same Value member, so a
		/// write through one is seen at once through the other. Neither converts nor validates the
		/// value on the way.
		/// </summary>
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914Value
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Value; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Value = value; }
		}
		/// <summary>
		/// Hands out the AcpField&lt;bool&gt; object itself, so callers can reach members that have
		/// no wrapper here. Changes made through this reference show up in every wrapper property
		/// of the same field.
		/// </summary>
		public AcpField<bool> RadWideFeaturesRadioInhibitUIEnabled_44914
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914; }
		}
		/// <summary>
		/// Uses the same Value member as the property above, so UI bindings and business code that
		/// use the two names share one stored value.
		/// </summary>
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_UIValue
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Value; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Value = value; }
		}
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_Applicable
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Applicable; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Applicable = value; }
		}
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_Valid
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Valid; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Valid = value; }
		}
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_Visible
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Visible; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Visible = value; }
		}
		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_Editable
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.Editable; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.Editable = value; }
		}
		/// <summary>
		/// UILabel has only a getter and returns the field's UIName, so the label cannot be changed
		/// through this section.
		/// </summary>
		internal String RadWideFeaturesRadioInhibitUIEnabled_44914_UILabel
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.UIName; }
		}
		/// <summary>
		/// Setting either hidden flag here writes the field's own member directly, with no check
		/// against the other flag or against Visible.
		/// </summary>
		internal bool RadWideFeaturesRadioInhibitUIEnabled_44914_HiddenStatic
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.HiddenStatic; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.HiddenStatic = value; }
		}
		internal bool RadWideFeaturesRadioInhibitUIEnabled_44914_HiddenDynamic
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914.HiddenDynamic; }
			set { radWideFeaturesRadioInhibitUIEnabled_44914.HiddenDynamic = value; }
		}

		public bool RadWideFeaturesRadioInhibitUIEnabled_44914_HasDiffs
		{
			get { return radWideFeaturesRadioInhibitUIEnabled_44914._HasDiffs; }
		}
		/// <summary>
		/// Wraps the first inhibit display text line. The wrappers pass the string through
		/// unchanged, and no null, empty or length check is made here.
		/// </summary>
		public string RadWideFeaturesRadioInhibitDisplayTextLine1_44915Value
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Value; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Value = value; }
		}
		public AcpField<string> RadWideFeaturesRadioInhibitDisplayTextLine1_44915
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915; }
		}
		public string RadWideFeaturesRadioInhibitDisplayTextLine1_44915_UIValue
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Value; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Value = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_Applicable
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Applicable; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Applicable = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_Valid
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Valid; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Valid = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_Visible
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Visible; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Visible = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_Editable
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.Editable; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.Editable = value; }
		}
		internal String RadWideFeaturesRadioInhibitDisplayTextLine1_44915_UILabel
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.UIName; }
		}
		internal bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_HiddenStatic
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.HiddenStatic; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.HiddenStatic = value; }
		}
		internal bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_HiddenDynamic
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915.HiddenDynamic; }
			set { radWideFeaturesRadioInhibitDisplayTextLine1_44915.HiddenDynamic = value; }
		}

		public bool RadWideFeaturesRadioInhibitDisplayTextLine1_44915_HasDiffs
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine1_44915._HasDiffs; }
		}
		/// <summary>
		/// Wraps the second display text line exactly like the first. It has its own
		/// AcpField&lt;string&gt; instance, so the two lines keep separate UI flags and diff state.
		/// </summary>
		public string RadWideFeaturesRadioInhibitDisplayTextLine2_44916Value
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Value; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Value = value; }
		}
		public AcpField<string> RadWideFeaturesRadioInhibitDisplayTextLine2_44916
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916; }
		}
		public string RadWideFeaturesRadioInhibitDisplayTextLine2_44916_UIValue
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Value; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Value = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_Applicable
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Applicable; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Applicable = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_Valid
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Valid; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Valid = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_Visible
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Visible; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Visible = value; }
		}
		public bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_Editable
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.Editable; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.Editable = value; }
		}
		internal String RadWideFeaturesRadioInhibitDisplayTextLine2_44916_UILabel
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.UIName; }
		}
		internal bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_HiddenStatic
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.HiddenStatic; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.HiddenStatic = value; }
		}
		internal bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_HiddenDynamic
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916.HiddenDynamic; }
			set { radWideFeaturesRadioInhibitDisplayTextLine2_44916.HiddenDynamic = value; }
		}

		public bool RadWideFeaturesRadioInhibitDisplayTextLine2_44916_HasDiffs
		{
			get { return radWideFeaturesRadioInhibitDisplayTextLine2_44916._HasDiffs; }
		}
		/// <summary>
		/// Wraps the invalid SIM notification flag with the same set of Value, UIValue, state flag,
		/// label and diff accessors as the fields above.
		/// </summary>
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945Value
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Value; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Value = value; }
		}
		public AcpField<bool> RadWideFeaturesEnableInvalidSIMNotification_A44945
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945; }
		}
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_UIValue
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Value; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Value = value; }
		}
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_Applicable
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Applicable; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Applicable = value; }
		}
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_Valid
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Valid; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Valid = value; }
		}
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_Visible
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Visible; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Visible = value; }
		}
		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_Editable
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.Editable; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.Editable = value; }
		}
		internal String RadWideFeaturesEnableInvalidSIMNotification_A44945_UILabel
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.UIName; }
		}
		internal bool RadWideFeaturesEnableInvalidSIMNotification_A44945_HiddenStatic
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.HiddenStatic; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.HiddenStatic = value; }
		}
		internal bool RadWideFeaturesEnableInvalidSIMNotification_A44945_HiddenDynamic
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945.HiddenDynamic; }
			set { radWideFeaturesEnableInvalidSIMNotification_A44945.HiddenDynamic = value; }
		}

		public bool RadWideFeaturesEnableInvalidSIMNotification_A44945_HasDiffs
		{
			get { return radWideFeaturesEnableInvalidSIMNotification_A44945._HasDiffs; }
		}
		#endregion
		/// <summary>
		/// Looks up feature id 4142 through FeatureManager rather than through the private
		/// GetFeature below, and takes the first entry of the result.
		/// </summary>
		public DVRSWide.DVRSWide RefDVRSWide
		{
			// The as cast yields null instead of throwing when that first entry is not a DVRSWide,
			// so callers of RefDVRSWide must check for null before use.
			get { return FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide; }
		}
		/// <summary>
		/// Fetches a feature recordset by id from the parent recordset's container document. It
		/// returns null when either the parent recordset or its container document is not set, so
		/// callers must handle a null result.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset rs = null;
			// ContainerDoc is read from ParentRecset, so the parent is tested first. Because &&
			// short-circuits, the second test runs only when the parent exists, which avoids a
			// null dereference.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				rs = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return rs;
		}
	}
}
