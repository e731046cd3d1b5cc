namespace SpecialFeatures.Ucl.Contact
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Controls;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    /// <summary>
    /// Class TrunkingCallListRecset.
    /// </summary>
    [Serializable]
    public class TrunkingCallListRecset : Recordset
    {
        /// <summary>
        /// These hold int.MaxValue, so in practice the list has no limit. Because they are public
        /// static and writable, changing them alters the limit for every instance.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 2147483647;


        #region public properties
        /// <inheritdoc />
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <inheritdoc />
        public override int Max
        {
            get
            {
                return _Max;
            }
        }

        /// <inheritdoc />
        public override int CounterToMax
        {
            get
            {
                int ret = 0;
                // These casts assume the parent section sits in a UclContactRecset and belongs to
                // a UclContact. Any other parent throws InvalidCastException.
                UclContactRecset recordSet = (UclContactRecset)ParentSection.ParentRecset;
                UclContact record = (UclContact)ParentSection.Parent;
                // The record is found by position within its own parent, and that position is then
                // used to index recordSet. Both must list the records in the same order, and
                // IndexOf returning -1 would make that index fail.
                int recordIndex = record.Parent.IndexOf(record);
                // The count covers every embedded recordset of the contact, not just this one, so
                // all of the lists share one limit.
                foreach(IAcpRecordset feature in recordSet[recordIndex].EmbeddedRecordsets){
                    ret += feature.Count;
                }
                // With Max at int.MaxValue and 10 records in total, this gives 2147483637.
                return Max - ret;
            } 
        }
        /// <inheritdoc />
        public override int GetCounterToMaxCopiesOf(int index)
        {
            // The copy limit does not depend on index; it is the same remaining room that is
            // shared by all the lists.
            return CounterToMax;
        }
        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value><c>true</c> if this instance has diffs; otherwise, <c>false</c>.</value>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion public properties

        #region protected methods

        /// <summary>
        /// Initializes a new instance of the <see cref="TrunkingCallListRecset" /> class.
        /// </summary>

        internal TrunkingCallListRecset()
            : base(AppResources.Astro_25_Trunking_ID_List_lowcase , true, false, null)
        {
            Id = 2201;
            UIName = AppResources.Astro_25_Trunking_ID_List_lowcase;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrunkingCallListRecset" /> class used <see cref="IFeature" /> deserialization.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Serialization context object.</param>
        protected TrunkingCallListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            UIName = AppResources.Astro_25_Trunking_ID_List_lowcase;
        }

        /// <summary>
        /// Creates a record with filled in default values. It is not automatically added to the recordset and it does not have a parent.
        /// </summary>
        /// <returns>A new record of the recordset.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new TrunkingCallList(this);
        }
        #endregion protected methods



        /// <summary>
        /// Called when finished to adding new record to recordset.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();

            //Valid forced to true
            (record[10402] as TrunkingCallListCallListSection).UclAstro25Trk_CombinedID_A00014_Valid = true;
        }
    } 
}
