/*
 * Defines the MDC Conventional ID section of a contact, whose content is an embedded MDC call list
 * recordset rather than individual fields. Init creates the recordset and sets the section name,
 * UI label, id 10405 and transfer order 11, and the constructor then hands that recordset to the
 * base class as EmbeddedRecset. The section declares no references, dependencies or constraints.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Diagnostics.CodeAnalysis;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    ///     MDC conventional ID section of a contact, holding the MDC call list.
    /// </summary>
    /// 

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "Property names are predefined in CPS")]
    [Serializable]
    public sealed class UclContactMDCCallListSection : FeatureSection
    {
        #region Fields
        private MDCCallListRecset mdcCallListRecset;

        #endregion

        #region Constructors

        internal UclContactMDCCallListSection(FeatureNode parent) : base(parent)
        {
            this.Init();
            // Must follow Init, which creates the recordset; assigned any earlier, EmbeddedRecset
            // would be null.
            EmbeddedRecset = this.mdcCallListRecset;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns whichever recordset the latest Init call created.
        /// </summary>
        internal MDCCallListRecset MDCCallListRecset { get { return mdcCallListRecset; } }

        #endregion

        #region Dependency methods

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetupDependencies()
        {
        }

        public override void SetConstraints()
        {
        }
        #endregion

        #region Public methods

        public override void Init()
        {
            mdcCallListRecset = new MDCCallListRecset();

            FeatureSectionName = "MDC Conventional ID";
            UIName = AppResources.MDC_Conventional_ID;
            Id = 10405;
            DataTransferOrder = 11;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #region generated methods

        /// <summary>
        /// Unlike Init, this leaves the recordset untouched and only resets the section metadata.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation)
            {
            }
            FeatureSectionName = "MDC Conventional ID";
            UIName = AppResources.MDC_Conventional_ID;
            Id = 10405;
            DataTransferOrder = 11;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Deserialization section Constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Context for serialization</param>
        internal UclContactMDCCallListSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Exposes the base class's difference flag for the whole section.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }
        #endregion
    }
}
