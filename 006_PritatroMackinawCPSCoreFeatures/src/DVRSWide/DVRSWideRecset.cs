/*
 * Defines the recordset that holds DVRS Wide feature nodes. Both constructors call SetValues,
 * which gives it Id 4142, marks it single-instance, and sets its page path, UI name and a data
 * transfer order of 48. CreateDefaultRecord builds a new DVRSWide node whose parent is this
 * recordset.
 */
using AcpBusinessLayer;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
    /// <summary>
    /// Recordset DVRSWideRecset
    /// </summary>
    [Serializable]
    public class DVRSWideRecset : Recordset
    {
        #region Constructors
        /// <summary>
        ///  default constructor
        /// </summary>
        public DVRSWideRecset() : base("DVRS Wide") { SetValues(); }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public DVRSWideRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already received info.
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);

            // The values are applied again after deserialization, so they are set from code and
            // override whatever the base constructor set.
            SetValues();
        }
        #endregion Constructors

        #region Other Methods
        /// <summary>
        /// Creates a default record
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
		{
            return new DVRSWide(this);
        }
        #endregion Other Methods

        internal void SetValues()
        {
           // The feature node and its page look the feature up by this same Id.
           Id = 4142;
           SingleInstance = true;
           UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Wide\\DVRSWide.xaml";
           UIName = AcgResources.ID_DVRSWIDE;
           DataTransferOrder = 48;
        }
    }
}
