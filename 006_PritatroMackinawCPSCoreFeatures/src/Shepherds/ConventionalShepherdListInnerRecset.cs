/*
 * Holds the list of Conventional Shepherd records, creates each new one through
 * CreateDefaultRecord, and bounds their count with Min, Max and MaxPool. Both constructors call
 * SetValues last, so each instance starts with no dynamic maximum and with the same name, key seed
 * and transfer order.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable()]
    public class ConventionalShepherdListInnerRecset : Recordset
    {
        public ConventionalShepherdListInnerRecset()
            : base(AcgResources.ID_CONVENTIONALSHEPHERDLIST,AcgResources.ID_CNVSHEPH)
        {
            SetValues();
        }
        public ConventionalShepherdListInnerRecset(SerializationInfo info, StreamingContext context)
              : base(info, context)
        {
            // When info is null the constructor throws before SetValues runs. Otherwise SetValues
            // reapplies the fixed settings on top of the base's deserialization.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        public static int _DefaultRecordCount = 0;         // Default number of Records in this Feature.
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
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
            // Writes only this instance's _DynMax. Any value other than -1 replaces the shared
            // 5000 limit for this recordset alone.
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
            set { _DefaultRecordCount = value; }
        }
        public bool HasDiffs { get { return _HasDiffs; } }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ConventionalShepherdListInner(this);
        }
        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_CONVENTIONALSHEPHERDLIST;
            KeySeed = AcgResources.ID_CNVSHEPH;
            DataTransferOrder = 22;
        }
    }
}
