/*
 * Holds a list of Data Button records, with a minimum of 1 and a configurable maximum, and creates
 * O9DataButtonInner nodes as its default records. Both constructors call SetValues, which sets the
 * dynamic maximum to -1. Max then falls back to the static limit of 5000 until a caller assigns a
 * value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [System.Serializable]
    public class O9DataButtonInnerRecset : AcpBusinessLayer.Recordset
    {
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override for Max, where -1 means use _Max. SetValues replaces the initial 0
        /// in both constructors.
        /// </summary>
        public int _DynMax = 0;
        public static int _DefaultRecordCount = 0;
        public O9DataButtonInnerRecset()
            : base(CommonResources.AcgResources.ID_DATABUTTON_1)
        {
            this.SetValues();
        }
        public O9DataButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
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
                // Example: right after construction _DynMax is -1 and Max returns 5000. After Max
                // = 20 it returns 20, and Max = -1 returns it to 5000.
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
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            // Passes this recordset as the parent of the new node.
            return new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner(this);
        }
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_DATABUTTON_1;
            this.DataTransferOrder = 50;
        }
    }
}
