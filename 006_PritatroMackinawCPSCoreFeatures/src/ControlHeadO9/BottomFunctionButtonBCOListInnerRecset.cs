using System;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Recordset of the bottom function button BCO list
    /// </summary>
    [Serializable]
    public class BottomFunctionButtonBCOListInnerRecset : Recordset
    {
        /// <summary>
        ///  _ dynMax
        /// </summary>
        public int _DynMax = -1;
        /// <summary>
        /// _ MaxPool
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        /// <summary>
        /// 	_ Max
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        ///_ Min
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// DefaultRecordCount
        /// </summary>
        public static int _DefaultRecordCount;

        /// <summary>
        /// Ctor
        /// </summary>
        public BottomFunctionButtonBCOListInnerRecset()
            : base(AcgResources.ID_BOTTOMFUNCTIONBUTTONBCOLIST)
        {
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BottomFunctionButtonBCOListInnerRecset"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public BottomFunctionButtonBCOListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already used info.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }

        /// <summary>
        /// Gets the max 'Bundle' records for the shared nodes only.
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Gets the max records.
        /// </summary>
        public override int Max
        {
            // A _DynMax of -1 means no override, so the static cap of 5000 applies; any other
            // value set here replaces it for this instance only.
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
                _DynMax = value;
            }
        }

        /// <summary>
        /// Gets the min.
        /// </summary>
        /// <value>The min.</value>
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Gets o sets the DefaultRecordCount
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                // The value is static, so setting it changes the default count for every instance
                // of this recordset.
                _DefaultRecordCount = value;
            }
        }
		
		/// <summary>
		/// Indicates whether section is changed or not
		/// </summary>
		public bool HasDiffs
		{ get { return this._HasDiffs; } }

        /// <summary>
        /// Create a default record
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            //This is a COUNTED RECSET, hence at the least 1 RECORD needs to be present
            FeatureNode record = new BottomFunctionButtonBCOListInner(this);

            return record;
        }

        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_BOTTOMFUNCTIONBUTTONBCOLIST;
            this.DataTransferOrder = 50;
            PostSetValues();
        }

        private void PostSetValues()
        {
            SetHiddenStaticForO9BCOTable();
        }

        private void SetHiddenStaticForO9BCOTable()
        {
            // The table is shown only in the CPS application type and hidden in every other one.
            if (SeldeTro.AppInfoManager.AppType == SeldeTro.ApplicationType.CPS)
            {
                this.HiddenStatic = false;
            }
            else
            {
                this.HiddenStatic = true;
            }
        }
    }
}
