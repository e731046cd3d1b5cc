/*
 * Holds the two fields of a Relock Timer record, a key-style name and a numeric timer, and exposes
 * their value, state and limits through pass-through properties. Init builds both fields and sets
 * the section's name, id 10607, label and transfer order. The producer-field overload rebuilds
 * only the fields it is told to, and only during a drop operation. SetConstraints and
 * SetupDependencies use those fields, so they must run after an Init overload has created them.
 * SetupDependencies also reaches the owning RadioWide record through the parent recordset's
 * section.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    [Serializable()]
    public class RelockTimerInnerSection : FeatureSection
	{
        #region Fields
        /// <summary>
        /// Holds the record name, which SetConstraints makes non-editable.
        /// </summary>
        AcpKeyField radWideGunlockRelocktimerName_A36521;
        /// <summary>
        /// Holds the timer value. SetConstraints sets whether it applies, and SetupDependencies
        /// makes it depend on the dual radio selection.
        /// </summary>
        AcpCustomRangeField radWideGunlockRelocktimerTimer_A36522;
		#endregion

        #region Constructors
        public RelockTimerInnerSection(FeatureNode parent)
            : base(parent)
        {
			Init();
		}

		// Deserialization constructor
        protected RelockTimerInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}
		#endregion

        #region Methods


		public override void Init()
		{
			// Both fields get the USER_PCONLY differentiated user view. Their transfer orders are
			// 142 for the name and 143 for the timer.
			radWideGunlockRelocktimerName_A36521 = new AcpKeyField(this, "RadWideGunlockRelocktimerName_A36521",CommonResources.AcgResources.ID_NAME,14);
			radWideGunlockRelocktimerName_A36521.DifferentiatedUserView = (DifferentiatedUserViewType)(AcpConstants.USER_PCONLY);
			radWideGunlockRelocktimerName_A36521.DataTransferOrder = 142;
			// The timer is built with the numbers 0, 255 and 1 and the momentary label resource.
			// Because ShowHexValue is false, its value is not shown in hex.
			radWideGunlockRelocktimerTimer_A36522 = new AcpCustomRangeField(0, this, "RadWideGunlockRelocktimerTimer_A36522",CommonResources.AcgResources.ID_RELOCKTIMERSEC,0,255,1,CommonResources.AcgResources.ID_MOMENTARY,null);
			radWideGunlockRelocktimerTimer_A36522.DifferentiatedUserView = (DifferentiatedUserViewType)(AcpConstants.USER_PCONLY);
			radWideGunlockRelocktimerTimer_A36522.DataTransferOrder = 143;
			radWideGunlockRelocktimerTimer_A36522.ShowHexValue = false;
			// RelockTimerInner looks this section up by the id 10607.
			FeatureSectionName = "Relock Timer";
			Id = 10607;
			UIName = CommonResources.AcgResources.ID_RELOCKTIMER;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// A field is rebuilt only when a drop operation is running, the list is not null, and the
		/// list holds that field's exact name. For example, a list with only the timer's name
		/// recreates the timer and leaves the name field as it was. The section name, id, label and
		/// order are set in every case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if(AppInfoManager.DropOperation && producerFields != null)
			{
				if(producerFields.Contains("RadWideGunlockRelocktimerName_A36521"))
				{
					radWideGunlockRelocktimerName_A36521 = new AcpKeyField(this, "RadWideGunlockRelocktimerName_A36521",CommonResources.AcgResources.ID_NAME,14);
					radWideGunlockRelocktimerName_A36521.DifferentiatedUserView = (DifferentiatedUserViewType)(AcpConstants.USER_PCONLY);
					radWideGunlockRelocktimerName_A36521.DataTransferOrder = 142;
				}
				if(producerFields.Contains("RadWideGunlockRelocktimerTimer_A36522"))
				{
					// Unlike the timer built in Init, this timer constructor gets no 0, 255 and 1
					// numbers.
					radWideGunlockRelocktimerTimer_A36522 = new AcpCustomRangeField(0, this, "RadWideGunlockRelocktimerTimer_A36522",CommonResources.AcgResources.ID_RELOCKTIMERSEC,CommonResources.AcgResources.ID_MOMENTARY,null);
					radWideGunlockRelocktimerTimer_A36522.DifferentiatedUserView = (DifferentiatedUserViewType)(AcpConstants.USER_PCONLY);
					radWideGunlockRelocktimerTimer_A36522.DataTransferOrder = 143;
					radWideGunlockRelocktimerTimer_A36522.ShowHexValue = false;
				}
			}
			FeatureSectionName = "Relock Timer";
			Id = 10607;
			UIName = CommonResources.AcgResources.ID_RELOCKTIMER;
			DataTransferOrder = 1;
		}
        #endregion

		#region Populate/Drop/SetConstraints/SetupDependencies/MetaDataValidation

		public override void PopulateReferences()
		{
		}
		public override void DropReferences()
		{
		}
		public override void SetConstraints()
		{
			// The name can never be edited in the UI, so it changes only through the value
			// properties.
			radWideGunlockRelocktimerName_A36521.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// The RadioWideConstraints rule for the dual radio system decides whether the timer
			// applies.
			radWideGunlockRelocktimerTimer_A36522.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;
		}
		public override void SetupDependencies()
		{
			// Walks from this record's recordset to the section that holds it, and then to that
			// section's RadioWide record.
			RadioWide parent = this.ParentRecset.ParentSection.Parent as RadioWide;
			// Registers the timer as a dependent object of the dual radio selection field.
			parent.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radWideGunlockRelocktimerTimer_A36522);
		}
		#endregion

        #region Properties
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }



		public string RadWideGunlockRelocktimerName_A36521Value
		{
			get { return radWideGunlockRelocktimerName_A36521.Value; }
			set 
			{
				// Names that are empty or only whitespace are ignored and the stored name is kept,
				// so "  " changes nothing. Other values are stored untrimmed, so " Door " keeps
				// its spaces.
				if (!String.IsNullOrEmpty( value.Trim()))
				{
                    radWideGunlockRelocktimerName_A36521.Value = value;
				}
			}
		}
		public string RadWideGunlockRelocktimerName_A36521_UIValue
		{
			get { return radWideGunlockRelocktimerName_A36521.Value; }
			// Assigns the value with no check, unlike the Value setter above.
			set { radWideGunlockRelocktimerName_A36521.Value = value; }
		}
		public AcpKeyField RadWideGunlockRelocktimerName_A36521
		{
			get { return this.radWideGunlockRelocktimerName_A36521; }
		}
		public bool RadWideGunlockRelocktimerName_A36521_Applicable
		{
			get { return radWideGunlockRelocktimerName_A36521.Applicable; }
			set { radWideGunlockRelocktimerName_A36521.Applicable = value; }
		}
		public bool RadWideGunlockRelocktimerName_A36521_Valid
		{
			get { return radWideGunlockRelocktimerName_A36521.Valid; }
			set { radWideGunlockRelocktimerName_A36521.Valid = value; }
		}
		public bool RadWideGunlockRelocktimerName_A36521_Visible
		{
			get { return radWideGunlockRelocktimerName_A36521.Visible; }
			set { radWideGunlockRelocktimerName_A36521.Visible = value; }
		}
		public bool RadWideGunlockRelocktimerName_A36521_Editable
		{
			get { return radWideGunlockRelocktimerName_A36521.Editable; }
			set { radWideGunlockRelocktimerName_A36521.Editable = value; }
		}
		internal string RadWideGunlockRelocktimerName_A36521_UILabel
		{
			get { return radWideGunlockRelocktimerName_A36521.UIName; }
		}
		internal bool RadWideGunlockRelocktimerName_A36521_HiddenStatic
		{
			get { return radWideGunlockRelocktimerName_A36521.HiddenStatic; }
			set { radWideGunlockRelocktimerName_A36521.HiddenStatic = value; }
		}
		internal bool RadWideGunlockRelocktimerName_A36521_HiddenDynamic
		{
			get { return radWideGunlockRelocktimerName_A36521.HiddenDynamic; }
			set { radWideGunlockRelocktimerName_A36521.HiddenDynamic = value; }
		}
	
		public bool RadWideGunlockRelocktimerName_A36521_HasDiffs
		{
			get { return radWideGunlockRelocktimerName_A36521._HasDiffs; }
		}

		public int RadWideGunlockRelocktimerTimer_A36522Value
		{
			// This is the integer form of the timer; the _UIValue property gives the string form.
			get { return radWideGunlockRelocktimerTimer_A36522.Value; }
			set { radWideGunlockRelocktimerTimer_A36522.Value = value; }
		}
		public AcpCustomRangeField RadWideGunlockRelocktimerTimer_A36522
		{
			get { return this.radWideGunlockRelocktimerTimer_A36522; }
		}
		public string RadWideGunlockRelocktimerTimer_A36522_UIValue
		{
			get { return radWideGunlockRelocktimerTimer_A36522.UIValue; }
			set { radWideGunlockRelocktimerTimer_A36522.UIValue = value; }
		}
		internal int RadWideGunlockRelocktimerTimer_A36522Min
		{
			// Min, Max and Step pass straight through to the field, so setting them changes the
			// field's own limits.
			get { return radWideGunlockRelocktimerTimer_A36522.Min; }
			set { radWideGunlockRelocktimerTimer_A36522.Min = value; }
		}
		internal int RadWideGunlockRelocktimerTimer_A36522Max
		{
			get { return radWideGunlockRelocktimerTimer_A36522.Max; }
			set { radWideGunlockRelocktimerTimer_A36522.Max = value; }
		}
		internal int RadWideGunlockRelocktimerTimer_A36522Step
		{
			get { return radWideGunlockRelocktimerTimer_A36522.StepSize; }
			set { radWideGunlockRelocktimerTimer_A36522.StepSize = value; }
		}
		public bool RadWideGunlockRelocktimerTimer_A36522_Applicable
		{
			get { return radWideGunlockRelocktimerTimer_A36522.Applicable; }
			set { radWideGunlockRelocktimerTimer_A36522.Applicable = value; }
		}
		public bool RadWideGunlockRelocktimerTimer_A36522_Valid
		{
			get { return radWideGunlockRelocktimerTimer_A36522.Valid; }
			set { radWideGunlockRelocktimerTimer_A36522.Valid = value; }
		}
		public bool RadWideGunlockRelocktimerTimer_A36522_Visible
		{
			get { return radWideGunlockRelocktimerTimer_A36522.Visible; }
			set { radWideGunlockRelocktimerTimer_A36522.Visible = value; }
		}
		public bool RadWideGunlockRelocktimerTimer_A36522_Editable
		{
			get { return radWideGunlockRelocktimerTimer_A36522.Editable; }
			set { radWideGunlockRelocktimerTimer_A36522.Editable = value; }
		}
		internal string RadWideGunlockRelocktimerTimer_A36522_UILabel
		{
			get { return radWideGunlockRelocktimerTimer_A36522.UIName; }
		}
		internal bool RadWideGunlockRelocktimerTimer_A36522_HiddenStatic
		{
			get { return radWideGunlockRelocktimerTimer_A36522.HiddenStatic; }
			set { radWideGunlockRelocktimerTimer_A36522.HiddenStatic = value; }
		}
		internal bool RadWideGunlockRelocktimerTimer_A36522_HiddenDynamic
		{
			get { return radWideGunlockRelocktimerTimer_A36522.HiddenDynamic; }
			set { radWideGunlockRelocktimerTimer_A36522.HiddenDynamic = value; }
		}
	
		public bool RadWideGunlockRelocktimerTimer_A36522_HasDiffs
		{
			get { return radWideGunlockRelocktimerTimer_A36522._HasDiffs; }
		}
        #endregion

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document.
        /// Otherwise it asks that document for the feature with the given id.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rstset = null;
            if( ParentRecset != null && ParentRecset.ContainerDoc != null )
            {
                rstset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rstset;
        }
	}
}
