/*
 * Defines the recordset that holds Virtual Partner Alert records. Both constructors call
 * SetValues, which sets the id 4231 that the pages look up, the table page path, the names and the
 * transfer order. Max falls back to a default of 5000 unless a dynamic value is set, and
 * CreateDefaultRecord builds new records tied to this recordset.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Runtime.Serialization;

using Infragistics.Windows.DataPresenter;

using AcpBusinessLayer;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
    #region Datasets
    [Serializable]
    public  class VirtualPartnerAlertRecset: Recordset
    {
        /// <summary>
        /// Holds the value -1 when no dynamic maximum is set; SetValues resets it to -1.
        /// </summary>
        public int _DynMax;

        #region MinMax Constants
        /// <summary>
        /// Equal to int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;

        public static int _Max = 5000;

        public static int _Min = 1;

        #endregion

        public VirtualPartnerAlertRecset(): base(AcgResources.ID_VIRTUALPARTNERALERT,AcgResources.ID_VPALERT)
        {
            SetValues();
        }

        /// <summary>
        /// The deserializing constructor rejects a null info, then runs SetValues so the fixed
        /// settings and the -1 dynamic max are reapplied after the base has read info.
        /// </summary>
        public VirtualPartnerAlertRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                // For example, Max is 5000 until Max = 200 is assigned, and 200 afterwards.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
            
        }
        
        public override int Min
        {
            get { return _Min; }
            // _Min is static, so setting Min on any instance changes it for all of them.
            set { _Min = value; }
        }

        /// <summary>
        /// This method creates a new record with
        /// default values set
        /// </summary>
        /// <returns>new record with
        /// default values set</returns>
         public override FeatureNode CreateDefaultRecord()
        {
            // Passes this recordset to the new record's constructor.
            return new VirtualPartnerAlert(this);
        }

        internal void SetValues()
        {
            this._DynMax = -1;
            this.Id = 4231;
            this.SingleInstance = false;
            // The form page's mode button navigates to this table page.
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Virtual Partner Alert\\VirtualPartnerAlertTbl.xaml";
            this.UIName = AcgResources.ID_VIRTUALPARTNERALERT;
            this.KeySeed = AcgResources.ID_VPALERT;
            this.DataTransferOrder = 400;
        }
    }
    #endregion
}
