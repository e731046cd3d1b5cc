/*
 * Defines the single-instance Phone Wide recordset with id 2000. It creates PhoneWide records
 * bound to itself and points its UI at the PhoneWide.xaml page under AllFeatures.
 */
using System;
using System.ComponentModel;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;
using AcpUILib;
using System.Runtime.Serialization;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    [Serializable]
    public class PhoneWideRecset : Recordset
    {
        #region CTORS
        public PhoneWideRecset()
            : base("Phone Wide")
        {
            this.SetValues();
        }
        /// <summary>
        /// A null info throws. Otherwise the fixed settings are applied after the base
        /// deserializes, so they replace whatever the base restored for those members.
        /// </summary>
        public PhoneWideRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);

            this.SetValues();
        }
        #endregion
        #region OVERRIDES
        public override FeatureNode CreateDefaultRecord()
        {
            return new PhoneWide(this);
        }
        #endregion
        #region METHODS

        internal void SetValues()
        {
            this.Id = 2000;
            this.SingleInstance = true;
            this.UIPagePath = "AllFeatures;Component\\Phone Wide\\PhoneWide.xaml";
            this.UIName = AcgResources.ID_PHONEWIDE;
            // Transfer order 2 is well below the Non-GUI recordset's 999, and unlike that
            // recordset, HiddenStatic is not set here.
            this.DataTransferOrder = 2;
        }
        #endregion
    }
}
