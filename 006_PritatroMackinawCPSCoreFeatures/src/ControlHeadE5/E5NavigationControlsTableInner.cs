/*
 * Defines one record of the navigation-controls recordset: the public constructor names the record
 * and attaches a single E5NavigationControlsTableInnerSection, which the accessor later retrieves
 * by key 10897.
 */
using System;
using System.Security.Permissions;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    /// <summary>
    /// Record of the E5 navigation controls recordset.
    /// </summary>
    [Serializable]
    public class E5NavigationControlsTableInner : FeatureNode
    {
        #region Section Accessors
		public E5NavigationControlsTableInnerSection E5NavigationControlsTableInnerSection
        {
            get
            {
                // The indexer result is cast with as, so a missing entry or one of another type
                // gives null rather than an exception.
                return this[10897] as E5NavigationControlsTableInnerSection;
            }
        }
		#endregion

        /// <param name="parent"></param>
        /// <example>Initializing Feature node.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public E5NavigationControlsTableInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Navigation Controls";
            UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			// The section is built with this record as its parent and is then registered through
			// AddFeatureSection.
			E5NavigationControlsTableInnerSection E5NavigationControlsTableInnerSection = new E5NavigationControlsTableInnerSection(this);
			AddFeatureSection(E5NavigationControlsTableInnerSection);
        }

        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <example>Initializing Feature node.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected E5NavigationControlsTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization sets only FeatureName; this constructor assigns neither UIName nor
            // the section.
            FeatureName = "Navigation Controls";
        }
    }
}
