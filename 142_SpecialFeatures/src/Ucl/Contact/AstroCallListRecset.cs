using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Astro List is class contains all Astro Calls.
    /// </summary>
    [System.Serializable()]
    public class AstroCallListRecset : Recordset
    {
        /// <summary>
        /// Both limits are public static fields, so changing them changes the limit for every
        /// instance.
        /// </summary>
        public static int _MaxPool = int.MaxValue;                 
        public static int _Max = int.MaxValue;
        #region Internal Member Methods

        internal AstroCallListRecset()
            : base(CommonResources.AppResources.Astro_Conventional_ID_List, true, false, null)
        {
            Id = FeaturesEnum.AstroCallList_RecSetId;
            UIName = CommonResources.AppResources.Astro_Conventional_ID_List;
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Recordset"/> class
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        protected AstroCallListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info by the time this null check is
            // reached.
            if (info == null)
                throw new System.ArgumentNullException("info");
            // UIName is set again after deserialization to take the current resource text.
            UIName = CommonResources.AppResources.Astro_Conventional_ID_List;
        }

        /// <summary>
        /// Creates the default record.
        /// </summary>
        /// <returns>the new default record</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new AstroCallList(this);
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Gets max 
        /// </summary>
        public override int Max
        {
            get { return _Max; }
        }

        /// <summary>
        /// Is this object change.
        /// </summary>
        public bool HasDiffs
        {
            get { return base._HasDiffs; }
        }

        public override int CounterToMax
        {
            get
            {
                int count = 0;
                int peerGroupCount = 0;
                // The limit is shared by every embedded list under one contact, so all of them are
                // counted, not only this list.
                UclContactRecset contactRecset = (UclContactRecset)this.ParentSection.ParentRecset;
                UclContact parentUclContact = (UclContact)this.ParentSection.Parent;
                // The contact's position in its parent selects the same contact in the recordset
                // that owns this list's section.
                int peerGroupIndex = parentUclContact.Parent.IndexOf(parentUclContact);
                foreach (IAcpRecordset item in contactRecset[peerGroupIndex].EmbeddedRecordsets)
                {
                    count += item.Count;
                }
                // Remaining capacity is Max minus entries across all sibling lists; with Max at
                // int.MaxValue and 3 entries this gives int.MaxValue - 3.
                peerGroupCount = Max - count;
                return peerGroupCount;
            }
        }

        public override int GetCounterToMaxCopiesOf(int index)
        {
            // Every index gets the same shared remaining count, since the limit does not depend on
            // which record is copied.
            return CounterToMax;
        }

        /// <summary>
        /// Indicates that the record has been added to the the recordset.
        /// This method is called whether the added record is new or it was deleted and restored.
        /// Its intended use is to initialize any properties that involve embedded collections.
        /// </summary>
        /// <param name="record"></param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // This runs for new records and for restored ones alike, so the Call ID validity flag
            // is set again on each add.
            base.OnFinishedAddRecord();

            // Set the validity of CallId to true when a new Call is created
            // CallId field cannot be blank error occurs since validity is not set to true when Call is created
            (record[FeaturesEnum.AstroCallListCallList_SectionID] as AstroCallListCallListSection).UclAstroCnv_CallID_A00026_Valid = true;
        }

        #endregion

    }
}
