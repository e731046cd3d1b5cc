/*
 * Sets up the Personnel Accountability list as a recordset and a section that holds one reference
 * field, which points into the recordset with id 4008. The recordset has fixed limits: at least 1
 * record, at most 5000 unless the instance overrides it, and an unbounded pool. New records come
 * from CreateDefaultRecord. The section's Init builds the field, PopulateReferences connects it to
 * its target recordset through the parent recordset's container document, and SetConstraints
 * attaches an index check; the accessors all forward to the field. PopulateReferences and
 * SetConstraints use the field without a null check, so an Init overload must create it first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
    [Serializable]
    public class PerAccListTableInnerRecset : Recordset
    {
        /// <summary>
        /// Per-instance override for Max, where -1 means use the shared _Max; for example, Max
        /// returns 5000 until Max = 200 is set, and then returns 200.
        /// </summary>
        public int _DynMax = -1;

        /// <summary>
        /// Both constructors call this so new and deserialized recordsets get the same settings; it
        /// runs after the base constructor, so a deserialized recordset starts with no Max
        /// override.
        /// </summary>
        internal void SetValues()
        {
         
			
			_DynMax = -1;
            
			
			SingleInstance = false;
			UIName = CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLIST;
			KeySeed = CommonResources.AcgResources.ID_ALERT;
			DataTransferOrder = 77;
			
        }


        #region Constructors
        public PerAccListTableInnerRecset() : base(CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLIST,true,false,CommonResources.AcgResources.ID_ALERT) 
        {
            
			SetValues();
        }

        public PerAccListTableInnerRecset(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // The base deserializing constructor has already received info by this point; this
            // check only stops SetValues from running when info is null.
            if (info == null) throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            
			SetValues();
		}
        #endregion

        #region Pool
		/// <summary>
		/// Static, so it is shared by every instance of this recordset.
		/// </summary>
		public static int _MaxPool = Int32.MaxValue;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        #endregion

        #region Max/Min

		/// <summary>
		/// Static default limit, used by every instance whose _DynMax is still -1.
		/// </summary>
		public static int _Max = 5000;
        public override int Max
        {
            get { return _DynMax == -1 ? _Max : _DynMax;}
            set { _DynMax = value; }
        }

        public static int _Min = 1;
        public override int Min
        {
            get { return _Min; }
        }
        #endregion

        #region Default Record Count

        /// <summary>
        /// Static and never assigned here, so it starts at 0; the instance setter writes the shared
        /// value, so setting it on one recordset changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }
        #endregion

        #region Check for differences
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        #region Create Record / serialization
        /// <summary>
        /// Factory the recordset uses to create its records; each new record is tied back to this
        /// recordset.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new PerAccListTableInner(this);
        }
        #endregion
    }

    [Serializable]
    public class PerAccListTableInnerSection : FeatureSection
    {
        #region Init()	

        /// <summary>
        /// Null until one of the Init overloads creates it.
        /// </summary>
        AcpRecRefField radioErgoConfigACReference_A42911;

        public PerAccListTableInnerSection(FeatureNode parent) : base(parent) 
        {
            Init();
        }

        protected PerAccListTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {
        }

        /// <summary>
        /// Builds the reference field with one label string paired with the value 0 in the parallel
        /// arrays, then sets the section's name, id, UI name and transfer order.
        /// </summary>
        public override void Init()
        {
        
			
            radioErgoConfigACReference_A42911 = new AcpRecRefField(this, "RadioErgoConfigACReference_A42911", CommonResources.AcgResources.ID_ACLISTSELECTION, new string[]{CommonResources.AcgResources.ID_DISABLED}, new int[] { 0 });
            radioErgoConfigACReference_A42911.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.COMPARATOR;
            radioErgoConfigACReference_A42911.DataTransferOrder = 12;
            
			FeatureSectionName = "Personnel Accountability List";
			Id = 10814;
			UIName = CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLIST;
			DataTransferOrder = 1;
			
        }

        /// <summary>
        /// Rebuilds the field only when a drop operation is active and the caller lists this
        /// field's name; for a null list or a list without the name, the existing field is left
        /// alone. The section properties are set in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {


                    if (producerFields.Contains("RadioErgoConfigACReference_A42911"))
                    {
                        radioErgoConfigACReference_A42911 = new AcpRecRefField(this, "RadioErgoConfigACReference_A42911", CommonResources.AcgResources.ID_ACLISTSELECTION, new string[]{CommonResources.AcgResources.ID_DISABLED}, new int[] { 0 });
                        radioErgoConfigACReference_A42911.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.COMPARATOR;
                        radioErgoConfigACReference_A42911.DataTransferOrder = 12;
                    }
                }


			}
			FeatureSectionName = "Personnel Accountability List";
			Id = 10814;
			UIName = CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLIST;
			DataTransferOrder = 1;
        }
        #endregion

        /// <summary>
        /// The lookup can return null when there is no parent recordset or container document, and
        /// that null is passed straight to SetRecset.
        /// </summary>
        public override void PopulateReferences()
        {
			radioErgoConfigACReference_A42911.SetRecset(GetFeature(4008));
        }

        public override void DropReferences()
        {
			
        }

        public override void SetConstraints()
        {
            // Hands the field a validity check from PersonnelAccountabilityConstraints instead of
            // calling it here.
            radioErgoConfigACReference_A42911.IsIndexValid = PersonnelAccountabilityConstraints.ConACListSelectionIsIndex;
        }

		public override void SetupDependencies()
        {
        }
		/// <summary>
		/// Returns null if the field references nothing or references a node that is not an
		/// ActionConsolidation, because of the as-cast.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForRadioErgoConfigACReference_A42911
        {
            get { return radioErgoConfigACReference_A42911.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation; }
        }

        #region Check for differences
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        #region Public Accessors
        public int RadioErgoConfigACReference_A42911Value
        { 
            get { return radioErgoConfigACReference_A42911.Value; }
            set { radioErgoConfigACReference_A42911.Value = value; }
        }

        public string RadioErgoConfigACReference_A42911_UIValue
        { 
            get { return radioErgoConfigACReference_A42911.UIValue; }
            set { radioErgoConfigACReference_A42911.UIValue = value; }
        }

        /// <summary>
        /// Exposes the field itself, for callers that need more than the forwarded value, flags and
        /// label.
        /// </summary>
        public AcpRecRefField RadioErgoConfigACReference_A42911
        {
            get { return radioErgoConfigACReference_A42911; }
        }

        public bool RadioErgoConfigACReference_A42911_Applicable
        {
            get { return radioErgoConfigACReference_A42911.Applicable; }
            set { radioErgoConfigACReference_A42911.Applicable = value; }
        }

        public bool RadioErgoConfigACReference_A42911_Valid
        {
            get { return radioErgoConfigACReference_A42911.Valid; }
            set { radioErgoConfigACReference_A42911.Valid = value; }
        }

        public bool RadioErgoConfigACReference_A42911_Visible
        {
            get { return radioErgoConfigACReference_A42911.Visible; }
            set { radioErgoConfigACReference_A42911.Visible = value; }
        }

        public bool RadioErgoConfigACReference_A42911_Editable
        {
            get { return radioErgoConfigACReference_A42911.Editable; }
            set { radioErgoConfigACReference_A42911.Editable = value; }
        }

        internal string RadioErgoConfigACReference_A42911_UILabel
        {
            get { return radioErgoConfigACReference_A42911.UIName; }
        }

        internal bool RadioErgoConfigACReference_A42911_HiddenStatic
        {
            get { return radioErgoConfigACReference_A42911.HiddenStatic; }                 
            set { radioErgoConfigACReference_A42911.HiddenStatic = value; }
        }

        internal bool RadioErgoConfigACReference_A42911_HiddenDynamic
        {
            get { return radioErgoConfigACReference_A42911.HiddenDynamic; }
            set { radioErgoConfigACReference_A42911.HiddenDynamic = value; }
        }


        /// <summary>
        /// This is the field's own difference flag, separate from the section-level HasDiffs above.
        /// </summary>
        public bool RadioErgoConfigACReference_A42911_HasDiffs
        {
            get { return radioErgoConfigACReference_A42911._HasDiffs; }
        }
        #endregion

        #region GetFeature
        /// <summary>
        /// Returns null instead of throwing when the section has no parent recordset or the
        /// recordset has no container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset result = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                                
				result = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return result;
        }
        #endregion
    }

}
