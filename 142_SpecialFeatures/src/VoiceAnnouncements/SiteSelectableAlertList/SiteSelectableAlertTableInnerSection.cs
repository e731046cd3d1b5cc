using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using CommonResources;
using AcpBusinessLayer;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
	/// <summary>
	/// One row of the site selectable alert table: an alias key, an alert file reference, a repeat
	/// period in seconds and an encodable flag. It is marked serializable, but its state is rebuilt
	/// through Init rather than written out by GetObjectData.
	/// </summary>
	[Serializable]
	public class SiteSelectableAlertTableInnerSection : FeatureSection
	{

		#region private vars

		private AcpKeyField sSAFrontDisplayAlertAlias_A41987;
		private AcpRecRefField sSAAlertFile_A41990;
		private AcpSimpleRangeField vASSAAlertPeriodSec_A41991;
		private AcpField<bool> vASSASubscriberEncodable_A41992;
		#endregion

		/// <summary>
		/// returns true if any field in the instance has any diff, false otherwise.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }

		#region public properties
		public string SSAFrontDisplayAlertAlias_A41987Value
		{
			get { return sSAFrontDisplayAlertAlias_A41987.Value; }
			// Blank or whitespace-only input is silently ignored, so the existing alias stays in
			// place. Trim() is called on the value before the check, so a null value raises an
			// exception instead of being ignored. The _UIValue setter below writes to the field
			// directly and skips this check.
			set { if(!(String.IsNullOrEmpty(value.Trim()))) sSAFrontDisplayAlertAlias_A41987.Value = value; }
		}
		public AcpKeyField SSAFrontDisplayAlertAlias_A41987 { get { return sSAFrontDisplayAlertAlias_A41987; } }
		/// <summary>
		/// String representation of SSAFrontDisplayAlertAlias_A41987
		/// </summary>
		public string SSAFrontDisplayAlertAlias_A41987_UIValue { get { return sSAFrontDisplayAlertAlias_A41987.Value; } set { sSAFrontDisplayAlertAlias_A41987.Value = value; } }
		/// <summary>
		/// Gets or sets the Applicable property of the SSAFrontDisplayAlertAlias_A41987
		///</summary>
		public bool SSAFrontDisplayAlertAlias_A41987_Applicable { get { return sSAFrontDisplayAlertAlias_A41987.Applicable; } set { sSAFrontDisplayAlertAlias_A41987.Applicable = value; } }
		/// <summary>
		/// Gets or sets the valid property of the  SSAFrontDisplayAlertAlias_A41987
		/// </summary>
		public bool SSAFrontDisplayAlertAlias_A41987_Valid { get { return sSAFrontDisplayAlertAlias_A41987.Valid; } set { sSAFrontDisplayAlertAlias_A41987.Valid = value; } }
		/// <summary>
		/// Gets or sets the visible property of the SSAFrontDisplayAlertAlias_A41987
		/// </summary>
		public bool SSAFrontDisplayAlertAlias_A41987_Visible { get { return sSAFrontDisplayAlertAlias_A41987.Visible; } set { sSAFrontDisplayAlertAlias_A41987.Visible = value; } }
		/// <summary>
		/// Gets or sets the Editable property of the SSAFrontDisplayAlertAlias_A41987
		/// </summary>
		public bool SSAFrontDisplayAlertAlias_A41987_Editable { get { return sSAFrontDisplayAlertAlias_A41987.Editable; } set { sSAFrontDisplayAlertAlias_A41987.Editable = value; } }
		internal string SSAFrontDisplayAlertAlias_A41987_UILabel { get { return sSAFrontDisplayAlertAlias_A41987.UIName; } }
		/// <summary>
		/// Gets or sets the hidden status
		/// </summary>
		internal bool SSAFrontDisplayAlertAlias_A41987_HiddenStatic { get { return sSAFrontDisplayAlertAlias_A41987.HiddenStatic; } set { sSAFrontDisplayAlertAlias_A41987.HiddenStatic = value; } }
		internal bool SSAFrontDisplayAlertAlias_A41987_HiddenDynamic { get { return sSAFrontDisplayAlertAlias_A41987.HiddenDynamic; } set { sSAFrontDisplayAlertAlias_A41987.HiddenDynamic = value; } }
		/// <summary>
		/// returns true if SSAFrontDisplayAlertAlias_A41987 has any diffs, false otherwise
		/// </summary>
		public bool SSAFrontDisplayAlertAlias_A41987_HasDiffs { get { return sSAFrontDisplayAlertAlias_A41987._HasDiffs; } }
		public int SSAAlertFile_A41990Value
		{
			get { return sSAAlertFile_A41990.Value; }
			set { sSAAlertFile_A41990.Value = value; }
		}
		/// <summary>
		/// String representation of SSAAlertFile_A41990
		/// </summary>
                public string SSAAlertFile_A41990_UIValue { get { return sSAAlertFile_A41990.UIValue; } set { sSAAlertFile_A41990.UIValue = value; } }
		public AcpRecRefField SSAAlertFile_A41990 { get { return sSAAlertFile_A41990; } }
		/// <summary>
		/// Gets or sets the Applicable property of the SSAAlertFile_A41990
		///</summary>
		public bool SSAAlertFile_A41990_Applicable { get { return sSAAlertFile_A41990.Applicable; } set { sSAAlertFile_A41990.Applicable = value; } }
		/// <summary>
		/// Gets or sets the valid property of the  SSAAlertFile_A41990
		/// </summary>
		public bool SSAAlertFile_A41990_Valid { get { return sSAAlertFile_A41990.Valid; } set { sSAAlertFile_A41990.Valid = value; } }
		/// <summary>
		/// Gets or sets the visible property of the SSAAlertFile_A41990
		/// </summary>
		public bool SSAAlertFile_A41990_Visible { get { return sSAAlertFile_A41990.Visible; } set { sSAAlertFile_A41990.Visible = value; } }
		/// <summary>
		/// Gets or sets the Editable property of the SSAAlertFile_A41990
		/// </summary>
		public bool SSAAlertFile_A41990_Editable { get { return sSAAlertFile_A41990.Editable; } set { sSAAlertFile_A41990.Editable = value; } }
		internal string SSAAlertFile_A41990_UILabel { get { return sSAAlertFile_A41990.UIName; } }
		/// <summary>
		/// Gets or sets the hidden status
		/// </summary>
		internal bool SSAAlertFile_A41990_HiddenStatic { get { return sSAAlertFile_A41990.HiddenStatic; } set { sSAAlertFile_A41990.HiddenStatic = value; } }
		internal bool SSAAlertFile_A41990_HiddenDynamic { get { return sSAAlertFile_A41990.HiddenDynamic; } set { sSAAlertFile_A41990.HiddenDynamic = value; } }
		/// <summary>
		/// returns true if SSAAlertFile_A41990 has any diffs, false otherwise
		/// </summary>
		public bool SSAAlertFile_A41990_HasDiffs { get { return sSAAlertFile_A41990._HasDiffs; } }
		public int VASSAAlertPeriodSec_A41991Value
		{
			get { return vASSAAlertPeriodSec_A41991.Value; }
			set { vASSAAlertPeriodSec_A41991.Value = value; }
		}
		public AcpSimpleRangeField VASSAAlertPeriodSec_A41991 { get { return vASSAAlertPeriodSec_A41991; } }
		/// <summary>
		/// String representation of VASSAAlertPeriodSec_A41991
		/// </summary>
                public string VASSAAlertPeriodSec_A41991_UIValue { get { return vASSAAlertPeriodSec_A41991.UIValue; } set { vASSAAlertPeriodSec_A41991.UIValue = value; } }
		/// <summary>
		/// Min, Max and Step are exposed so that callers can narrow the 5 to 255 range set in Init
		/// at run time.
		/// </summary>
		internal int VASSAAlertPeriodSec_A41991Min { get { return vASSAAlertPeriodSec_A41991.Min; } set { vASSAAlertPeriodSec_A41991.Min = value; } }
		internal int VASSAAlertPeriodSec_A41991Max { get { return vASSAAlertPeriodSec_A41991.Max; } set { vASSAAlertPeriodSec_A41991.Max = value; } }
		internal int VASSAAlertPeriodSec_A41991Step { get { return vASSAAlertPeriodSec_A41991.StepSize; } set { vASSAAlertPeriodSec_A41991.StepSize = value; } }
		/// <summary>
		/// Gets or sets the Applicable property of the VASSAAlertPeriodSec_A41991
		///</summary>
		public bool VASSAAlertPeriodSec_A41991_Applicable { get { return vASSAAlertPeriodSec_A41991.Applicable; } set { vASSAAlertPeriodSec_A41991.Applicable = value; } }
		/// <summary>
		/// Gets or sets the valid property of the  VASSAAlertPeriodSec_A41991
		/// </summary>
		public bool VASSAAlertPeriodSec_A41991_Valid { get { return vASSAAlertPeriodSec_A41991.Valid; } set { vASSAAlertPeriodSec_A41991.Valid = value; } }
		/// <summary>
		/// Gets or sets the visible property of the VASSAAlertPeriodSec_A41991
		/// </summary>
		public bool VASSAAlertPeriodSec_A41991_Visible { get { return vASSAAlertPeriodSec_A41991.Visible; } set { vASSAAlertPeriodSec_A41991.Visible = value; } }
		/// <summary>
		/// Gets or sets the Editable property of the VASSAAlertPeriodSec_A41991
		/// </summary>
		public bool VASSAAlertPeriodSec_A41991_Editable { get { return vASSAAlertPeriodSec_A41991.Editable; } set { vASSAAlertPeriodSec_A41991.Editable = value; } }
		internal string VASSAAlertPeriodSec_A41991_UILabel { get { return vASSAAlertPeriodSec_A41991.UIName; } }
		/// <summary>
		/// Gets or sets the hidden status
		/// </summary>
		internal bool VASSAAlertPeriodSec_A41991_HiddenStatic { get { return vASSAAlertPeriodSec_A41991.HiddenStatic; } set { vASSAAlertPeriodSec_A41991.HiddenStatic = value; } }
		internal bool VASSAAlertPeriodSec_A41991_HiddenDynamic { get { return vASSAAlertPeriodSec_A41991.HiddenDynamic; } set { vASSAAlertPeriodSec_A41991.HiddenDynamic = value; } }
		/// <summary>
		/// returns true if VASSAAlertPeriodSec_A41991 has any diffs, false otherwise
		/// </summary>
		public bool VASSAAlertPeriodSec_A41991_HasDiffs { get { return vASSAAlertPeriodSec_A41991._HasDiffs; } }
		public bool VASSASubscriberEncodable_A41992Value
		{
			get { return vASSASubscriberEncodable_A41992.Value; }
			set { vASSASubscriberEncodable_A41992.Value = value; }
		}
		public AcpField<bool> VASSASubscriberEncodable_A41992 { get { return vASSASubscriberEncodable_A41992; } }
		/// <summary>
		/// Unlike the other _UIValue properties, this one is a bool and passes the raw value
		/// straight through, since the field has no string form here.
		/// </summary>
		public bool VASSASubscriberEncodable_A41992_UIValue { get { return vASSASubscriberEncodable_A41992.Value; } set { vASSASubscriberEncodable_A41992.Value = value; } }
		/// <summary>
		/// Gets or sets the Applicable property of the VASSASubscriberEncodable_A41992
		///</summary>
		public bool VASSASubscriberEncodable_A41992_Applicable { get { return vASSASubscriberEncodable_A41992.Applicable; } set { vASSASubscriberEncodable_A41992.Applicable = value; } }
		/// <summary>
		/// Gets or sets the valid property of the  VASSASubscriberEncodable_A41992
		/// </summary>
		public bool VASSASubscriberEncodable_A41992_Valid { get { return vASSASubscriberEncodable_A41992.Valid; } set { vASSASubscriberEncodable_A41992.Valid = value; } }
		/// <summary>
		/// Gets or sets the visible property of the VASSASubscriberEncodable_A41992
		/// </summary>
		public bool VASSASubscriberEncodable_A41992_Visible { get { return vASSASubscriberEncodable_A41992.Visible; } set { vASSASubscriberEncodable_A41992.Visible = value; } }
		/// <summary>
		/// Gets or sets the Editable property of the VASSASubscriberEncodable_A41992
		/// </summary>
		public bool VASSASubscriberEncodable_A41992_Editable { get { return vASSASubscriberEncodable_A41992.Editable; } set { vASSASubscriberEncodable_A41992.Editable = value; } }
		internal string VASSASubscriberEncodable_A41992_UILabel { get { return vASSASubscriberEncodable_A41992.UIName; } }
		/// <summary>
		/// Gets or sets the hidden status
		/// </summary>
		internal bool VASSASubscriberEncodable_A41992_HiddenStatic { get { return vASSASubscriberEncodable_A41992.HiddenStatic; } set { vASSASubscriberEncodable_A41992.HiddenStatic = value; } }
		internal bool VASSASubscriberEncodable_A41992_HiddenDynamic { get { return vASSASubscriberEncodable_A41992.HiddenDynamic; } set { vASSASubscriberEncodable_A41992.HiddenDynamic = value; } }
		/// <summary>
		/// returns true if VASSASubscriberEncodable_A41992 has any diffs, false otherwise
		/// </summary>
		public bool VASSASubscriberEncodable_A41992_HasDiffs { get { return vASSASubscriberEncodable_A41992._HasDiffs; } }
		#endregion //public properties

		#region constructor
		/// <summary>
		/// constructor
		/// </summary>
		public SiteSelectableAlertTableInnerSection( FeatureNode parent ) : base (parent)
		{
			Init();
		}
		/// <summary>
		/// serialization constructor
		/// </summary>
		protected SiteSelectableAlertTableInnerSection( SerializationInfo info, StreamingContext context ) : base (info, context)
		{
		}
		#endregion

		#region GetObjectData
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );
		}
		#endregion

		#region Init for THIS builder
	public override void Init()
	{
			// The alias key field is created with 14 as its final argument. The drop-operation
			// path below repeats the same construction.
			sSAFrontDisplayAlertAlias_A41987 = new AcpKeyField(this, "SSAFrontDisplayAlertAlias_A41987", AppResources.ID_ALERTALIAS, 14);  
			sSAFrontDisplayAlertAlias_A41987.DifferentiatedUserView = DifferentiatedUserViewType.Static;
			// DataTransferOrder numbers the four fields 1 to 4 in transfer order: alias, file,
			// period, encodable flag. Both Init overloads must use the same sequence.
			sSAFrontDisplayAlertAlias_A41987.DataTransferOrder = 1;
			// The file reference starts with a single "none" entry whose value comes from new
			// int[1], which is 0. A real list of files is available only after PopulateReferences
			// binds the recordset.
			sSAAlertFile_A41990 = new AcpRecRefField(this, "SSAAlertFile_A41990", AppResources.ID_ALERTFILE, new String[] {AcgResources.ID_NONE}, new int[1], true, false);  
			sSAAlertFile_A41990.DifferentiatedUserView = DifferentiatedUserViewType.Static;
			sSAAlertFile_A41990.DataTransferOrder = 2;
			// The alert period is built with 15 and with bounds of 5 and 255 seconds. ShowHexValue
			// is turned off below, so the value is shown in decimal. Keep these numbers identical
			// to the copy in Init(producerFields).
			vASSAAlertPeriodSec_A41991 = new AcpSimpleRangeField(15, this, "VASSAAlertPeriodSec_A41991", AppResources.ID_ALERTPERIODSEC, 5, 255, null, null, 0, 1);  
			vASSAAlertPeriodSec_A41991.DifferentiatedUserView = DifferentiatedUserViewType.Static;
			vASSAAlertPeriodSec_A41991.DataTransferOrder = 3;
			vASSAAlertPeriodSec_A41991.ShowHexValue = false;
			vASSASubscriberEncodable_A41992 = new AcpField<bool>(false, this, "VASSASubscriberEncodable_A41992", AppResources.ID_SUBSCRIBERENCODABLE);  
			vASSASubscriberEncodable_A41992.DifferentiatedUserView = DifferentiatedUserViewType.Static;
			vASSASubscriberEncodable_A41992.DataTransferOrder = 4;
		// The section name, Id 10766, UI name and section transfer order are repeated in
		// Init(producerFields). Both places must change together.
		FeatureSectionName = "Site Selectable Alert Table";
		Id = 10766;
		UIName = AppResources.ID_SITESELECTABLEALERTTABLE;
		DataTransferOrder = 1;
	}


		#endregion

		

		#region Init with producerFields for THIS builder
		public override void Init(List<string> producerFields)
	{
		// Fields are rebuilt only during a drop operation and only when the producer lists them by
		// name. Every other field keeps its current instance, which is still null if Init() was
		// never run. The section identity below is set on every path either way.
		if (AppInfoManager.DropOperation && producerFields != null)
    {
			if (producerFields.Contains("SSAFrontDisplayAlertAlias_A41987"))
			{
				sSAFrontDisplayAlertAlias_A41987 = new AcpKeyField(this, "SSAFrontDisplayAlertAlias_A41987", AppResources.ID_ALERTALIAS, 14);  
				sSAFrontDisplayAlertAlias_A41987.DifferentiatedUserView = DifferentiatedUserViewType.Static;
				sSAFrontDisplayAlertAlias_A41987.DataTransferOrder = 1;
			}
			if (producerFields.Contains("SSAAlertFile_A41990"))
			{
				sSAAlertFile_A41990 = new AcpRecRefField(this, "SSAAlertFile_A41990", AppResources.ID_ALERTFILE, new String[] {AcgResources.ID_NONE}, new int[1], true, false);  
				sSAAlertFile_A41990.DifferentiatedUserView = DifferentiatedUserViewType.Static;
				sSAAlertFile_A41990.DataTransferOrder = 2;
			}
			if (producerFields.Contains("VASSAAlertPeriodSec_A41991"))
			{
				vASSAAlertPeriodSec_A41991 = new AcpSimpleRangeField(15, this, "VASSAAlertPeriodSec_A41991", AppResources.ID_ALERTPERIODSEC, 5, 255, null, null, 0, 1);  
				vASSAAlertPeriodSec_A41991.DifferentiatedUserView = DifferentiatedUserViewType.Static;
				vASSAAlertPeriodSec_A41991.DataTransferOrder = 3;
				vASSAAlertPeriodSec_A41991.ShowHexValue = false;
			}
			if (producerFields.Contains("VASSASubscriberEncodable_A41992"))
			{
				vASSASubscriberEncodable_A41992 = new AcpField<bool>(false, this, "VASSASubscriberEncodable_A41992", AppResources.ID_SUBSCRIBERENCODABLE);  
				vASSASubscriberEncodable_A41992.DifferentiatedUserView = DifferentiatedUserViewType.Static;
				vASSASubscriberEncodable_A41992.DataTransferOrder = 4;
			}
		}
		FeatureSectionName = "Site Selectable Alert Table";
		Id = 10766;
		UIName = AppResources.ID_SITESELECTABLEALERTTABLE;
		DataTransferOrder = 1;
	}


		#endregion

		#region 	PopulateReferences for THIS builder
		public override void PopulateReferences()
		{
			// The alert file choices come from feature 2300 of the containing document. If there
			// is no parent recordset or container document, GetFeature returns null, and that null
			// is passed to SetRecset.
			sSAAlertFile_A41990.SetRecset(GetFeature(2300));
		}
		#region Getrecordset
		/// <summary>
		/// Returns null instead of throwing when the parent recordset or its container document is
		/// missing, so callers must tolerate a null recordset.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset recset = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				recset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return recset;
		}
		#endregion


		#endregion

		#region 	DroppReferences for THIS builder
		/// <summary>
		/// No references are dropped. The recordset bound in PopulateReferences remains attached to
		/// the file field.
		/// </summary>
		public override void DropReferences()
		{
		}


		#endregion
		#region setup logic //Attach Value Setter Constraints to a field
		public override void SetConstraints()
		{
			// From this point, writes to the encodable flag go through
			// SSAConstraints.ConUpdateSSAConfigType instead of being stored directly. This is how
			// the parent feature's configuration type limits the flag. SetConstraints must run
			// after Init so that the field exists.
			vASSASubscriberEncodable_A41992.ValueSetter = SSAConstraints.ConUpdateSSAConfigType;
		}
		//Setting up the Dependency Logic
		public override void SetupDependencies()
		{
			// The flag's value setter (the list's configuration type) runs when the flag changes.
			vASSASubscriberEncodable_A41992.AddDependentObject(vASSASubscriberEncodable_A41992);
		}


		#endregion

	} // class SiteSelectableAlertTableInnerSection
} // namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
