/*
 * Holds the three settings of a home-mode section as framework fields: an on/off switch, a zone
 * reference, and a channel number from 1 to 625. Each field is exposed through pass-through
 * properties. Init builds the fields, PopulateReferences binds the zone field to a recordset
 * fetched from the containing document, SetConstraints attaches validity and applicability rules,
 * and SetupDependencies chains change notifications. That chain runs from the radio-wide NFPA flag
 * to the switch, then the zone, then the channel. PopulateReferences, SetConstraints and
 * SetupDependencies all dereference the fields, so one of the Init overloads must have created
 * them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
using Features.Converters;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    using SeldeTro;
    using AcpBusinessLayer;
    using Features;




    /// <summary>
    /// Marked serializable, and paired with the protected SerializationInfo constructor so that the
    /// base class can restore the section without running Init.
    /// </summary>
    [Serializable]


    public class HomeMode : FeatureSection
    {
        #region Fields

        /// <summary>
        /// On/off switch for the section; both Init paths create it with a starting value of false.
        /// </summary>
        private AcpField<bool> radErgoWideHomeModeHomeModeSelection_A8202;
        /// <summary>
        /// Zone reference field; the recordset it points into is supplied later by
        /// PopulateReferences, not at construction.
        /// </summary>
        private AcpRecRefField radErgoWideHomeModeZone_A9691;
        /// <summary>
        /// Channel number, created with a start value of 1 and bounds 1 to 625 in steps of 1, using
        /// the text-box/spinner pack-and-unpack helper.
        /// </summary>
        private AcpRangeField<int, string> homeModeChannel;


        #endregion Fields



        #region Methods

        #region Constructor


        /// <summary>
        /// Calls Init straight away, so all three fields exist before any other lifecycle method
        /// touches them.
        /// </summary>
        public HomeMode(FeatureNode parent) : base(parent)
        {
            Init();
        }
        /// <summary>
        /// Unlike the public constructor, this one does not call Init, so the fields are not
        /// rebuilt or reset to their defaults here.
        /// </summary>
        protected HomeMode(System.Runtime.Serialization.SerializationInfo info,
              System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion Constructor


        #region Methods

        #region Init Methods

		public override void Init()
        {
        
                      

                     
            // Builds every field unconditionally, discarding any previous field objects and their
            // values.
            this.radErgoWideHomeModeHomeModeSelection_A8202 = new AcpField<bool>(false, this, "RadErgoWideHomeModeHomeModeSelection_A8202", CommonResources.AcgResources.ID_HOMEMODE);
            this.radErgoWideHomeModeHomeModeSelection_A8202.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
            // The transfer orders 1, 2 and 3 put the switch first, the zone second and the channel
            // third within this section.
            this.radErgoWideHomeModeHomeModeSelection_A8202.DataTransferOrder = 1;
            this.radErgoWideHomeModeZone_A9691 = new AcpRecRefField(this, "RadErgoWideHomeModeZone_A9691", CommonResources.AcgResources.ID_ZONE, new string[] {CommonResources.AcgResources.ID_SELECTED}, new int[] {0}, true, true);
            this.radErgoWideHomeModeZone_A9691.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
            this.radErgoWideHomeModeZone_A9691.DataTransferOrder = 2;
            // Arguments are start value 1, the converter, owner, field name, label, minimum 1,
            // maximum 625 and step 1, so a fresh field reads 1.
            this.homeModeChannel = new AcpRangeField<int, string>(1, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "HomeModeChannel", CommonResources.AcgResources.ID_CHANNEL, 1, 625, 1);
            this.homeModeChannel.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
            this.homeModeChannel.DataTransferOrder = 3;
            // Hex display is switched off for the channel.
            this.homeModeChannel.ShowHexValue = false;
            // Section metadata is set the same way by both Init overloads, so either one leaves
            // the section with id 10076 and transfer order 1.
            base.FeatureSectionName = "Home Mode";
            base.Id = 10076;
            base.UIName = CommonResources.AcgResources.ID_HOMEMODE;
            base.DataTransferOrder = 1;
       }
        
            /// <summary>
            /// Selective rebuild: fields are recreated only when a drop operation is in progress
            /// and the list is non-null, and then only those whose names appear in it. For example,
            /// a list holding just "HomeModeChannel" resets the channel to 1 while the switch and
            /// zone keep their existing objects and values. With no drop operation or a null list,
            /// no field is touched, but the section metadata below is still set.
            /// </summary>
            public override void Init(List<string> producerFields)
            {


                if(AppInfoManager.DropOperation && producerFields != null)
                {
                
                        // List<string>.Contains compares strings exactly and case-sensitively, so
                        // these literals must match the names passed to the field constructors
                        // character for character.
                        if(producerFields.Contains("RadErgoWideHomeModeHomeModeSelection_A8202"))
                        {
                        
                                      
                             this.radErgoWideHomeModeHomeModeSelection_A8202 = new AcpField<bool>(false, this, "RadErgoWideHomeModeHomeModeSelection_A8202", CommonResources.AcgResources.ID_HOMEMODE);
                            this.radErgoWideHomeModeHomeModeSelection_A8202.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
                            this.radErgoWideHomeModeHomeModeSelection_A8202.DataTransferOrder = 1;
                        }
                        
                        if(producerFields.Contains("RadErgoWideHomeModeZone_A9691"))
                        {
                        
                                  this.radErgoWideHomeModeZone_A9691 = new AcpRecRefField(this, "RadErgoWideHomeModeZone_A9691", CommonResources.AcgResources.ID_ZONE, new string[] {CommonResources.AcgResources.ID_SELECTED}, new int[] {0}, true, true);
                            this.radErgoWideHomeModeZone_A9691.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
                            this.radErgoWideHomeModeZone_A9691.DataTransferOrder = 2;
                        }
                        
                        if(producerFields.Contains("HomeModeChannel"))
                        {
                        
                                    
                             // The channel field rebuilt on the drop path starts at 1 like the
                             // other, with the same minimum, maximum and step.
                             this.homeModeChannel = new AcpRangeField<int, string>(1, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "HomeModeChannel", CommonResources.AcgResources.ID_CHANNEL, 1, 625, 1);
                            this.homeModeChannel.DifferentiatedUserView = DifferentiatedUserViewType.Complete;
                            this.homeModeChannel.DataTransferOrder = 3;
                            this.homeModeChannel.ShowHexValue = false;
                        }
                        
                }          
                // Runs whether or not any field was rebuilt above.
                base.FeatureSectionName = "Home Mode";
                base.Id = 10076;
                base.UIName = CommonResources.AcgResources.ID_HOMEMODE;
                base.DataTransferOrder = 1;
      
       }
        #endregion Init Methods



        public override void PopulateReferences()
        {
                    
            // Feature id 2051 is looked up through the container document. When the parent
            // recordset or its document is missing, GetFeature yields null and that null is handed
            // to SetRecset.
            this.radErgoWideHomeModeZone_A9691.SetRecset(GetFeature(2051));
                    }

        /// <summary>
        /// Nothing is released here, so the zone field keeps whatever recordset PopulateReferences
        /// gave it.
        /// </summary>
        public override void DropReferences()
        {
            
                }

        public override void SetConstraints()
        {

            // Only delegate references from RadioErgonomicsWideConstraints are assigned here; none
            // of the rules is evaluated at this point.
            this.RadErgoWideHomeModeHomeModeSelection_A8202.IsValid = RadioErgonomicsWideConstraints.ConRadWideHomeModSelIsValid;
            this.radErgoWideHomeModeZone_A9691.IsApplicable = RadioErgonomicsWideConstraints.ConRadWideHomeModSelIsEnabled;
            this.radErgoWideHomeModeZone_A9691.IsIndexValid = RadioErgonomicsWideConstraints.ConZoneReferencedIsNormalOrDynamicOneBased;
            // The channel gets its own applicability rule, separate from the one used for the
            // zone.
            this.homeModeChannel.IsApplicable = RadioErgonomicsWideConstraints.ConRadWideHomeModSelIsEnabledAndNonDynamicZone;
            this.homeModeChannel.IsValid = RadioErgonomicsWideConstraints.ConRadWideHomeModSelChannelIsValid;

                    }

        public override void SetupDependencies()
        {
            // The zone is registered as a dependent of the switch, and the channel as a dependent
            // of the zone, so a change to either field causes the field after it to be re-evaluated.
            this.radErgoWideHomeModeHomeModeSelection_A8202.AddDependentObject(this.radErgoWideHomeModeZone_A9691);
            this.radErgoWideHomeModeZone_A9691.AddDependentObject(this.homeModeChannel);
                      

             // RefRadioWide is resolved afresh on this access. If that lookup does not produce a
             // RadioWide instance, the property returns null and this member access cannot
             // proceed.
             this.RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(this.RadErgoWideHomeModeHomeModeSelection_A8202);
        }

        #endregion Init

        #region Private Methods
        /// <summary>
        /// Guards both links of the chain and returns null instead of throwing when either the
        /// parent recordset or its container document is absent.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {

            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }
        #endregion

        #endregion Methods


		

        #region Property Accessors


		
		        /// <summary>
		        /// Uses an as-cast, so the result is null whenever the referenced node is missing
		        /// or is not a ZoneChannelAssignment.
		        /// </summary>
		        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForRadErgoWideHomeModeZone_A9691
        {
            get { return this.radErgoWideHomeModeZone_A9691.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment; }
        }
		
		        public RadioWide.RadioWide RefRadioWide
        {
            // Queries FeatureManager for feature id 2045 on every read and takes the first element
            // of the result, cast with as.
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

        #region HasDiffs
        

        /// <summary>
        /// Section-level flag read from the inherited _HasDiffs; each field also has its own
        /// _HasDiffs accessor further down.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }


		#region RadErgoWideHomeModeHomeModeSelection_A8202
        /// <summary>
		/// Home Mode
        /// </summary>
		
		
		
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202Value
        {
            // Straight pass-through to the field value; this class adds no range or validity check
            // on write.
            get { return radErgoWideHomeModeHomeModeSelection_A8202.Value; }
            set { radErgoWideHomeModeHomeModeSelection_A8202.Value = value; }
        }
		

        public AcpField<Boolean> RadErgoWideHomeModeHomeModeSelection_A8202
        {
            get { return radErgoWideHomeModeHomeModeSelection_A8202; }
        }

        /// <summary>
        /// For the switch, the UI value and the stored value are the same bool, reached here
        /// through the public field property.
        /// </summary>
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_UIValue
        {
            get { return RadErgoWideHomeModeHomeModeSelection_A8202.Value; }
            set { RadErgoWideHomeModeHomeModeSelection_A8202.Value = value; }
        }
        
		
        /// <summary>
        /// These four flag accessors write directly into the field, so setting one from outside
        /// overrides whatever the framework last computed for it.
        /// </summary>
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_Applicable
        {
			get { return radErgoWideHomeModeHomeModeSelection_A8202.Applicable; }
            set { radErgoWideHomeModeHomeModeSelection_A8202.Applicable = value; }
			

        }
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_Valid
        {
			get { return radErgoWideHomeModeHomeModeSelection_A8202.Valid; }
            set { radErgoWideHomeModeHomeModeSelection_A8202.Valid = value; }
			

        }
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_Visible
        {
			get { return radErgoWideHomeModeHomeModeSelection_A8202.Visible; }
            set { radErgoWideHomeModeHomeModeSelection_A8202.Visible = value; }
			

        }
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_Editable
        {
			get { return radErgoWideHomeModeHomeModeSelection_A8202.Editable; }
            set { radErgoWideHomeModeHomeModeSelection_A8202.Editable = value; }
			

        }
        
        /// <summary>
        /// The label is the UIName the field was given at construction.
        /// </summary>
        internal string RadErgoWideHomeModeHomeModeSelection_A8202_UILabel
        {
            get { return radErgoWideHomeModeHomeModeSelection_A8202.UIName; }
        }
        /// <summary>
        /// Static and dynamic hiding are stored as two separate flags on the field.
        /// </summary>
        internal Boolean RadErgoWideHomeModeHomeModeSelection_A8202_HiddenStatic
        {
             get { return radErgoWideHomeModeHomeModeSelection_A8202.HiddenStatic; }
             set { radErgoWideHomeModeHomeModeSelection_A8202.HiddenStatic = value; }
        }
        
        internal Boolean RadErgoWideHomeModeHomeModeSelection_A8202_HiddenDynamic
        {
             get { return radErgoWideHomeModeHomeModeSelection_A8202.HiddenDynamic; }
             set { radErgoWideHomeModeHomeModeSelection_A8202.HiddenDynamic = value; }
        }
        public Boolean RadErgoWideHomeModeHomeModeSelection_A8202_HasDiffs
        {
            get { return this.RadErgoWideHomeModeHomeModeSelection_A8202._HasDiffs; }
        }
		#endregion
		


		#region RadErgoWideHomeModeZone_A9691
        /// <summary>
		/// Zone
        /// </summary>
		
		
		
        public int RadErgoWideHomeModeZone_A9691Value
        {
            // Integer value held by the zone reference field.
            get { return radErgoWideHomeModeZone_A9691.Value; }
            set { radErgoWideHomeModeZone_A9691.Value = value; }
        }
		

        public AcpRecRefField RadErgoWideHomeModeZone_A9691
        {
            get { return radErgoWideHomeModeZone_A9691; }
        }

        /// <summary>
        /// String form of the zone reference, kept separate from the integer value above.
        /// </summary>
        public String RadErgoWideHomeModeZone_A9691_UIValue
        {
            get { return radErgoWideHomeModeZone_A9691.UIValue; }
            set { radErgoWideHomeModeZone_A9691.UIValue = value; }
        }
        
		
        public Boolean RadErgoWideHomeModeZone_A9691_Applicable
        {
			get { return radErgoWideHomeModeZone_A9691.Applicable; }
            set { radErgoWideHomeModeZone_A9691.Applicable = value; }
			

        }
        public Boolean RadErgoWideHomeModeZone_A9691_Valid
        {
			get { return radErgoWideHomeModeZone_A9691.Valid; }
            set { radErgoWideHomeModeZone_A9691.Valid = value; }
			

        }
        public Boolean RadErgoWideHomeModeZone_A9691_Visible
        {
			get { return radErgoWideHomeModeZone_A9691.Visible; }
            set { radErgoWideHomeModeZone_A9691.Visible = value; }
			

        }
        public Boolean RadErgoWideHomeModeZone_A9691_Editable
        {
			get { return radErgoWideHomeModeZone_A9691.Editable; }
            set { radErgoWideHomeModeZone_A9691.Editable = value; }
			

        }
        
        internal string RadErgoWideHomeModeZone_A9691_UILabel
        {
            get { return radErgoWideHomeModeZone_A9691.UIName; }
        }
        internal Boolean RadErgoWideHomeModeZone_A9691_HiddenStatic
        {
             get { return radErgoWideHomeModeZone_A9691.HiddenStatic; }
             set { radErgoWideHomeModeZone_A9691.HiddenStatic = value; }
        }
        
        internal Boolean RadErgoWideHomeModeZone_A9691_HiddenDynamic
        {
             get { return radErgoWideHomeModeZone_A9691.HiddenDynamic; }
             set { radErgoWideHomeModeZone_A9691.HiddenDynamic = value; }
        }
        public Boolean RadErgoWideHomeModeZone_A9691_HasDiffs
        {
            get { return this.RadErgoWideHomeModeZone_A9691._HasDiffs; }
        }
		#endregion
		


		#region HomeModeChannel
        /// <summary>
		/// Channel
        /// </summary>
		
		
		
        public int HomeModeChannelValue
        {
            // Integer channel value; bounds are held by the field, not enforced in this accessor.
            get { return homeModeChannel.Value; }
            set { homeModeChannel.Value = value; }
        }
		

        public AcpRangeField<int, string> HomeModeChannel
        {
           get { return homeModeChannel; }
        }

        /// <summary>
        /// String counterpart of the channel value, read and written through the public field
        /// property.
        /// </summary>
        public String HomeModeChannel_UIValue
        {
            get { return HomeModeChannel.UIValue; }
            set { HomeModeChannel.UIValue = value; }
        }
        
		/// <summary>
		/// Min, Max and Step can be changed at run time through these internal setters; any later
		/// rebuild by Init restores 1, 625 and 1.
		/// </summary>
		internal Int32 HomeModeChannelMin
        {
            get { return homeModeChannel.Min; }
            set { homeModeChannel.Min = value; }
        }

        internal Int32 HomeModeChannelMax
        {
            get { return homeModeChannel.Max; }
            set { homeModeChannel.Max = value; }
        }
        
        internal Int32 HomeModeChannelStep
        {
            get { return homeModeChannel.StepSize; }
            set { homeModeChannel.StepSize = value; }
        }
		
		
        /// <summary>
        /// Applicability here is whatever the constraint assigned in SetConstraints last produced,
        /// unless a caller overwrites it through this setter.
        /// </summary>
        public Boolean HomeModeChannel_Applicable
        {
			get { return homeModeChannel.Applicable; }
            set { homeModeChannel.Applicable = value; }
			

        }
        public Boolean HomeModeChannel_Valid
        {
			get { return homeModeChannel.Valid; }
            set { homeModeChannel.Valid = value; }
			

        }
        public Boolean HomeModeChannel_Visible
        {
			get { return homeModeChannel.Visible; }
            set { homeModeChannel.Visible = value; }
			

        }
        public Boolean HomeModeChannel_Editable
        {
			get { return homeModeChannel.Editable; }
            set { homeModeChannel.Editable = value; }
			

        }
        
        internal string HomeModeChannel_UILabel
        {
            get { return homeModeChannel.UIName; }
        }
        internal Boolean HomeModeChannel_HiddenStatic
        {
             get { return homeModeChannel.HiddenStatic; }
             set { homeModeChannel.HiddenStatic = value; }
        }
        
        internal Boolean HomeModeChannel_HiddenDynamic
        {
             get { return homeModeChannel.HiddenDynamic; }
             set { homeModeChannel.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field difference flag, read from the channel field's own _HasDiffs rather than the
        /// section's.
        /// </summary>
        public Boolean HomeModeChannel_HasDiffs
        {
            get { return this.HomeModeChannel._HasDiffs; }
        }
		#endregion
		

        #endregion
        #endregion Property Accessors

    }
}
