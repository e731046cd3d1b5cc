using System;
using AcpBusinessLayer;
using CommonResources;
using System.Windows.Controls;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{ 
    [Serializable()]

    public class ConventionalSwitchTableInner : FeatureNode
    {
        #region Constructors/Destructors

        /// <summary>
        /// Property: ConventionalSwitchTableInner
        /// </summary>
        public ConventionalSwitchTableInnerSection ConventionalSwitchTableInnerSection
        {
            // The index 10086 must match the Id of the section added in the constructor below; if
            // it does not, the cast receives the wrong section or none.
            get { return (ConventionalSwitchTableInnerSection)this[10086]; }
        }

        /// <summary>
        /// The Constructor for the 'standalone' class "ConventionalSwitchTableInner", not to be used for class 
        /// derivation purposes, as it specifically designates this class name (class name is not hard-
        /// coded in the base class constructor).
        /// 
        /// Creates a new, empty Feature, and all of the embedded Record Objects.
        /// </summary>
        /// <param name="parent">Reference to the Parent Recordset.</param>
        public ConventionalSwitchTableInner(Recordset parent) : base(parent)
        {
            // The serialization constructor sets only FeatureName, so the same text appears in
            // both constructors and must be kept in step.
            FeatureName = "Conventional Switch Table";
            UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHTABLE;

            // Each new record builds and adds its own inner section here, so every record created
            // through this constructor holds exactly one of them.
            ConventionalSwitchTableInnerSection cnvswitchtableinnersection = new ConventionalSwitchTableInnerSection(this);
            AddFeatureSection(cnvswitchtableinnersection);
        }

        /// <summary>
        /// Protected Constructor required for serialization.
        /// </summary>
        /// <param name="info">Serialized Data.</param>
        /// <param name="context">Serialization Stream.</param>
        protected ConventionalSwitchTableInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) 
        {
            FeatureName = "Conventional Switch Table";
        }
        #endregion
    }
}
