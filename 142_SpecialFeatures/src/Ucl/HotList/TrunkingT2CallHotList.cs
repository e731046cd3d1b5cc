/*
 * Defines the Type II trunking hot-list record and its recordset. The recordset, Id 2215, creates
 * records through CreateDefaultRecord. Each record adds one TrunkingT2CallHotListHotListSection
 * and exposes it through index 10422. GetTrunkingT2CallHotList chooses a document by application
 * mode, then walks from feature 2214 down to the first record of an embedded recordset.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class TrunkingT2CallHotList : FeatureNode
    {
		/// <summary>
		/// Looks the section up by Id; the cast expects the section that the constructor added.
		/// </summary>
		public TrunkingT2CallHotListHotListSection HotListT2 { 		
		get {return (TrunkingT2CallHotListHotListSection)this[10422]; } }

        /// <summary>
        /// Parameterless constructor that passes a null parent recordset.
        /// </summary>
        TrunkingT2CallHotList():this(null)
        {
        }

        internal TrunkingT2CallHotList(Recordset parent)
                         : base(parent)
        {
            this.FeatureName = "Type II Trunking Hot List";
            this.UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;

            this.AddFeatureSection(new TrunkingT2CallHotListHotListSection(this));
		   }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

        }
        protected TrunkingT2CallHotList(System. Runtime. Serialization. SerializationInfo info, System. Runtime. Serialization. StreamingContext context): base (info, context)
        {
            
        }

        /// <summary>
        /// PersonalityMode reads DefaultDocument, DSATMode reads ComparatorDocument, and any other
        /// mode uses FeatureManager. Each path takes record 0 of feature 2214, then item 10421's
        /// embedded recordset and its record 0, so the chain assumes a first record exists at both
        /// levels.
        /// </summary>
        internal static IAcpFeatureNode GetTrunkingT2CallHotList()
        {
            IAcpFeatureNode currentTrunkingT2CallHotList = null;
            if (AppInfoManager.AppMode == ApplicationMode.PersonalityMode)
            {
                currentTrunkingT2CallHotList = AppInfoManager.DefaultDocument
                    .GetFeature(2214)[0][10421].EmbeddedRecset[0];

            }
            else if (AppInfoManager.AppMode == ApplicationMode.DSATMode)
            {
                currentTrunkingT2CallHotList = AppInfoManager.ComparatorDocument
                    .GetFeature(2214)[0][10421].EmbeddedRecset[0];
            }
            else
            {
                currentTrunkingT2CallHotList = FeatureManager
                     .GetFeature(2214)[0][10421].EmbeddedRecset[0];
            }
            return currentTrunkingT2CallHotList;
        }

     }

	  	  
    [Serializable]
    public class TrunkingT2CallHotListRecset : Recordset
    {
        /// <summary>
        /// Both limits are public static int.MaxValue, so changing either one affects every
        /// instance.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
		
	 public override int MaxPool 
	 {
	  get{return _MaxPool;}
	 }

        public static int _Max = int.MaxValue;
		
	 public override int Max 
	 {
	  get{return _Max;}
	 }
	    
        public TrunkingT2CallHotListRecset() : base(CommonResources.AppResources.Type_II_Trunking_Hot_List)
	   {
		// Id is set only in this constructor; the serialization constructor below restores the UI
		// name but does not set Id.
		this.Id = 2215;
	     this.UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
	   }

        protected TrunkingT2CallHotListRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Null info is rejected only after the base constructor has already received it.
            if (info == null)
                throw (new System.ArgumentNullException("info"));  
	   this.UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
        }
	  
        #region Create A Default Record
        public override FeatureNode CreateDefaultRecord()
        {
            // New records take this recordset as parent, which is what their section later reaches
            // as ParentRecset.
            return new TrunkingT2CallHotList(this);
        }

        #endregion

        #region Diffs
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion

    }
}
