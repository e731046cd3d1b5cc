using AcpBusinessLayer;
using System;
using System.Security.Permissions;
using System.ComponentModel;
using SeldeTro;
using AcpSecurityLib;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    /// <summary>
    /// Container of E5 Recordset.
    /// </summary>
    [Serializable]
    public class E5InnerRecset : Recordset
    {

        /// <example>Initializing Recordset.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public E5InnerRecset()
            : base(AcgResources.ID_E5)
        {
            // The values set here apply to new recordsets and to ones rebuilt from serialized data
            // alike, because both constructors call the same method.
            SetValues();                      
        }

        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <example>Initializing Recordset.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public E5InnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already been given this argument; this check only controls
            // which exception is raised and when.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #region Recordset overrides and constants

        /// <summary>
        /// A value of -1 means no per-instance limit is set, so Max returns the shared static _Max.
        /// Any other value overrides it for this instance only.
        /// </summary>
        public int _DynMax = -1;
        /// <summary> 
        /// Defines the record limits for this feature. This should really be dynamically calculated 
        /// for most recordsets by the class that defines this recordset.  
        /// </summary>       
        public static int _MaxPool = Int32.MaxValue;

        /// <summary> 
        /// Defines the record limits for this feature. This should really be dynamically calculated 
        /// for most recordsets by the class that defines this recordset.  
        /// </summary>       
        public static int _Max = 5000;

        /// <summary> 
        /// Defines the record limits for this feature. This should really be dynamically calculated 
        /// for most recordsets by the class that defines this recordset.  
        /// </summary>       
        public static int _Min = 1;

        /// <summary>
        /// Defines the default record count for this feature.  When a recordset is first added to the parent the 
        /// record count limits are checked and the recordset automatically populated with the number of records 
        /// specified by this public constant.  For variable recordset this should be left at 0.
        /// </summary>
        public static int _DefaultRecordCount = 0;

        /// <summary>
        /// Overridden to return MaxPool.
        /// </summary>
        public override int MaxPool
        {
            // The pool limit is Int32.MaxValue, so this recordset adds no pool ceiling of its own.
            get { return _MaxPool; }
        }

        /// <summary>
        /// Overridden to return Max.
        /// </summary>
        public override int Max
        {
            // Example: with _DynMax at -1, Max returns 5000. After Max is set to 8, it returns 8
            // until SetValues resets _DynMax to -1.
            get { return _DynMax == -1 ? _Max : _DynMax; }
            set { _DynMax = value; }
        }

        /// <summary>
        /// Overridden to return Min.
        /// </summary>
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Overridden to return default record count.
        /// </summary>
        public override int DefaultRecordCount
        {
            // This is a static field, so setting DefaultRecordCount on any one instance changes it
            // for every E5InnerRecset.
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        /// <summary>
        /// Feature has been modified and the recordset is not empty
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }


        /// <example>Creates Default Record.</example>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is a new E5Inner with this recordset as its parent.
            return new E5Inner(this);
        }

        internal void SetValues()
        {
            // Clearing any per-instance Max matters after deserialization, so a restored recordset
            // starts from the static limit.
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_E5;
            // Recordsets are transferred in DataTransferOrder order; 65 places this one before the
            // navigation controls table, which uses 77.
            DataTransferOrder = 65;

        }
        #endregion

    }
}
