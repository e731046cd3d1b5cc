/*
 * Manages the list of channel-range records, which holds 1 to 5000 entries unless a per-instance
 * maximum overrides that cap. Both constructors call SetValues to clear the override and set the
 * list's label, key seed and transfer order. When a record finishes being added, the record at the
 * top of the list has its Rx and Tx enable flags turned on.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class ChannelRangesMHzInnerRecset : Recordset
    {
        /// <summary>
        /// These limits are static, as is the field behind DefaultRecordCount, so every instance
        /// shares them; setting DefaultRecordCount on one instance changes it for all of them.
        /// </summary>
        public static int _MaxPool = 0x7fffffff;
        public static int _Max = 0x1388;
        public static int _Min = 1;
        public int _DynMax;
        public static int _DefaultRecordCount;

        public ChannelRangesMHzInnerRecset() : base(AcgResources.ID_CHANNELRANGESMHZ, AcgResources.ID_RANGE)
        {
            this.SetValues();
        }

        public ChannelRangesMHzInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        public override int MaxPool =>
            _MaxPool;

        /// <summary>
        /// A _DynMax of -1 means there is no override: after SetValues, Max reads 5000, and after
        /// Max = 200 it reads 200.
        /// </summary>
        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min =>
            _Min;

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs =>
            base._HasDiffs;
        public override FeatureNode CreateDefaultRecord() =>
            new ChannelRangesMHzInner(this);

        internal void SetValues()
        {
            this._DynMax = -1;
            base.SingleInstance = false;
            base.UIName = AcgResources.ID_CHANNELRANGESMHZ;
            base.KeySeed = AcgResources.ID_RANGE;
            base.DataTransferOrder = 43;
        }

        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();
            this.PostOnFinishedAddRecord(record);
        }

        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            this.SetTxRxEnable(record);
        }

        private void SetTxRxEnable(IAcpFeatureNode record)
        {
            // Nothing changes during undo or redo, in read mode, for a record without a parent, or
            // when no default record is being added. Only the record at index 0 is changed, so
            // adding a second range leaves its flags as they are.
            if (!AppInfoManager.UndoRedoInProgress && (AppInfoManager.AddDefaultRecord && ((AppInfoManager.AppMode != ApplicationMode.Read) && (record.Parent != null))))
            {
                ChannelRangesMHzInnerSection section = record[10168] as ChannelRangesMHzInnerSection;
                if ((section.ParentRecset != null) && (section.ParentRecset.IndexOf(section.Parent) == 0))
                {
                    section.TrkSysOBTChannelAssignmentListRxEnable_A9001_UIValue = true;
                    section.TrkSysOBTChannelAssignmentListTxEnable_A9517_UIValue = true;
                }
            }
        }
    }
}
