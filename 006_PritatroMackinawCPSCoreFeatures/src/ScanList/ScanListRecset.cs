using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

// The class SerializableAttribute is added in all generated Recordset subclasses to make Recordset classes serializable.

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    # region Generated Code
	
    /// <summary>
    /// Generated Feature for Scan List
    /// </summary>
    /// <seealso cref="Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList"/>
    [Serializable]
    public class ScanListRecset : Recordset
    {
        #region Constants

        #region Pool
        /// <summary>
        /// Equals int.MaxValue, so the pool size puts no practical limit on the record count; Max
        /// is the limit that applies.
        /// </summary>
        public static int _MaxPool = 2147483647;
        #endregion

        #region Limits
        /// <summary>
        /// Maximum number of records allowed
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        /// Minimum number of records to be created
        /// </summary>
        public static int _Min = 1;
        #endregion

        #endregion

        #region Fields
		
		/// <summary>
		/// A value of -1 means no dynamic limit has been set, and Max then falls back to the static
		/// 5000.
		/// </summary>
		public int _DynMax;
        #endregion

        #region Constructors
        /// <summary>
        /// public Parameterless Constructor for Feature Scan List
        /// </summary>
        public ScanListRecset()
            : base("Scan List")
        {
            SetValues();
        }

        /// <summary>
        /// NOTE:This constructor is not used in Runtime code. 
        /// It is only used while deserializing the object. DO NOT MAKE ANY CHANGE.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ScanListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check fails only after the base constructor has already used info.
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            // SetValues runs here too, so a deserialized recordset gets the same Id, path and
            // limits as a new one and _DynMax is reset to -1.
            SetValues();
        }
        #endregion

        #region Properties
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        
        public override int Max
        {
			get
			{
		    	// For example, _DynMax = 200 gives Max = 200, while _DynMax = -1 gives 5000.
		    	// Setting -1 through the setter restores the default.
		    	return (_DynMax == -1) ? _Max : _DynMax;
			}
			set
			{
		    	_DynMax = value;
			}
        }
		
		public bool HasDiffs { get { return _HasDiffs; } }
		
        public override int Min
        {
            get { return _Min; }
            // _Min is static, so setting Min on one recordset changes the minimum for every
            // ScanListRecset.
            set { _Min = value; }
        }
        #endregion
		
        #region Methods	
        #region CreateDefaultRecord

        /// <summary>
        /// Each new default record is a ScanList that takes this recordset as its parent.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new ScanList(this);
        }
        #endregion
		#endregion
		
		internal void SetValues()
        {
            // This resets any dynamic maximum to the default, including on deserialization.
            _DynMax = -1;
			
            // Id 2057 is the key the table page uses to fetch this recordset from the document.
            this.Id = 2057;
			this.SingleInstance = false;
			// The prefix before the semicolon names the assembly, and the part after it is the
			// XAML path of the table page.
			this.UIPagePath = "AllFeatures;Component\\Scan Configuration\\Scan List\\ScanListTbl.xaml";
			this.UIName = CommonResources.AcgResources.ID_SCANLIST;
			this.DataTransferOrder = 39;
        }
    }
    #endregion
}
