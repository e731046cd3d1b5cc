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
    /// Container of E5 navigation controls Recordset.
    /// </summary>
    [Serializable]
    public class E5NavigationControlsTableInnerRecset : Recordset
    {

        /// <example>Initializing Recordset.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public E5NavigationControlsTableInnerRecset()
            : base(AcgResources.ID_NAVIGATIONCONTROLS, AcgResources.ID_NAVIGATIONCONTROLS)
        {
            SetValues();                      
        }

        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <example>Initializing Recordset.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public E5NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check only decides which exception is raised; the base constructor has already
            // used info.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #region Recordset overrides and constants

        /// <summary>
        /// -1 means "use static _Max (5000)". Any other value set through Max overrides it for this
        /// instance only.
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
            get { return _MaxPool; }
        }

        /// <summary>
        /// Overridden to return Max.
        /// </summary>
        public override int Max
        {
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
            get { return _DefaultRecordCount; }
            // This writes a static field, so the default count changes for every instance of this
            // recordset type.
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
            // Each new record builds its own section with Id 10897.
            return new E5NavigationControlsTableInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            // KeySeed is set to the navigation controls name, unlike the E5 recordset, which sets
            // no KeySeed.
            KeySeed = AcgResources.ID_NAVIGATIONCONTROLS;
            // 77 comes after the E5 recordset's 65 in transfer order.
            DataTransferOrder = 77;

        }
        #endregion

    }
}
