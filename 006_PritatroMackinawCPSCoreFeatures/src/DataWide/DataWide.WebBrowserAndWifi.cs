/*
 * Defines two configuration sections of a data-wide feature tree. Each is a FeatureSection that
 * owns typed fields and exposes them through wrapper properties. The public constructor calls
 * Init, which creates the fields and sets the section's fixed Id, names and transfer order; the
 * serialization constructor calls only the base. During a drop operation, Init(producerFields)
 * recreates only the fields whose names appear in the list. The Wi-Fi section also owns an
 * embedded recordset, attaches an applicability rule in SetConstraints, and in SetupDependencies
 * registers fields of the radio-wide feature as dependents of its enable field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AcpBusinessLayer;
    using System.Runtime.Serialization;
    using SeldeTro;
    using System.Security.Cryptography;
    using System.IO.Compression;
    using CommonResources;

    /// <summary>
    /// Section holding one list field; every wrapper property below forwards straight to that
    /// field, so each read or write goes through AcpListField's own value and state flags.
    /// </summary>
    [Serializable]
    public class WebBrowser : FeatureSection
    {
        #region fields
						/// <summary>
						/// Null until Init creates it; the accessors below dereference it without a
						/// check.
						/// </summary>
						private AcpListField dataWideWebBrowserEnableFld;
				#endregion

        #region constructors
        /// <summary>
        /// Init runs after the base constructor has attached the section to its parent.
        /// </summary>
        public WebBrowser(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Calls no Init, so the field is not created here.
        /// </summary>
        protected WebBrowser(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region methods
				public override void Init()
				{
						// Initial value 0, the field's key string, the resource label, and the
						// choices from LOVs; the key string must match the one tested in
						// Init(producerFields).
						dataWideWebBrowserEnableFld = new AcpListField(0, this, "DataWideWebBrowserEnableFld", AcgResources.ID_WEBBROWSER, LOVs.DataWideWebBrowserEnableFldLovStrs);
						// Tags the field with the expert user view, while the Wi-Fi fields below
						// use the beginner view.
						dataWideWebBrowserEnableFld.DifferentiatedUserView = DifferentiatedUserViewType.ExpertUser;
						dataWideWebBrowserEnableFld.DataTransferOrder = 1;
            // Id 10912 and order 15 are fixed constants and must match those in the other Init
            // overload, since either overload may be the last to set them.
            this.FeatureSectionName = AcgResources.ID_WEBBROWSER;
            this.Id = 10912;
            this.UIName = AcgResources.ID_WEBBROWSER;
            this.DataTransferOrder = 15;
				}

        /// <summary>
        /// When AppInfoManager.DropOperation is true and a list is given, the field is rebuilt only
        /// if its key appears in producerFields; otherwise the existing field, or null, is kept.
        /// For example, a list holding only other keys leaves the field untouched but still resets
        /// the section metadata.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DataWideWebBrowserEnableFld"))
                {
                    dataWideWebBrowserEnableFld = new AcpListField(0, this, "DataWideWebBrowserEnableFld", AcgResources.ID_WEBBROWSER, LOVs.DataWideWebBrowserEnableFldLovStrs);
                    dataWideWebBrowserEnableFld.DifferentiatedUserView = DifferentiatedUserViewType.ExpertUser;
                    dataWideWebBrowserEnableFld.DataTransferOrder = 1;
                }
            }
            // Runs whether or not the field was rebuilt, so the section identity is set on every
            // call.
            this.FeatureSectionName = AcgResources.ID_WEBBROWSER;
            this.Id = 10912;
            this.UIName = AcgResources.ID_WEBBROWSER;
            this.DataTransferOrder = 15;
        }

				/// <summary>
				/// These four overrides do nothing for this section: no references, constraints or
				/// dependencies.
				/// </summary>
				public override void PopulateReferences()
				{
				}

				public override void DropReferences()
				{
				}

				public override void SetConstraints()
				{
				}

				public override void SetupDependencies()
				{
				}

				#region getProperties
        /// <summary>
        /// Reads the section-level diff flag from the base class, not the field's own flag exposed
        /// further down.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Raw integer value of the list field; the UIValue property below gives its text form.
        /// </summary>
        public int DataWideWebBrowserEnableFldValue
        {
            get { return this.dataWideWebBrowserEnableFld.Value; }
            set { this.dataWideWebBrowserEnableFld.Value = value; }
        }

        public string DataWideWebBrowserEnableFld_UIValue
        {
            get { return this.dataWideWebBrowserEnableFld.UIValue; }
            set { this.dataWideWebBrowserEnableFld.UIValue = value; }
        }

				public AcpListField DataWideWebBrowserEnableFld
				{
						get { return dataWideWebBrowserEnableFld; }
				}

				public bool DataWideWebBrowserEnableFld_Applicable
				{
						get { return dataWideWebBrowserEnableFld.Applicable; }
						set { dataWideWebBrowserEnableFld.Applicable = value; }
				}

				public bool DataWideWebBrowserEnableFld_Valid
				{
						get { return dataWideWebBrowserEnableFld.Valid; }
						set { dataWideWebBrowserEnableFld.Valid = value; }
				}

				public bool DataWideWebBrowserEnableFld_Visible
				{
						get { return dataWideWebBrowserEnableFld.Visible; }
						set { dataWideWebBrowserEnableFld.Visible = value; }
				}

				public bool DataWideWebBrowserEnableFld_Editable
				{
						get { return dataWideWebBrowserEnableFld.Editable; }
						set { dataWideWebBrowserEnableFld.Editable = value; }
				}

				internal string DataWideWebBrowserEnableFld_UILabel
				{
						get { return this.dataWideWebBrowserEnableFld.UIName; }
				}

				/// <summary>
				/// HiddenStatic and HiddenDynamic are two distinct field properties, each wrapped
				/// separately here.
				/// </summary>
				internal bool DataWideWebBrowserEnableFld_HiddenStatic
				{
						get { return this.dataWideWebBrowserEnableFld.HiddenStatic; }
						set { this.dataWideWebBrowserEnableFld.HiddenStatic = value; }
				}

				internal bool DataWideWebBrowserEnableFld_HiddenDynamic
				{
						get { return this.dataWideWebBrowserEnableFld.HiddenDynamic; }
						set { this.dataWideWebBrowserEnableFld.HiddenDynamic = value; }
				}

				public bool DataWideWebBrowserEnableFld_HasDiffs
				{
						get { return this.dataWideWebBrowserEnableFld._HasDiffs; }
				}
				#endregion

				#region Get/Set Feature

				/// <summary>
				/// Looks up another feature through the container document; returns null when the
				/// section has no parent recordset or that recordset has no container document, so
				/// callers must handle null.
				/// </summary>
				private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
        #endregion
    }

	/// <summary>
	/// Section with two boolean fields and an embedded networks recordset; unlike WebBrowser it
	/// also sets a constraint and cross-feature dependencies.
	/// </summary>
	[Serializable]
    public class WIFI : FeatureSection
    {
        #region fields
        /// <summary>
        /// Created once in the public constructor and handed to the base as EmbeddedRecset.
        /// </summary>
        private ConfiguredNetworksListInnerRecset innerRecset;
		private AcpField<bool> dataWideWIFIEnable_42506;
		private AcpField<bool> dataWideWIFIAllowUserControl;
		#endregion

        #region constructors
        public WIFI(FeatureNode parent) : base(parent)
        {
            // Creates and links the embedded recordset before Init; ParentSection gives the child
            // its link back to this section.
            innerRecset = new ConfiguredNetworksListInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected WIFI(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			}
			#endregion

			#region methods
			public override void Init()
			{
						// Both fields default to false; their transfer orders 30 and 31 give the
						// enable flag the lower number.
						dataWideWIFIEnable_42506 = new AcpField<bool>(false, this, "DataWideWIFIEnable_42506", AcgResources.ID_WIFIENABLE);
						dataWideWIFIEnable_42506.DifferentiatedUserView = DifferentiatedUserViewType.BeginnersKnowledgeAssistedUser;
						dataWideWIFIEnable_42506.DataTransferOrder = 30;
						dataWideWIFIAllowUserControl = new AcpField<bool>(false, this, "DataWideWIFIAllowUserControl", AcgResources.ID_DataWideWIFIAllowUserControl);
						dataWideWIFIAllowUserControl.DifferentiatedUserView = DifferentiatedUserViewType.BeginnersKnowledgeAssistedUser;
						dataWideWIFIAllowUserControl.DataTransferOrder = 31;
						// The internal section name is a literal string while the display name
						// comes from resources, so changing the resource does not change
						// FeatureSectionName.
						this.FeatureSectionName = "Wi-Fi";
						this.Id = 10793;
						this.UIName = AcgResources.ID_WIFI;
						this.DataTransferOrder = 11;
			}

			/// <summary>
			/// Same drop logic as WebBrowser, checked per field: if producerFields holds only
			/// "DataWideWIFIAllowUserControl", only that field is rebuilt and the enable field
			/// keeps its previous instance.
			/// </summary>
			public override void Init(List<string> producerFields)
			{
				if (AppInfoManager.DropOperation && producerFields != null)
						{
				 	if (producerFields.Contains("DataWideWIFIEnable_42506")) 
					{
						dataWideWIFIEnable_42506 = new AcpField<bool>(false, this, "DataWideWIFIEnable_42506", AcgResources.ID_WIFIENABLE);
						dataWideWIFIEnable_42506.DifferentiatedUserView = DifferentiatedUserViewType.BeginnersKnowledgeAssistedUser;
						dataWideWIFIEnable_42506.DataTransferOrder = 30;
					}
				 	if (producerFields.Contains("DataWideWIFIAllowUserControl")) 
					{
						dataWideWIFIAllowUserControl = new AcpField<bool>(false, this, "DataWideWIFIAllowUserControl", AcgResources.ID_DataWideWIFIAllowUserControl);
						dataWideWIFIAllowUserControl.DifferentiatedUserView = DifferentiatedUserViewType.BeginnersKnowledgeAssistedUser;
						dataWideWIFIAllowUserControl.DataTransferOrder = 31;
					}
				}
						this.FeatureSectionName = "Wi-Fi";
						this.Id = 10793;
						this.UIName = AcgResources.ID_WIFI;
						this.DataTransferOrder = 11;
			}

			public override void PopulateReferences()
			{
			}

			public override void DropReferences()
			{
			}

			public override void SetConstraints()
			{
					 // Takes its applicability from DataWideConstraints; the enable field gets no
					 // rule here.
					 dataWideWIFIAllowUserControl.IsApplicable = DataWideConstraints.ConWiFiAllowUserControlIsApp;
			}

			public override void SetupDependencies()
			{
						Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RadioWide;
						// Takes the first entry returned for feature id 2045 and casts it with as.
						// If that entry is not a RadioWide, the variable is null and the next line
						// throws NullReferenceException. An empty result throws at the index.
						RadioWide = (FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
						// Registers five radio-wide fields, from its Features and Location groups,
						// as dependent objects of the Wi-Fi enable flag; the radio-wide feature
						// and those fields must already exist when this runs.
						dataWideWIFIEnable_42506.AddDependentObject(RadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode);
						dataWideWIFIEnable_42506.AddDependentObject(RadioWide.Features.RadCfgVirtualPartnerMode);
						dataWideWIFIEnable_42506.AddDependentObject(RadioWide.Location.RadWideReverseGeocodedLocationDisplayFormat);
						dataWideWIFIEnable_42506.AddDependentObject(RadioWide.Location.RadWideFeaturesMapping);
						dataWideWIFIEnable_42506.AddDependentObject(RadioWide.Location.RadCfgLocationReporting);
			}

				#region getProperties
        /// <summary>
        /// Section-level diff flag from the base, separate from each field's _HasDiffs.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public bool DataWideWIFIEnable_42506Value
        {
            get { return this.dataWideWIFIEnable_42506.Value; }
            set { this.dataWideWIFIEnable_42506.Value = value; }
        }

        public AcpField<bool> DataWideWIFIEnable_42506
        {
            get { return dataWideWIFIEnable_42506; }
        }

        /// <summary>
        /// For a boolean field the UI value is the stored value itself, so this property and
        /// DataWideWIFIEnable_42506Value read and write the same thing.
        /// </summary>
        public bool DataWideWIFIEnable_42506_UIValue
        {
            get { return this.dataWideWIFIEnable_42506.Value; }
            set { this.dataWideWIFIEnable_42506.Value = value; }
        }

        public bool DataWideWIFIEnable_42506_Applicable
        {
            get { return dataWideWIFIEnable_42506.Applicable; }
            set { dataWideWIFIEnable_42506.Applicable = value; }
        }

        public bool DataWideWIFIEnable_42506_Valid
        {
            get { return dataWideWIFIEnable_42506.Valid; }
            set { dataWideWIFIEnable_42506.Valid = value; }
        }

        public bool DataWideWIFIEnable_42506_Visible
        {
            get { return dataWideWIFIEnable_42506.Visible; }
            set { dataWideWIFIEnable_42506.Visible = value; }
        }

        public bool DataWideWIFIEnable_42506_Editable
        {
            get { return dataWideWIFIEnable_42506.Editable; }
            set { dataWideWIFIEnable_42506.Editable = value; }
        }

        internal string DataWideWIFIEnable_42506_UILabel
        {
            get { return this.dataWideWIFIEnable_42506.UIName; }
        }

        internal bool DataWideWIFIEnable_42506_HiddenStatic
        {
            get { return this.dataWideWIFIEnable_42506.HiddenStatic; }
            set { this.dataWideWIFIEnable_42506.HiddenStatic = value; }
        }

        internal bool DataWideWIFIEnable_42506_HiddenDynamic
        {
            get { return this.dataWideWIFIEnable_42506.HiddenDynamic; }
            set { this.dataWideWIFIEnable_42506.HiddenDynamic = value; }
        }

        public bool DataWideWIFIEnable_42506_HasDiffs
        {
            get { return this.dataWideWIFIEnable_42506._HasDiffs; }
        }

        public bool DataWideWIFIAllowUserControlValue
        {
            get { return this.dataWideWIFIAllowUserControl.Value; }
            set { this.dataWideWIFIAllowUserControl.Value = value; }
        }

        public AcpField<bool> DataWideWIFIAllowUserControl
        {
            get { return dataWideWIFIAllowUserControl; }
        }

        /// <summary>
        /// Same as DataWideWIFIAllowUserControlValue; the boolean field has no separate text form.
        /// </summary>
        public bool DataWideWIFIAllowUserControl_UIValue
        {
            get { return this.dataWideWIFIAllowUserControl.Value; }
            set { this.dataWideWIFIAllowUserControl.Value = value; }
        }

        public bool DataWideWIFIAllowUserControl_Applicable
        {
            get { return dataWideWIFIAllowUserControl.Applicable; }
            set { dataWideWIFIAllowUserControl.Applicable = value; }
        }

        public bool DataWideWIFIAllowUserControl_Valid
        {
            get { return dataWideWIFIAllowUserControl.Valid; }
            set { dataWideWIFIAllowUserControl.Valid = value; }
        }

        public bool DataWideWIFIAllowUserControl_Visible
        {
            get { return dataWideWIFIAllowUserControl.Visible; }
            set { dataWideWIFIAllowUserControl.Visible = value; }
        }

        public bool DataWideWIFIAllowUserControl_Editable
        {
            get { return dataWideWIFIAllowUserControl.Editable; }
            set { dataWideWIFIAllowUserControl.Editable = value; }
        }

        internal string DataWideWIFIAllowUserControl_UILabel
        {
            get { return this.dataWideWIFIAllowUserControl.UIName; }
        }

        internal bool DataWideWIFIAllowUserControl_HiddenStatic
        {
            get { return this.dataWideWIFIAllowUserControl.HiddenStatic; }
            set { this.dataWideWIFIAllowUserControl.HiddenStatic = value; }
        }

        internal bool DataWideWIFIAllowUserControl_HiddenDynamic
        {
            get { return this.dataWideWIFIAllowUserControl.HiddenDynamic; }
            set { this.dataWideWIFIAllowUserControl.HiddenDynamic = value; }
        }

        /// <summary>
        /// True when this one field has diffs, read from the field's own _HasDiffs flag.
        /// </summary>
        public bool DataWideWIFIAllowUserControl_HasDiffs
        {
            get { return this.dataWideWIFIAllowUserControl._HasDiffs; }
        }
		#endregion

		#region Get/Set Feature

		/// <summary>
		/// Same lookup as in WebBrowser: null unless both ParentRecset and its ContainerDoc exist.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
        #endregion
    }
}
