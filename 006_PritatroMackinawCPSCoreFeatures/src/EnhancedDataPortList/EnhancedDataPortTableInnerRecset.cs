using System;
using System.Runtime.Serialization;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// This class implements the Enhanced Data Port Table recordset
    /// </summary>
    [Serializable]
    public class EnhancedDataPortTableInnerRecset : AcpBusinessLayer.Recordset
    {
        /// <summary>
        /// Max Pool for this Recordset
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;

        /// <summary>
        /// Instantiate Max for this Recordset
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// Min for this Recordset
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// Instantiate DynMax for this Recordset
        /// </summary>
        public int _DynMax;
        

        /// <summary>
        /// Instantiate TotalRecords for this Recordset
        /// </summary>
        public static int _DefaultRecordCount;
        
        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInnerRecset class.
        /// </summary>
        public EnhancedDataPortTableInnerRecset()
            : base(CommonResources.AcgResources.ID_ENHANCEDDATAPORTTABLE, CommonResources.AcgResources.ID_PORT)
        {
            // SetValues runs in both constructors so that a new and a deserialized recordset start
            // with the same limits and settings.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInnerRecset class.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination, System.Runtime.Serialization.StreamingContext for this serialization.</param>
        public EnhancedDataPortTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                // The base constructor has already run with info when this check is reached.
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            SetValues();
        }

        /// <summary>
        /// Max pool for this recordset
        /// </summary>
        public override int MaxPool
        {
            // The pool limit is static and shared by every instance of this recordset.
            get { return _MaxPool; }
        }

        /// <summary>
        /// Runtime limits for this recordset
        /// </summary>
        public override int Max
        {
            // -1 in _DynMax means no runtime limit was set, so the static 5000 applies; any other
            // value, including 0, replaces it.
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                // The setter stores the value without checking it against Min or MaxPool; setting
                // -1 returns to the static limit.
                _DynMax = value;
            }
        }

        /// <summary>
        /// Static limit for this recordset
        /// </summary>
        public override int Min
        {
            // At least one port row is kept.
            get { return _Min; }
        }

        /// <summary>
        /// Static limit for this recordset
        /// </summary>
        public override int DefaultRecordCount
        {
            // The default count is static, so setting it on one instance changes it for all
            // instances.
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; ; }
        }

        /// <summary>
        /// Determines whether this record has differences from the mounted with file.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this record has differences from the mounted with file; otherwise, <c>false</c>.
        /// </value>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        

        /// <summary>
        /// Creates the default record of this recordset
        /// </summary>
        /// <returns>EnhancedDataPortTableInner record</returns>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            // Each new row gets its own section with a port field ranging from 1 to 65535.
            return new EnhancedDataPortTableInner(this);
        }

        /// <summary>
        /// This method sets the values for properties of the recordset.
        /// </summary>
        internal void SetValues()
        {
            // -1 makes Max fall back to the static _Max until a runtime limit is set.
            _DynMax = -1;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_ENHANCEDDATAPORTTABLE;
            // The key seed is the same port resource string passed to the base constructor.
            KeySeed = CommonResources.AcgResources.ID_PORT;
            // This number places the recordset in the ordering used for data transfer.
            DataTransferOrder = 69;
        }

        /// <summary>
        /// This method is called when the record is added.
        /// </summary>
        /// <param name="record">Record which is to be added.</param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // call base
            OnFinishedAddRecord();

            // call internal method after finish add
            PostOnFinishedAddRecord(record);
        }

        /// <summary>
        /// This method is called when a record has been removed
        /// </summary>
        /// <param name="record">Record to be removed.</param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // call base
            OnFinishedRemoveRecord();

            // call internal method after finish remove
            PostOnFinishedRemoveRecord(record);
        }

        /// <summary>
        /// This method is called once a record is added
        /// </summary>
        /// <param name="record">record added</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            // call the port number validity
            CallPortNumberValidity(record);
        }

        /// <summary>
        /// This method is called once a record is removed
        /// </summary>
        /// <param name="record">record removed</param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // call the port number validity
            CallPortNumberValidity(record);
        }

        /// <summary>
        /// This method is called once when data port numbers are added/removed/deleted to
        /// recalculate validity of data wide features which uses data port numbers.
        /// </summary>
        /// <param name="record">record added/removed/deleted</param>
        private void CallPortNumberValidity(SeldeTro.IAcpFeatureNode record)
        {
            // Validity recalculation of DataWideEnhDataPortListPortNum_A42008 of retrived instances
            if (this != null)
            {
                // Every remaining row is rechecked, not just the changed one, since a port
                // number's validity can depend on the other rows; the record argument is not used.
                foreach (EnhancedDataPortTableInner space in this)
                {
                    // Each step of the chain is null-checked because a row may lack its section or
                    // field.
                    if(space != null && space.EnhancedDataPortTableInnerSection != null && space.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008 != null)
                    {
                        space.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008.CalculateValidity();
                    }
                }
            }

            // Get Data Wide feature
            Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWideRecset dataWideRecset = FeatureManager.GetFeature(2028) as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWideRecset;

            // Only the first data-wide record is used; a missing or empty data-wide recordset
            // skips these checks.
            if (dataWideRecset != null && dataWideRecset.Count > 0)
            {
                // Data Wide P25 Location Reporting UDP Port
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).DataWideP25LocationReportingUDPPort_42413.CalculateValidity();

                // Data Wide WIFI OTAP TCP Port
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).DataWideWIFIOTAPTCPPort_42627.CalculateValidity();

                // Data Wide SensorMeasurementReportingUDPPort
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateApplicability();
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateValidity();

                // Data Wide KVLKeyloadingUDPPort
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateApplicability();
                (dataWideRecset[0][10632] as Pritatro.MackinawCPS.CoreFeatures.DataWide.PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateValidity();
            }
        }
    }
}
