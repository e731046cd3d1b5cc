/*
 * Defines the single-instance, hidden recordset with id 0 that holds the Non-GUI Feature. Both
 * constructors apply the same fixed settings, and the recordset creates NonGUIFeature records
 * bound to itself.
 */
using System;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.NonGUIFeature
{
    [Serializable]
    
    public class NonGUIFeatureRecset : Recordset
    {
        #region CTORS
        public NonGUIFeatureRecset()
            : base("Non-GUI Feature")
        {
            this.SetValues();
        }
        /// <summary>
        /// A null info throws before anything else. Otherwise SetValues runs after the base
        /// deserializes, so its settings overwrite whatever the base restored for those members.
        /// </summary>
        public NonGUIFeatureRecset(SerializationInfo info, StreamingContext context)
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
            return new NonGUIFeature(this);
        }
        #endregion
        #region METHODS

        internal void SetValues()
        {
            // Id 0 is the id that GetNonGUIFeature passes to GetFeature.
            this.Id = 0;
            this.SingleInstance = true;
            this.UIPagePath = "";
            this.UIName = "Non-GUI Feature";
            this.DataTransferOrder = 999;
            
            this.HiddenStatic = true;
        }
        #endregion
    }
}
