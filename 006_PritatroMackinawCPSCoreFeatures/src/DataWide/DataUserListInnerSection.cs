using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Section of one data user record. It holds one string field of at most 50 characters
    /// (ConIsTextLengthValid is the quick text messages' rule: it reads their section).
    /// </summary>
    [Serializable]
    public class DataUserListInnerSection : FeatureSection
    {       
        #region Fields
        private AcpField<string> dataWideDataUserListDataUserInformation_A7800;
        #endregion

        #region Constructors and Initializers

        public DataUserListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        protected DataUserListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        public override void Init()
        {
           
            dataWideDataUserListDataUserInformation_A7800 = new AcpStringField(string.Empty, this, "DataWideDataUserListDataUserInformation_A7800", CommonResources.AcgResources.ID_DATAUSERNAME, 50);
            dataWideDataUserListDataUserInformation_A7800.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dataWideDataUserListDataUserInformation_A7800.DataTransferOrder = 16;
            FeatureSectionName = "Data User List";
            Id = 10070;
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// In a drop operation the field is built only if the producer lists it. Otherwise it stays
        /// null, and SetConstraints and every accessor would then throw.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
               

                if (producerFields.Contains("DataWideDataUserListDataUserInformation_A7800"))
                {
                    dataWideDataUserListDataUserInformation_A7800 = new AcpStringField(string.Empty, this, "DataWideDataUserListDataUserInformation_A7800", CommonResources.AcgResources.ID_DATAUSERNAME, 50);
                    dataWideDataUserListDataUserInformation_A7800.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    dataWideDataUserListDataUserInformation_A7800.DataTransferOrder = 16;
                }                          
            }
            FeatureSectionName = "Data User List";
            Id = 10070;
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            DataTransferOrder = 1;
        }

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
        
        #endregion

        #region Public Properties

        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        
        public String DataWideDataUserListDataUserInformation_A7800Value
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Value;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Value = value;
            }
        }

        public AcpField<string> DataWideDataUserListDataUserInformation_A7800 
        { 
        	get
        	{
			  return dataWideDataUserListDataUserInformation_A7800;
			}
        }

        /// <summary>
        /// The UI value and the stored value are the same string; no conversion is done.
        /// </summary>
        public String DataWideDataUserListDataUserInformation_A7800_UIValue
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Value;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Value = value;
            }
        }

        public Boolean DataWideDataUserListDataUserInformation_A7800_Applicable
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Applicable;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Applicable = value;
            }
        }

        public Boolean DataWideDataUserListDataUserInformation_A7800_Valid
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Valid;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Valid = value;
            }
        }

        public Boolean DataWideDataUserListDataUserInformation_A7800_Visible
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Visible;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Visible = value;
            }
        }

        public Boolean DataWideDataUserListDataUserInformation_A7800_Editable
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.Editable;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.Editable = value;
            }
        }

        internal String DataWideDataUserListDataUserInformation_A7800_UILabel
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.UIName;
            }
        }

        internal Boolean DataWideDataUserListDataUserInformation_A7800_HiddenStatic
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.HiddenStatic;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.HiddenStatic = value;
            }
        }

        internal Boolean DataWideDataUserListDataUserInformation_A7800_HiddenDynamic
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800.HiddenDynamic;
            }
            set
            {
                dataWideDataUserListDataUserInformation_A7800.HiddenDynamic = value;
            }
        }

        public Boolean DataWideDataUserListDataUserInformation_A7800_HasDiffs
        {
            get
            {
                return dataWideDataUserListDataUserInformation_A7800._HasDiffs;
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Returns null when the section is not yet attached to a container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return (feature);
        }

        #endregion                
    }
}
