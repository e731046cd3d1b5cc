/*
 * Holds the list of Directional Buttons records and supplies the limits the recordset base reads:
 * a minimum of 1, a maximum of 5000 unless overridden per instance, an unbounded pool and no
 * default records. New records come from CreateDefaultRecord, and both constructors apply the
 * per-instance setup through SetValues.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class DirectionalButtonsListInnerRecset : AcpBusinessLayer.Recordset
    {

        /// <summary>
        /// A value of -1 means no per-instance limit, so Max falls back to _Max.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// These statics are shared by every instance, so changing one, for example through the
        /// DefaultRecordCount setter, affects all recordsets of this type.
        /// </summary>
        public static int _DefaultRecordCount = 0;
        public static int _MaxPool = System.Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        //default constructor
        public DirectionalButtonsListInnerRecset()
            : base(CommonResources.AcgResources.ID_DIRECTIONALBUTTONS)
        {
            SetValues();
        }

        //deserialization constructor
        public DirectionalButtonsListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }

            // This runs after the base has read the serialized state, so _DynMax is reset to -1
            // and Max reports 5000 until it is set again.
            SetValues();
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public override int Max
        {
            get
            {
                // For example, after Max = 20 the getter returns 20; with the -1 sentinel it
                // returns 5000.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }
            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        } //HasDiffs

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new DirectionalButtonsListInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;

            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_DIRECTIONALBUTTONS;
            this.DataTransferOrder = 50;

        }
    }

}
