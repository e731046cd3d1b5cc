/*
 * Holds the data modem table's records and supplies their limits, defaults and new records. Both
 * constructors call SetValues, so the dynamic maximum starts at the -1 marker that selects the
 * static maximum of 5000. After a record is added or removed, each data modem record in the table
 * rechecks its external network SSID. The recheck is skipped while unpacking, while constraints
 * are suspended, or outside normal mode.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class DataModemTableInnerRecset : Recordset
    {
        /// <summary>
        /// These statics hide the base class's fields of the same names and are shared by every
        /// instance of this table.
        /// </summary>
        public new static int _MaxPool = Int32.MaxValue;
        public new static int _Max = 5000;
        public new static int _Min = 1;
        /// <summary>
        /// A value of -1 means no dynamic limit is set, so Max falls back to _Max.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// This value is static, so setting DefaultRecordCount on one instance changes it for every
        /// instance.
        /// </summary>
        public static int _DefaultRecordCount;

        public DataModemTableInnerRecset()
            : base(CommonResources.AcgResources.ID_DATAMODEMTABLE)
        {
            SetValues();
        }
    /// Required constructor for serialization using ISerializable
        public DataModemTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        if (info == null) throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
    
        SetValues();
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
                // For example, after Max = 20 the getter returns 20, and setting it back to -1
                // restores 5000.
                if (_DynMax == -1)
                {
                    return (_Max);
    }
                else
    {
                    return (_DynMax);
                }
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

        public override  int DefaultRecordCount
    {
            // An unset count reads as 0, the default for a static int.
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
    }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

    public override FeatureNode CreateDefaultRecord()
    {
            // Each new default record takes this table as its parent.
            return new DataModemTableInner(this);
        }

        internal void SetValues()
    {
            // Resetting to -1 here means a deserialized table also starts with the static maximum
            // of 5000.
            _DynMax = -1;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_DATAMODEMTABLE;
            DataTransferOrder = 13;

        }

        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base hooks are called first, and then the SSID recheck runs.
            base.OnFinishedAddRecord();
            PostOnFinishedAddRecord(record);
        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            PostOnFinishedRemoveRecord(record);
        }

        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            RefreshExternalDataModemWifiListWhenRecordChanged(record);
        }

        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            RefreshExternalDataModemWifiListWhenRecordChanged(record);
        }

        private void RefreshExternalDataModemWifiListWhenRecordChanged(IAcpFeatureNode record)
        {
            // During unpacking, suspended constraints or a non-normal application mode, no
            // validity is recalculated.
            if (AppInfoManager.UnpackOperation ||
                ConstraintManager.Suspended ||
                AppInfoManager.AppMode != ApplicationMode.Normal)
                return;

            // Every record in the parent table is rechecked, not only the one that was added or
            // removed.
            foreach (FeatureNode node in record.Parent as DataModemTableInnerRecset)
            {
                var curNode = node as DataModemTableInner;
                if (curNode == null)
                    continue;

                curNode.DataModemTableInnerSection.DataWideExternalDataModemNetworkSsid_43358.CalculateValidity();                
            }           
        }
    }
}
