/*
 * Holds the list of Conventional Product Independent Button records. CreateDefaultRecord makes
 * each new record as a ConventionalProductIndependentButtonListInner, and Min, Max, MaxPool and
 * DefaultRecordCount bound how many there may be. Both constructors end in SetValues, so every
 * instance starts with the same name, key seed and transfer order, and with no dynamic maximum.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable()]
    public class ConventionalProductIndependentButtonListInnerRecset : Recordset
    {
        public ConventionalProductIndependentButtonListInnerRecset()
            : base(AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST,AcgResources.ID_CNVBUTTON)
        {
            SetValues();
        }
        public ConventionalProductIndependentButtonListInnerRecset(SerializationInfo info, StreamingContext context)
              : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        public static int _DefaultRecordCount = 0;         // Default number of Records in this Feature.
        public static int _MaxPool= 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override of Max, where -1 means none and Max reads the shared _Max. For
        /// example, setting Max to 20 makes it read 20, and setting it back to -1 makes it read
        /// 5000 again.
        /// </summary>
        public int _DynMax = -1;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;

            }
            set { _DynMax = value; }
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
            get { return _DefaultRecordCount; }
            // The backing field is static, so a value set through one instance is what every
            // instance of this class reports.
            set { _DefaultRecordCount = value; }
        }
        public bool HasDiffs { get { return _HasDiffs; } }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ConventionalProductIndependentButtonListInner(this);
        }
        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST;
            KeySeed = AcgResources.ID_CNVBUTTON;
            DataTransferOrder = 22;
        }
    }
}
