/*
 * Holds the list of Type II trunking ID records for one contact, with Id 2206, and creates each
 * new record as a TrunkingT2CallList. Its remaining capacity is shared with every other embedded
 * recordset of the same parent contact. Each newly added record has its combined ID flag set to
 * valid.
 */
using System.Runtime.Serialization;
using AcpBusinessLayer;
using System;
using SeldeTro;
using CommonResources;

namespace SpecialFeatures.Ucl.Contact
{
    [Serializable]
    public class TrunkingT2CallListRecset : Recordset
    {
        public TrunkingT2CallListRecset()
            : base(AppResources.Type_II_Trunking_ID_List, true, false, null)
        {
            Id = 2206;
            UIName = AppResources.Type_II_Trunking_ID_List;
        }

        protected TrunkingT2CallListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already received info.
            if (info == null) throw new ArgumentNullException("info");
            UIName = AppResources.Type_II_Trunking_ID_List;
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new TrunkingT2CallList(this);
        }

#pragma warning disable 108,114
        /// <summary>
        /// Both limits are static and public, so changing either one affects every instance of this
        /// recordset.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 2147483647;
#pragma warning restore 108,114
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get { return _Max; }
        }

#pragma warning disable 108,114
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
#pragma warning restore 108,114
        public override int CounterToMax
        {
            get
            {
                int embeddedCount = 0;
                // The parent section must belong to a UclContactRecset and have a UclContact as
                // its parent, or these casts throw.
                UclContactRecset UclRecsetParent = (UclContactRecset)ParentSection.ParentRecset;
                UclContact parentNode = (UclContact)ParentSection.Parent;
                int parentIndex = parentNode.Parent.IndexOf(parentNode);
                // Counts records across all embedded recordsets of this contact, not just this
                // list. For example, with Max 2147483647 and lists holding 3 and 5 records, the
                // result is 2147483639.
                foreach (IAcpRecordset rcd in UclRecsetParent[parentIndex].EmbeddedRecordsets)
                {
                    embeddedCount += rcd.Count;
                }
                return Max - embeddedCount;
            }
        }

        public override int GetCounterToMaxCopiesOf(int index)
        {
            // The index is ignored, and the shared contact-wide remaining count is returned.
            return CounterToMax;
        }

        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();
            (record[10412] as TrunkingT2CallListCallListSection).UclT2Trk_CombinedID_A00020_Valid = true;
        }
    }
}
