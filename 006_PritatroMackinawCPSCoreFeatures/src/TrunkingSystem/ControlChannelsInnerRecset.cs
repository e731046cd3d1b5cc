/*
 * Describes the recordset of control-channel records held by the Control Channels section: its
 * record-count limits and how new records are made. Both constructors call SetValues, so a fresh
 * or deserialized recordset starts with the default maximum, allows multiple instances and uses
 * transfer order 43. CreateDefaultRecord builds each new ControlChannelsInner bound to this
 * recordset.
 */
using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable]
    public class ControlChannelsInnerRecset : Recordset
    {
		public ControlChannelsInnerRecset():base(CommonResources.AcgResources.ID_CONTROLCHANNELS)
        {
            SetValues();

        }

        // Required to support deserialization
        public ControlChannelsInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already received info before this null check rejects it
            // with ArgumentNullException.
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            SetValues();

         }

        #region Set Default Values

        /// <summary>
        /// Equals int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        /// <summary>
        /// -1 means no per-instance override, so Max falls back to the static _Max of 5000.
        /// </summary>
        public int _DynMax = -1;
        public static int _Min = 1;
        public static int _DefaultRecordCount = 0;

        #region Properties

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                // Example: after Max = 100 the getter returns 100; SetValues resets _DynMax to -1,
                // so it returns 5000 again.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }

            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                // Writes the static field, so the new count applies to every instance of this
                // recordset type.
                _DefaultRecordCount = value;
            }
        }

        #region Embedded Code

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion

        #endregion Properties

        public override FeatureNode CreateDefaultRecord()
        {
            return new ControlChannelsInner(this);
        }

        #endregion

        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_CONTROLCHANNELS;
            this.DataTransferOrder = 43;
        }
    }

}
