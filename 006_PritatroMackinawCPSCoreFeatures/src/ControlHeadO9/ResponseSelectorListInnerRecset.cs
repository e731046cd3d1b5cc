/*
 * Defines the recordset that holds Response Selector records, with limits of 1 to 5000 records by
 * default and a per-instance override of the maximum. Both constructors call SetValues, which
 * resets the override and the recordset's settings. CreateDefaultRecord builds a
 * ResponseSelectorListInner, then sets its pursuit-knob reference according to whether the
 * recordset already holds records.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class ResponseSelectorListInnerRecset : Recordset
    {
        /// <summary>
        /// The static limits are shared by every instance; only _DynMax is held per instance.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        /// <summary>
        /// Because this field is static, setting DefaultRecordCount on any instance changes it for
        /// all of them.
        /// </summary>
        public static int _DefaultRecordCount;
        public ResponseSelectorListInnerRecset() : base(AcgResources.ID_RESPONSESELECTOR)
        {
            this.SetValues();
        }
        public ResponseSelectorListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }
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
                // -1 is the marker for "no override". Example: after Max = 10, Max returns 10;
                // after Max = -1, it returns _Max, which is 5000.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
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
                _DefaultRecordCount = value;
            }
        }
        public bool HasDiffs { get { return _HasDiffs; } }
        /// <summary>
        /// The new node is passed on and returned; this method does not add it to the recordset.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            FeatureNode featureNode;
            featureNode = new ResponseSelectorListInner(this);
            this.PostCreateDefaultRecord(featureNode);
            return featureNode;
        }
        internal void SetValues()
        {
            // Reset in both constructors, so a deserialized recordset also starts without a
            // maximum override.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_RESPONSESELECTOR;
            this.DataTransferOrder = 50;
        }
        private void PostCreateDefaultRecord(FeatureNode featureNode)
        {
            this.DefaultRS0toAC1(featureNode);
        }
        /// <summary>
        /// Sets ReferencedIndex to 1 when the recordset is empty and to 0 otherwise. Example: when
        /// Count is 0 the new record gets 1; when Count is 3 it gets 0.
        /// </summary>
        private void DefaultRS0toAC1(FeatureNode featureNode)
        {
            if (this.Count > 0)
            {
                ((ResponseSelectorListInner)featureNode).ResponseSelectorListInnerSection.CHO9PursuitKnobIndex_A36685.ReferencedIndex = 0;
            }
            else
            {
                ((ResponseSelectorListInner)featureNode).ResponseSelectorListInnerSection.CHO9PursuitKnobIndex_A36685.ReferencedIndex = 1;
            }
        }
    }
}//ResponseSelectorListInnerRecset
