/*
 * Recordset with id 2203 that holds MDC conventional ID records. Max and MaxPool come from public
 * static fields that start at int.MaxValue. CounterToMax reports the room left by subtracting the
 * records in all recordsets embedded in the owning contact. After each record is added, its call
 * ID is marked valid.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SpecialFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace SpecialFeatures.Ucl.Contact
{
    #region Recordset RecordsetParent
    [Serializable]
    public class MDCCallListRecset : AcpBusinessLayer.Recordset
    {
        public override int MaxPool
        {
            get
            {
                // Read from the shared static field, so changing _MaxPool changes the value for
                // every instance.
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                return _Max;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        //To display approx value through UCL controller
        public override int CounterToMax
        {
            get
            {
                int counter = 0;
                // Assumes the parent section belongs to a UclContactRecset and its parent is a
                // UclContact; otherwise these casts throw.
                UclContactRecset UclContactRecordSet = (UclContactRecset)base.ParentSection.ParentRecset;
                UclContact theUclContact = (UclContact)base.ParentSection.Parent;
                int UclContactIndex = base.ParentSection.Parent.Parent.IndexOf(theUclContact);
                // Sums the record counts of every embedded recordset of that contact, this one
                // included. Example: recordsets holding 3 and 2 records with Max 2147483647 give
                // 2147483642.
                foreach (SeldeTro.IAcpRecordset recset in UclContactRecordSet[UclContactIndex].EmbeddedRecordsets)
                {
                    counter += recset.Count;
                }
                return (this.Max - counter);
            }
        }

        /// <summary>
        /// The index is not used; every copy gets the same remaining count.
        /// </summary>
        public override int GetCounterToMaxCopiesOf(int index)
        {
            return this.CounterToMax;
        }

        internal MDCCallListRecset()
            : base(CommonResources.AppResources.MDC_Conventional_ID_List, true, false, null)
        {
            // Id and label are set again after the base constructor receives the same label.
            base.Id = 2203;
            base.UIName = CommonResources.AppResources.MDC_Conventional_ID_List;
        }
        /// <summary>
        /// Recordset Object constructor for Serialization. 
        /// Every Recordset Object must define the Deserialization constructor. 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MDCCallListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already used info by the time this check runs.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            UIName = CommonResources.AppResources.MDC_Conventional_ID_List;
        }

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
           return new MDCCallList(this); 
        }
        protected override void OnFinishedAddRecord(SeldeTro.IAcpFeatureNode record)
        {
            // The base handling runs first, then the new record's call ID is marked valid.
            base.OnFinishedAddRecord();
            ((record)[10406] as MDCCallListCallListSection)
            .UclMDCCnv_CallID_A00031_Valid = true;
        }

        /// <summary>
        /// Public and static, so every instance shares these limits and any caller can change them.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 2147483647;
    }
    #endregion

}
