using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using SeldeTro;
using CommonResources;
using AcpBusinessLayer;
using AcpSecurityLib;

using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    #region Constraints
    public static class EnhancedDataPortListConstraints
    {
        /// <summary>
        /// A port number is valid only if it clashes with nothing checked below; the first clash
        /// found returns false. Order does not change the result, only how much work is done.
        /// </summary>
        internal static bool ConPortNumberIsValid(IAcpFeatureSection self)
        {
            // The cast is not checked, so self must be an EnhancedDataPortTableInnerSection, or
            // the next line throws a NullReferenceException.
            EnhancedDataPortTableInnerSection portNum = self as EnhancedDataPortTableInnerSection;
            AcpRangeField<int, string> userDef = portNum.DataWideEnhDataPortListPortNum_A42008;

            // Each secure KMF profile owns two ports, the subscriber OTAR port and the KMF UDP
            // port, and a list entry may match neither. If feature 2055 is absent, this check is
            // skipped.
            SecureKMFProfileRecset secureKMF = FeatureManager.GetFeature(2055) as SecureKMFProfileRecset;
            if (secureKMF != null)
            {
                for (int i = 0; i < secureKMF.Count; i++)
                {
                    SecureKMFProfile.SecureKMFProfile curKMF = secureKMF[i] as SecureKMFProfile.SecureKMFProfile;
                    if (curKMF.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226.Value == (int)userDef ||
                        curKMF.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value == (int)userDef)
                    {
                        return false;
                    }
                }
            }

            // A list entry may not reuse the LTE backup PTT gateway port of any data profile. If
            // feature 2054 is absent, this check is skipped.
            DataProfilesRecset profileRecSet = FeatureManager.GetFeature(2054) as DataProfilesRecset;
            if (profileRecSet != null)
            {
                foreach (DataProfiles.DataProfiles rec in profileRecSet)
                {
                    if (rec.LTE.DataProfLTEBackupPTTGatewayPort_A43618.Value == (int)userDef)
                    {
                        return false;
                    }
                }
            }

            // Unlike the lookups above, this result is used without a null check, so feature 2028
            // must exist with at least one record holding section 10632.
            DataWideRecset rs = FeatureManager.GetFeature(2028) as DataWideRecset;
            var portConfig = rs[0][10632] as PortConfiguration;
            AcpRangeField<int, string> dataWideEHAuthPort = portConfig.DataConfDataWidePortConAuthenticationUDPPort_A37608;

            // The fixed port numbers below and the data-wide authentication UDP port are always
            // rejected.
            int iText = userDef.Value;
            if (iText == 4005 ||
                iText == 4007 ||
                iText == 162 ||
                iText == 49223 ||
                iText == 4000 ||
                iText == dataWideEHAuthPort.Value)
            {
                return false;
            }

            // The duplicate check compares against the other rows of the same inner recordset, so
            // the row being checked never matches itself.
            EnhancedDataPortTableInnerRecset portNumRecset = self.ParentRecset as EnhancedDataPortTableInnerRecset;
            if (portNumRecset != null && portNum.ParentRecset.ParentSection != null)
            {
                for (int i = 0; i < portNumRecset.Count; ++i)
                {
                    EnhancedDataPortTableInner curRecord = portNumRecset[i] as EnhancedDataPortTableInner;
                    if (curRecord != null && curRecord != self.Parent && curRecord.EnhancedDataPortTableInnerSection != null)
                    {
                        if (curRecord.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008 != null &&
                            curRecord.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008.Value == iText)
                        {
                            // A duplicate is rejected only when the owning list record has a
                            // reference key. Without one, equal port numbers pass this check.
                            if (portNum.ParentRecset.ParentSection.Parent != null && portNum.ParentRecset.ParentSection.Parent.ReferenceKey != null)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// This always returns true. Its purpose is the side effect of recomputing the validity of
        /// every other row's port number, so a duplicate flag is raised or cleared on the sibling
        /// rows when this row changes.
        /// </summary>
        public static bool ConPortNumberApplicable(IAcpFeatureSection self)
        {
            EnhancedDataPortTableInnerSection portNum = self as EnhancedDataPortTableInnerSection;
            AcpRangeField<int, string> userDef = portNum.DataWideEnhDataPortListPortNum_A42008;

            EnhancedDataPortTableInnerRecset portNumRecset = self.ParentRecset as EnhancedDataPortTableInnerRecset;
            if (portNumRecset != null)
            {
                for (int i = 0; i < portNumRecset.Count; ++i)
                {
                    var curRecord = portNumRecset[i] as EnhancedDataPortTableInner;
                    if (curRecord != null && curRecord != self.Parent && curRecord.EnhancedDataPortTableInnerSection != null)
                    {
                        if (curRecord.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008 != null)
                        {
                            curRecord.EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008.CalculateValidity();
                        }
                    }
                }
            }

            return true;
        }
    }
    #endregion

    #region Feature42005
    /// <summary>
    /// Enhanced Data Port List section
    /// </summary>
    [Serializable()]
    public class EnhancedDataPortList42005 : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Recordset instances 
        /// </summary>
        private EnhancedDataPortTableInnerRecset innerRecset;

        /// <summary>
        /// Store Enhanced Data Port List Alias -- 42007
        /// Description: Enhanced data port list alias
        /// </summary>
        private AcpKeyField dataCfgEnhDataPortListAlias_A42007;

        /// <summary>
        /// Constructor for <see cref="EnhancedDataPortList42005"/>
        /// </summary>
        /// <param name="parent">Parent node</param>
        public EnhancedDataPortList42005(FeatureNode parent)
            : base(parent)
        {
            // The inner recordset must have its parent section set. ConPortNumberIsValid follows
            // ParentRecset.ParentSection to decide whether duplicate ports count.
            this.innerRecset = new EnhancedDataPortTableInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;

            this.Init();
        }

        /// <summary>
        /// Constructor used in deserialization. Normally never used.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected EnhancedDataPortList42005(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Reinitializes the fields according to broadcast version rules.
        /// Normally caled when converting from version A to B
        /// </summary>
        public override void Init()
        {
            //Section - Required to add fields
            this.dataCfgEnhDataPortListAlias_A42007 = new AcpKeyField(this, "DataCfgEnhDataPortListAlias_A42007", AcgResources.ID_PORTLISTALIAS, 14);
            this.dataCfgEnhDataPortListAlias_A42007.DifferentiatedUserView = DifferentiatedUserViewType.None;
            this.dataCfgEnhDataPortListAlias_A42007.DataTransferOrder = 1;

            this.FeatureSectionName = "Enhanced Data Port List";
            this.Id = 10767;
            this.UIName = AcgResources.ID_ENHANCEDDATAPORTLIST;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Re-initializes the fields according to selected fields.
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {

            // When a drop operation brings in the alias field, the field is rebuilt. Otherwise the
            // existing alias field object is kept.
            if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("DataCfgEnhDataPortListAlias_A42007"))
            {

                //Section - Required to add fields
                this.dataCfgEnhDataPortListAlias_A42007 = new AcpKeyField(this, "DataCfgEnhDataPortListAlias_A42007", AcgResources.ID_PORTLISTALIAS, 14);
                this.dataCfgEnhDataPortListAlias_A42007.DifferentiatedUserView = DifferentiatedUserViewType.None;
                this.dataCfgEnhDataPortListAlias_A42007.DataTransferOrder = 1;
            }

            this.FeatureSectionName = "Enhanced Data Port List";
            this.Id = 10767;
            this.UIName = AcgResources.ID_ENHANCEDDATAPORTLIST;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Populate References internally within the section.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Capture and remove internally maintained references within the section.
        /// </summary>
        public override void DropReferences()
        {
            return;
        }


        /// <summary>
        /// Sets constraints based on the visibility, editibility of fields etc.
        /// </summary>
        public override void SetConstraints()
        {
           return;
        }

        /// <summary>
        /// Stub abstract method.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        #region AcpProfile Members

        /// <summary>
        /// Returns true when this section includes at least one field that has diffs
        /// </summary> 
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }


        /// <summary>
        /// Gets/Sets 
        /// Description: Enhanced data port list alias
        /// </summary>
        public string DataCfgEnhDataPortListAlias_A42007Value
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.Value; }
            // A null, empty or whitespace-only value is ignored, and the stored alias keeps its
            // old value. Otherwise the trimmed text is stored.
            set
            {
                //input trimmed string for the format-check
                string fld_value = value == null ? null : value.Trim();

                if (!string.IsNullOrEmpty(fld_value))
                {
                    (this.dataCfgEnhDataPortListAlias_A42007).Value = fld_value;
                    return;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the value for Enhanced Data Port List Alias.
        /// Description: Enhanced data port list alias
        /// </summary>
        public string DataCfgEnhDataPortListAlias_A42007_UIValue
        {
            get
            {
                //return the obj value of the field
                return this.dataCfgEnhDataPortListAlias_A42007.Value;
            }
            // Unlike the Value setter, this one stores the value untrimmed, and null or empty
            // values are also stored.
            set
            {
                //set the value - no checks
                (this.dataCfgEnhDataPortListAlias_A42007).Value = value;
            }
        }

        /// <summary>
        /// Gets a reference object to Enhanced Data Port List Alias.
        /// Description: Enhanced data port list alias
        /// </summary>
        public AcpKeyField DataCfgEnhDataPortListAlias_A42007
        {
            get { return dataCfgEnhDataPortListAlias_A42007; }
        }

        /// <summary>
        /// Gets/sets the Applicable state for Enhanced Data Port List Alias
        /// Description: Enhanced data port list alias
        /// </summary>
        public bool DataCfgEnhDataPortListAlias_A42007_Applicable
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.Applicable; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.Applicable = value;
            }
        }


        /// <summary>
        /// Gets/sets the Valid state for Enhanced Data Port List Alias
        /// Description: Enhanced data port list alias
        /// </summary>
        public bool DataCfgEnhDataPortListAlias_A42007_Valid
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.Valid; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.Valid = value;
            }
        }

        /// <summary>
        /// Gets/sets the Visible state for Enhanced Data Port List Alias
        /// Description: Enhanced data port list alias
        /// </summary>
        public bool DataCfgEnhDataPortListAlias_A42007_Visible
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.Visible; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.Visible = value;
            }
        }

        /// <summary>
        /// Gets/sets the Editable state for Enhanced Data Port List Alias
        /// Description: Enhanced data port list alias
        /// </summary>
        public bool DataCfgEnhDataPortListAlias_A42007_Editable
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.Editable; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.Editable = value;

            }
        }

        /// <summary>
        /// Enhanced data port list alias.
        /// </summary>
        internal string DataCfgEnhDataPortListAlias_A42007_UILabel
        {
            get { return (this.dataCfgEnhDataPortListAlias_A42007).UIName; }
        }

        /// <summary>
        /// Gets/sets value that determines if this field will be hidden in
        /// the views (supported by static (non-dynamic) configuration)
        /// </summary>
        internal bool DataCfgEnhDataPortListAlias_A42007_HiddenStatic
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.HiddenStatic; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets/sets value that determines if this field will be hidden in
        /// the views (supported by dynamic (non-static) configuration)
        /// </summary>
        internal bool DataCfgEnhDataPortListAlias_A42007_HiddenDynamic
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007.HiddenDynamic; }
            set
            {
                this.dataCfgEnhDataPortListAlias_A42007.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets/sets a value that determines if this field has diffs
        /// </summary>
        public bool DataCfgEnhDataPortListAlias_A42007_HasDiffs
        {
            get { return this.dataCfgEnhDataPortListAlias_A42007._HasDiffs; }
        }

        #endregion


        #region Private Members

        /// <summary>
        /// This returns null when the section is not attached to a recordset that belongs to a
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                recordset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recordset;
        }

        #endregion
    }
    #endregion
}
