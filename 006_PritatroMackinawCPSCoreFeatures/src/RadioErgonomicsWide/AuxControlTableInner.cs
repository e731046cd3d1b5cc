/*
 * Defines the feature node named Aux Control Table, which, when built with a Recordset parent,
 * creates and registers its single AuxControlTableInnerSection; the section property later fetches
 * that section back by Id 10634 through the base indexer.
 */
using System;
using System.Runtime.Serialization;

using System.Windows;

using AcpBusinessLayer;
using SeldeTro;
using RefRadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
  [Serializable]
   
  public class AuxControlTableInner : FeatureNode
     {
		
		//Returns the AuxControlTableInner Section
		public AuxControlTableInnerSection AuxControlTableInnerSection
		{
			get { return (AuxControlTableInnerSection)base[10634]; }
		
		}
        #region WMR Constructors
        public AuxControlTableInner(Recordset parent) : base(parent)
        {          
            base.FeatureName = "Aux Control Table";
			base.UIName = CommonResources.AcgResources.ID_AUXCONTROLTABLE;
			
			AuxControlTableInnerSection section_AuxControlTableInnerSection = new AuxControlTableInnerSection(this);
			
			
			base.AddFeatureSection(section_AuxControlTableInnerSection);
        }
        #endregion

        #region Serialization Support
        /// <summary>
        /// The deserialization path sets only FeatureName; it neither sets UIName nor adds a
        /// section.
        /// </summary>
        protected AuxControlTableInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.FeatureName = "Aux Control Table";
        }
        #endregion
			
	}
}
