/*
 * Represents one phone hot list record as a feature node. Its constructor names the node and adds
 * a single PhoneCallHotListHotListSection, which HotListPhone reads back by id. The static
 * GetPhoneCallHotList picks a source document from the application mode and, in every mode,
 * follows the same path: feature 2220, its first record, section 10427, then the first record of
 * that section's embedded recordset.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The Hot Call list (or speed dial) record feature allows the hot-call list
    /// </summary>
    [Serializable]
    public class PhoneCallHotList : FeatureNode
    {
        #region Properties
        /// <summary>
        /// Get the hot list section 
        /// </summary>
        public PhoneCallHotListHotListSection HotListPhone
        {
            get
            {
                // The cast expects the section added in the constructor to be found under 10428.
                return (PhoneCallHotListHotListSection)this[10428];
            }
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Parameterless form that chains to the parent constructor with a null parent.
        /// </summary>
        private PhoneCallHotList()
            : this( null )
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Reference to the parent Recordset</param>
         
        internal PhoneCallHotList( Recordset parent )
            : base( parent )
        {
            FeatureName = "Phone Hot List";
            UIName = AppResources.Phone_Hot_List;
            // Created with this node as parent.
            AddFeatureSection( new PhoneCallHotListHotListSection( this ) );
        }

        #endregion

        #region Serialization Members

        public override void GetObjectData( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            base.GetObjectData( info, context );
        }

        protected PhoneCallHotList( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        : base( info, context )
        {
        }

        #endregion

       #region Dynamic Relationship Field Member

        internal static IAcpFeatureNode GetPhoneCallHotList()
         {
             IAcpFeatureNode phoneCallHotListNode = null;
             // Merge mode reads DefaultDocument, comparator mode reads ComparatorDocument, and any
             // other mode goes through FeatureManager.
             if (AppInfoManager.AppMode == ApplicationMode.cMergeCodeplug)
             {

                      // Index 0 is used at both levels, so only the first record of feature 2220
                      // and of its embedded recordset is ever returned.
                      phoneCallHotListNode = AppInfoManager.DefaultDocument.GetFeature(2220)[0][10427].EmbeddedRecset[0];

             }
             else if (AppInfoManager.AppMode == ApplicationMode.cComparator)
             {

                      phoneCallHotListNode = AppInfoManager.ComparatorDocument.GetFeature(2220)[0][10427].EmbeddedRecset[0];
             }
             else
             {
                      phoneCallHotListNode = FeatureManager.GetFeature(2220)[0][10427].EmbeddedRecset[0];
             }
            return phoneCallHotListNode;
        }

        #endregion
    }
}
