/*
 * Models the Enhanced Data section of a data profile as four fields: a port-list reference, an
 * on/off flag for sending enhanced data on the classic data channel, a queue dwell timer bounded
 * 5..120, and an on/off flag for sending data during emergency hangtime. Init() builds all four
 * for a new document. Init(param) rebuilds only the fields named in a drop, and the
 * deserialization constructor builds none. PopulateReferences binds the port-list field to feature
 * 4148, SetConstraints attaches applicability and visibility rules, and SetupDependencies links
 * the fields to the parent profile's type field and to each other. The remaining members are
 * pass-through wrappers over each field's value, state and diff flag.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    #region FeatureSection

    /// <HTMLCODE>
	/// <object type="text/sitemap">
	///		<param name="Keyword" value="Enhanced Data Feature Section"/>
	/// </object>
	/// </HTMLCODE>
	/// <summary>
    /// Class <see cref="EnhancedData"/> encapsulates the feature data for Enhanced Data section.
	/// </summary>
    [Serializable]
    public class EnhancedData : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Reference field whose int value selects an entry of the recordset bound in
        /// PopulateReferences; its referenced node is exposed as an EnhancedDataPortList further
        /// down.
        /// </summary>
        AcpRecRefField datProFeaturesPortListSelection_A42011;

	    /// <summary>
	    /// Boolean flag, created with true in both Init overloads.
	    /// </summary>
	    AcpField<bool> allowEnhancedDataToBeSentOnClassicDataChannel_42014;

	    /// <summary>
	    /// Range field whose bounds can be changed later through the internal Min, Max and Step
	    /// wrappers.
	    /// </summary>
	    AcpSimpleRangeField queueDwellTimerSec_42015;

	    /// <summary>
	    /// Boolean flag, created with false in both Init overloads; unlike the others it also gets
	    /// a visibility rule in SetConstraints.
	    /// </summary>
	    AcpField<bool> datProSendDataDurEmerHangtime_A43103;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor to be called while creating a new document.
        /// </summary>
        /// <param name="parent">A reference to the <see cref="DataProfiles"/> parent feature node.</param>
        public EnhancedData(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the deserialization constructor leaves them
            // to the base class.
            Init();
        }

        /// <summary>
        /// Constructor required for deserialization.
        /// </summary>
        /// <param name="info">Deserialization Info.</param>
        /// <param name="context">Deserialization Context.</param>
        protected EnhancedData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The Init() method definition that is defined in the parent class 
        /// is overridden in the generated subclass to instantiate and 
        /// initialize all the fields defined.
        /// </summary>
        public override void Init()
        {
            // The choice list holds one fixed entry, the disabled label paired with value 0; the
            // recordset of further choices is attached later by PopulateReferences.
            datProFeaturesPortListSelection_A42011 = new AcpRecRefField(this, "DatProFeaturesPortListSelection_A42011", AcgResources.ID_PORTLISTSELECTION, new string[]{ AcgResources.ID_DISABLED }, new int[]{ 0000 }, true, false);
            datProFeaturesPortListSelection_A42011.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
            // The four fields get orders 50, 51, 52 and 76, so the hangtime flag sorts last among
            // them; Init(param) repeats the same numbers and must stay in step.
            datProFeaturesPortListSelection_A42011.DataTransferOrder = 50;
            // Set on this field only, since it is the one reference field of the section.
            datProFeaturesPortListSelection_A42011.EvaluateRecRefs = true;
            allowEnhancedDataToBeSentOnClassicDataChannel_42014 = new AcpField<bool>(true, this, "AllowEnhancedDataToBeSentOnClassicDataChannel_42014", AcgResources.ID_ALLOWENHANCEDDATAONCLASSICDATACHANNEL);
            allowEnhancedDataToBeSentOnClassicDataChannel_42014.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
            allowEnhancedDataToBeSentOnClassicDataChannel_42014.DataTransferOrder = 51;
            // The starting value 15 lies inside the 5..120 range given after it.
            queueDwellTimerSec_42015 = new AcpSimpleRangeField(15, this, "QueueDwellTimerSec_42015", AcgResources.ID_ENHANCEDDATAQUEUEDWELLTIMERSEC, 5, 120);
            queueDwellTimerSec_42015.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
            queueDwellTimerSec_42015.DataTransferOrder = 52;
			// Turned off only for the timer, the one numeric field here.
			queueDwellTimerSec_42015.ShowHexValue = false;
            datProSendDataDurEmerHangtime_A43103 = new AcpField<bool>(false, this, "DatProSendDataDurEmerHangtime_A43103", AcgResources.ID_SENDDATADURINGEMERGENCYHANGTIME);
            datProSendDataDurEmerHangtime_A43103.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
            datProSendDataDurEmerHangtime_A43103.DataTransferOrder = 76;
            // Section identity is assigned after the fields. Id 10770 is the key DataProfiles uses
            // in this[10770] to find this section, so changing it would make that lookup fail.
            FeatureSectionName      = @"Enhanced Data";
            Id                      = 10770;
            UIName                  = AcgResources.ID_ENHANCEDDATA;
            DataTransferOrder       = 8;
        }

        #region "Init(param)"

        /// <summary>
        /// The Init(List(Of string)) method definition that is defined in the parent class
        /// is overridden in the generated subclass to instantiate and
        /// initialize the fields that are listed in the producerFields arraylist.
        /// </summary>
        /// <param name="producerFields">List of fields to be initialized.</param>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only during a drop with a non-null list. In every other case no
            // field is touched, but the section name, Id, UI name and order below are still set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
				// Matching is by exact, case-sensitive field name, the same string passed to each
				// constructor; a listed name that matches none of the four is ignored.
				if(producerFields.Contains("DatProFeaturesPortListSelection_A42011"))
				{
					// Rebuilt with the same arguments and settings as in Init(), so a dropped
					// field starts from the same defaults as a new one.
					this.datProFeaturesPortListSelection_A42011 = new AcpRecRefField(this, "DatProFeaturesPortListSelection_A42011", AcgResources.ID_PORTLISTSELECTION, new string[]{ AcgResources.ID_DISABLED }, new int[]{ 0000 }, true, false);
					this.datProFeaturesPortListSelection_A42011.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
					this.datProFeaturesPortListSelection_A42011.DataTransferOrder = 50;
					this.datProFeaturesPortListSelection_A42011.EvaluateRecRefs = true;
				}
				// A field not named in the list keeps whatever reference it held before this call.
				if(producerFields.Contains("AllowEnhancedDataToBeSentOnClassicDataChannel_42014"))
				{
					this.allowEnhancedDataToBeSentOnClassicDataChannel_42014 = new AcpField<bool>(true, this, "AllowEnhancedDataToBeSentOnClassicDataChannel_42014", AcgResources.ID_ALLOWENHANCEDDATAONCLASSICDATACHANNEL);
					this.allowEnhancedDataToBeSentOnClassicDataChannel_42014.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
					this.allowEnhancedDataToBeSentOnClassicDataChannel_42014.DataTransferOrder = 51;
				}
				// This rebuild passes the same 5..120 bounds as Init().
				if(producerFields.Contains("QueueDwellTimerSec_42015"))
				{
					// Starting value 15 here as well as in Init().
					this.queueDwellTimerSec_42015 = new AcpSimpleRangeField(15, this, "QueueDwellTimerSec_42015", AcgResources.ID_ENHANCEDDATAQUEUEDWELLTIMERSEC, 5, 120);
					this.queueDwellTimerSec_42015.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
					this.queueDwellTimerSec_42015.DataTransferOrder = 52;
					this.queueDwellTimerSec_42015.ShowHexValue = false;
				}
				// Same default false and order 76 as in Init().
				if(producerFields.Contains("DatProSendDataDurEmerHangtime_A43103"))
				{
					this.datProSendDataDurEmerHangtime_A43103 = new AcpField<bool>(false, this, "DatProSendDataDurEmerHangtime_A43103", AcgResources.ID_SENDDATADURINGEMERGENCYHANGTIME);
					this.datProSendDataDurEmerHangtime_A43103.DifferentiatedUserView = DifferentiatedUserViewType.Optional;
					this.datProSendDataDurEmerHangtime_A43103.DataTransferOrder = 76;
				}
            }
            // Same identity values as Init(); both overloads must agree so the parent's lookup by
            // 10770 works after either path.
            FeatureSectionName      = @"Enhanced Data";
            Id                      = 10770;
            UIName                  = AcgResources.ID_ENHANCEDDATA;
            DataTransferOrder       = 8;
        }

        #endregion // Init(param)

        /// <summary>
        /// Binds the port-list reference to feature 4148. When the parent recordset or its document
        /// is missing, GetFeature returns null and that null is what gets passed on.
        /// </summary>
        public override void PopulateReferences()
        {
            // Reads the field directly, so it must already exist through Init() or a drop or
            // deserialization that produced it.
            datProFeaturesPortListSelection_A42011.SetRecset(this.GetFeature(4148));
		}

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rules from DataProfilesConstraints rather than fixed values. The port list
        /// follows the trunking-type rule, the classic-channel flag and the timer share one
        /// enhanced-data rule, and the hangtime flag has separate applicability and visibility
        /// rules.
        /// </summary>
        public override void SetConstraints()
        {
            datProFeaturesPortListSelection_A42011.IsApplicable                                 = DataProfilesConstraints.conTrkSysTypeIsTrunking;
		    allowEnhancedDataToBeSentOnClassicDataChannel_42014.IsApplicable                    = DataProfilesConstraints.conEnhancedDataApplicable;
		    queueDwellTimerSec_42015.IsApplicable                                               = DataProfilesConstraints.conEnhancedDataApplicable;
		    datProSendDataDurEmerHangtime_A43103.IsApplicable                                   = DataProfilesConstraints.conSendDataDurEmerHangtimeIsApplicable;
		    datProSendDataDurEmerHangtime_A43103.IsVisible                                      = DataProfilesConstraints.conSendDataDurEmerHangtimeIsVisible;
        }

        /// <summary>
        /// Builds two levels of dependency. The parent's data profile type field gets all four
        /// fields as dependents, and the port-list selection gets the other three. A field is
        /// therefore tied both to the profile type and to the chosen port list.
        /// </summary>
        public override void SetupDependencies()
        {
            // The cast yields null if Parent is not a DataProfiles, so this method needs a
            // DataProfiles parent whose General section already exists.
            var parent              = Parent as DataProfiles;
            parent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(datProFeaturesPortListSelection_A42011);
		    parent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(allowEnhancedDataToBeSentOnClassicDataChannel_42014);
		    // Registered after the profile-type link for the same field; the three later fields
		    // repeat this pattern of profile type first, then port list.
		    datProFeaturesPortListSelection_A42011.AddDependentObject(allowEnhancedDataToBeSentOnClassicDataChannel_42014);
		    parent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(queueDwellTimerSec_42015);
		    datProFeaturesPortListSelection_A42011.AddDependentObject(queueDwellTimerSec_42015);
		    parent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(datProSendDataDurEmerHangtime_A43103);
		    datProFeaturesPortListSelection_A42011.AddDependentObject(datProSendDataDurEmerHangtime_A43103);
        }

        #endregion

        #region Properties

	    /// <summary>
	    /// This will provide the an object of type
	    /// <see cref="AcpRecRefField"/> which will
	    /// contain the feature node reference based on the index into reference.
	    /// </summary>
	    public Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList.EnhancedDataPortList EnhancedDataPortListForDatProFeaturesPortListSelection_A42011
	    {
	        // Returns null when the field references no node or references a node of another type,
	        // since the cast uses as.
	        get
	        {
	            // The node comes from the recordset attached in PopulateReferences, so before that
	            // call there may be nothing to return.
	            return (datProFeaturesPortListSelection_A42011.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList.EnhancedDataPortList);
	        }
        }

	    /// <summary>
		/// Indicates whether any field has diffs
		/// </summary>
		public bool HasDiffs => _HasDiffs;

        #region "Field Properties"

		/// <summary>
		/// Raw int stored by the reference field; the UIValue property below gives its string form.
		/// </summary>
		public int DatProFeaturesPortListSelection_A42011Value
		{
			get { return datProFeaturesPortListSelection_A42011.Value; }
			set { datProFeaturesPortListSelection_A42011.Value = value; }
		}
	    public string DatProFeaturesPortListSelection_A42011_UIValue
	    {
	        get { return datProFeaturesPortListSelection_A42011.UIValue; }
	        set { datProFeaturesPortListSelection_A42011.UIValue = value; }
	    }
	    public AcpRecRefField DatProFeaturesPortListSelection_A42011 => datProFeaturesPortListSelection_A42011;

	    public bool DatProFeaturesPortListSelection_A42011_Applicable
		{
			get { return datProFeaturesPortListSelection_A42011.Applicable; }
			set { datProFeaturesPortListSelection_A42011.Applicable = value; }
		}
        
        public bool DatProFeaturesPortListSelection_A42011_Valid
		{
			get { return datProFeaturesPortListSelection_A42011.Valid; }
			set { datProFeaturesPortListSelection_A42011.Valid = value; }
		}

		public bool DatProFeaturesPortListSelection_A42011_Visible
		{
			get { return datProFeaturesPortListSelection_A42011.Visible; }
			set { datProFeaturesPortListSelection_A42011.Visible = value; }
		}

		public bool DatProFeaturesPortListSelection_A42011_Editable
		{
			get { return datProFeaturesPortListSelection_A42011.Editable; }
			set { datProFeaturesPortListSelection_A42011.Editable = value; }
		}
        /// <summary>
        /// Internal, like the hidden flags below, so only code in this assembly can reach them.
        /// </summary>
        internal string DatProFeaturesPortListSelection_A42011_UILabel => datProFeaturesPortListSelection_A42011.UIName;

	    internal bool DatProFeaturesPortListSelection_A42011_HiddenStatic
		{
			get { return datProFeaturesPortListSelection_A42011.HiddenStatic; }
			set { datProFeaturesPortListSelection_A42011.HiddenStatic = value; }
		}

		internal bool DatProFeaturesPortListSelection_A42011_HiddenDynamic
		{
			get { return datProFeaturesPortListSelection_A42011.HiddenDynamic; }
			set { datProFeaturesPortListSelection_A42011.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the field's own diff flag; HasDiffs above reports the section's flag instead.
		/// </summary>
		public bool DatProFeaturesPortListSelection_A42011_HasDiffs => datProFeaturesPortListSelection_A42011._HasDiffs;

	    public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014Value
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Value; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Value = value; }
		}
        public AcpField<bool> AllowEnhancedDataToBeSentOnClassicDataChannel_42014 => allowEnhancedDataToBeSentOnClassicDataChannel_42014;

        /// <summary>
        /// For this boolean field the UI value is the stored Value itself, so it and the Value
        /// property read and write the same data.
        /// </summary>
        public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_UIValue
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Value; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Value = value; }
		}

		public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_Applicable
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Applicable; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Applicable = value; }
		}
        
        public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_Valid
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Valid; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Valid = value; }
		}

		public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_Visible
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Visible; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Visible = value; }
		}

		public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_Editable
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.Editable; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.Editable = value; }
		}
        internal string AllowEnhancedDataToBeSentOnClassicDataChannel_42014_UILabel => allowEnhancedDataToBeSentOnClassicDataChannel_42014.UIName;

	    internal bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_HiddenStatic
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.HiddenStatic; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.HiddenStatic = value; }
		}

		internal bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_HiddenDynamic
		{
			get { return allowEnhancedDataToBeSentOnClassicDataChannel_42014.HiddenDynamic; }
			set { allowEnhancedDataToBeSentOnClassicDataChannel_42014.HiddenDynamic = value; }
		}

		public bool AllowEnhancedDataToBeSentOnClassicDataChannel_42014_HasDiffs => allowEnhancedDataToBeSentOnClassicDataChannel_42014._HasDiffs;

		public int QueueDwellTimerSec_42015Value
		{
			get { return queueDwellTimerSec_42015.Value; }
			set { queueDwellTimerSec_42015.Value = value; }
		}
        public AcpSimpleRangeField QueueDwellTimerSec_42015 => queueDwellTimerSec_42015;

	    public string QueueDwellTimerSec_42015_UIValue
	    {
	        get { return queueDwellTimerSec_42015.UIValue; }
	        set { queueDwellTimerSec_42015.UIValue = value; }
	    }

        /// <summary>
        /// Writing Min or Max here changes the bounds set to 5 and 120 in Init.
        /// </summary>
        internal int QueueDwellTimerSec_42015Min
		{
			get { return queueDwellTimerSec_42015.Min; }
			set { queueDwellTimerSec_42015.Min = value; }
		}

		internal int QueueDwellTimerSec_42015Max
		{
			get { return queueDwellTimerSec_42015.Max; }
			set { queueDwellTimerSec_42015.Max = value; }
		}

		/// <summary>
		/// Exposes the field's StepSize, which neither Init overload sets.
		/// </summary>
		internal int QueueDwellTimerSec_42015Step
		{
			get { return queueDwellTimerSec_42015.StepSize; }
			set { queueDwellTimerSec_42015.StepSize = value; }
		}
		public bool QueueDwellTimerSec_42015_Applicable
		{
			get { return queueDwellTimerSec_42015.Applicable; }
			set { queueDwellTimerSec_42015.Applicable = value; }
		}
        
        public bool QueueDwellTimerSec_42015_Valid
		{
			get { return queueDwellTimerSec_42015.Valid; }
			set { queueDwellTimerSec_42015.Valid = value; }
		}

		public bool QueueDwellTimerSec_42015_Visible
		{
			get { return queueDwellTimerSec_42015.Visible; }
			set { queueDwellTimerSec_42015.Visible = value; }
		}

		public bool QueueDwellTimerSec_42015_Editable
		{
			get { return queueDwellTimerSec_42015.Editable; }
			set { queueDwellTimerSec_42015.Editable = value; }
		}
        internal string QueueDwellTimerSec_42015_UILabel => queueDwellTimerSec_42015.UIName;

	    internal bool QueueDwellTimerSec_42015_HiddenStatic
		{
			get { return queueDwellTimerSec_42015.HiddenStatic; }
			set { queueDwellTimerSec_42015.HiddenStatic = value; }
		}

		internal bool QueueDwellTimerSec_42015_HiddenDynamic
		{
			get { return queueDwellTimerSec_42015.HiddenDynamic; }
			set { queueDwellTimerSec_42015.HiddenDynamic = value; }
		}

		public bool QueueDwellTimerSec_42015_HasDiffs => queueDwellTimerSec_42015._HasDiffs;

	    public bool DatProSendDataDurEmerHangtime_A43103Value
		{
			get { return datProSendDataDurEmerHangtime_A43103.Value; }
			set { datProSendDataDurEmerHangtime_A43103.Value = value; }
		}
        public AcpField<bool> DatProSendDataDurEmerHangtime_A43103 => datProSendDataDurEmerHangtime_A43103;

        /// <summary>
        /// Like the other boolean field, the UI value reads and writes Value directly, with no
        /// string conversion.
        /// </summary>
        public bool DatProSendDataDurEmerHangtime_A43103_UIValue
		{
			get { return datProSendDataDurEmerHangtime_A43103.Value; }
			set { datProSendDataDurEmerHangtime_A43103.Value = value; }
		}

		public bool DatProSendDataDurEmerHangtime_A43103_Applicable
		{
			get { return datProSendDataDurEmerHangtime_A43103.Applicable; }
			set { datProSendDataDurEmerHangtime_A43103.Applicable = value; }
		}
        
        public bool DatProSendDataDurEmerHangtime_A43103_Valid
		{
			get { return datProSendDataDurEmerHangtime_A43103.Valid; }
			set { datProSendDataDurEmerHangtime_A43103.Valid = value; }
		}

		public bool DatProSendDataDurEmerHangtime_A43103_Visible
		{
			get { return datProSendDataDurEmerHangtime_A43103.Visible; }
			set { datProSendDataDurEmerHangtime_A43103.Visible = value; }
		}

		public bool DatProSendDataDurEmerHangtime_A43103_Editable
		{
			get { return datProSendDataDurEmerHangtime_A43103.Editable; }
			set { datProSendDataDurEmerHangtime_A43103.Editable = value; }
		}
        internal string DatProSendDataDurEmerHangtime_A43103_UILabel => datProSendDataDurEmerHangtime_A43103.UIName;

	    internal bool DatProSendDataDurEmerHangtime_A43103_HiddenStatic
		{
			get { return datProSendDataDurEmerHangtime_A43103.HiddenStatic; }
			set { datProSendDataDurEmerHangtime_A43103.HiddenStatic = value; }
		}

		internal bool DatProSendDataDurEmerHangtime_A43103_HiddenDynamic
		{
			get { return datProSendDataDurEmerHangtime_A43103.HiddenDynamic; }
			set { datProSendDataDurEmerHangtime_A43103.HiddenDynamic = value; }
		}

		public bool DatProSendDataDurEmerHangtime_A43103_HasDiffs => datProSendDataDurEmerHangtime_A43103._HasDiffs;

	    #endregion

        #endregion

        #region "GetFeature()"

        // *********************************************************************
        /// <summary>
        /// Helper method to get the specified feature node.
        /// </summary>
        /// <param name="id">The ID of the feature node to retrieve.</param>
        /// <returns>Retrieved feature node.</returns>
        // *********************************************************************
        IAcpRecordset GetFeature(int id)
        {
            // Stays null unless both the parent recordset and its containing document exist.
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Looks the feature up by id in the containing document; for this section the only
                // caller passes 4148.
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        #endregion
    }

    #endregion
}
