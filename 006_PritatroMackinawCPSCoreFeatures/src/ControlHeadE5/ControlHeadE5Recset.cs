/*
 * Recordset for the Control Head - E5 feature. Both constructors end in SetValues to set the Id,
 * UI page and order, and new records come from CreateDefaultRecord.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    [Serializable]
    public class ControlHeadE5Recset : Recordset
    {
        /// <summary>
        /// The record at an index, as its feature
        /// </summary>
        public new Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5 this[int index]
        {
            // Casts the base record, so a record of another type throws InvalidCastException.
            get { return (Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5)base[index]; }
        }

        #region Constructors

        public ControlHeadE5Recset()
            : base("Control Head - E5")
        {
            // per-recordset initializations here
            SetValues();
        }

        public ControlHeadE5Recset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already used info.
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }

            // per-recordset initializations here
            SetValues();
        }

        #endregion

        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record is a ControlHeadE5 node owned by this recordset.
            return new ControlHeadE5(this);
        }

        internal void SetValues()
        {
            // per-recordset initializations here
            this.Id = 4236;
            this.SingleInstance = true;
            // Two parts separated by a semicolon: a leading token, then the relative XAML path.
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - E5\ControlHeadE5.xaml";
            this.UIName = CommonResources.AcgResources.ID_CONTROLHEADE5;
            this.DataTransferOrder = 150;
        }
    }
}
