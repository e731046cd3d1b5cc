using System;
using System.Diagnostics.CodeAnalysis;

using AcpUILib;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// SU : DisplayAndMenu.
    /// </summary>
    [Serializable]
    public class DisplayAndMenuRecset : Recordset
    {
        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public DisplayAndMenuRecset()
            : base("Display")
        {
            // Both constructors call SetValues, so a new recordset and a deserialized one carry
            // the same id, paging and transfer order.
            SetValues();
        }

        public DisplayAndMenuRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with this info, so this check only guards the
            // call to SetValues that follows.
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);

            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new DisplayAndMenu(this);
        }
        #endregion

        #region Implementation helper
        /// <remarks>
        /// Set common properties of this recordset and feature. 
        /// Please only record the changed value if you have to override the method.
        /// </remarks>
        internal void SetValues()
        {
            // GetDisplayAndMenu looks the feature up by this same id, 2010, so the two must change
            // together.
            this.Id = 2010;
            // Marks the recordset as single-instance, which is why GetDisplayAndMenu takes element
            // [0] of the lookup.
            this.SingleInstance = true;
            UIPagePath =
                "AllFeatures;Component"
                + "\\Radio Ergonomics Configuration"
                + "\\Display and Menu" 
                + "\\DisplayAndMenu.xaml";
            UIName = AcgResources.ID_DISPLAY;
            this.DataTransferOrder = 26;
        }
        #endregion
    }
}
