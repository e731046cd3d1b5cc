/*
 * A recordset of data-button records whose record count is bounded by Min 1 and Max, with a pool
 * limit of int.MaxValue. Both constructors end in SetValues, which sets the instance flag, names,
 * key seed and transfer order 23. CreateDefaultRecord supplies each new record as a
 * DataButtonInner parented to this recordset.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    #region Data Button Instance
    /// <summary>
    /// Data Button Instance
    /// </summary>
    [Serializable]
    public class DataButtonInnerRecset : Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override for Max, where -1 means no override.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static, so DefaultRecordCount reads and writes one value shared by every instance.
        /// </summary>
        public static int _DefaultRecordCount;

    

        /// <summary>
        /// Default constructor
        /// </summary>
        public DataButtonInnerRecset()
            : base(AcgResources.ID_DATABUTTON, AcgResources.ID_DATABUTTON_2)
		{
			SetValues();
		}

        /// <summary>
	    /// Serialization constructor
	    /// </summary>
	    /// <param name="info"></param>
	    /// <param name="context"></param>
		public DataButtonInnerRecset(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			if(info == null)
				throw new ArgumentNullException(AcgResources.ID_INFO);	
		
			// Runs after the base constructor, so _DynMax is set back to -1 and any earlier Max
			// override is dropped.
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
                // For example, after SetValues Max returns 5000; after Max = 20 it returns 20;
                // setting Max to -1 makes it return 5000 again.
                if (_DynMax == -1)
                {
                    return _Max;
                }

                return _DynMax;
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

        public override int DefaultRecordCount
        {
            get
            {
                return DataButtonInnerRecset._DefaultRecordCount;
            }
            set
            {

                DataButtonInnerRecset._DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return (this._HasDiffs);
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            DataButtonInner defaultRecord = new DataButtonInner(this);

            return defaultRecord;
        }

        internal void SetValues()
        {
            _DynMax = -1;

            SingleInstance = false;
            UIName = AcgResources.ID_DATABUTTON;
            KeySeed = AcgResources.ID_DATABUTTON_2;
            DataTransferOrder = 23;
        }
    }
    #endregion
}
