/*
 * Defines the single section inside a quick text message record, holding one string field named
 * DataWideQuickTextMessageListQuickTextMessage_A8810 under section Id 10072, which the record's
 * indexer lookup depends on. Init always creates the field, while Init(producerFields) creates it
 * only during a drop operation when that name is listed. SetConstraints attaches the text length
 * validity check. The properties below pass straight through to the field's value and UI flags
 * with no conversion of their own.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class QuickTextMessageListInnerSection : FeatureSection
    {       
        #region Fields
        /// <summary>
        /// Owned by this section, which is passed to the field's constructor; every property and
        /// SetConstraints read it without a null check, so one of the Init paths must have set it
        /// first.
        /// </summary>
        private AcpField<string> dataWideQuickTextMessageListQuickTextMessage_A8810;
        #endregion

        #region Constructors and Initializers

        public QuickTextMessageListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Only the base restores state here; Init is not called, so this constructor does not
        /// rebuild the field.
        /// </summary>
        protected QuickTextMessageListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        public override void Init()
        {
           
            dataWideQuickTextMessageListQuickTextMessage_A8810 = new AcpStringField(CommonResources.AcgResources.ID_MESSAGE1, this, "DataWideQuickTextMessageListQuickTextMessage_A8810", CommonResources.AcgResources.ID_QUICKTEXTMESSAGE, 50);
            // Same field settings as in Init(producerFields); a change to one copy must be made in
            // the other so both paths build an identical field.
            dataWideQuickTextMessageListQuickTextMessage_A8810.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dataWideQuickTextMessageListQuickTextMessage_A8810.DataTransferOrder = 16;
            FeatureSectionName = "Quick Text Message List";
            Id = 10072;
            UIName = CommonResources.AcgResources.ID_QUICKTEXTMESSAGELIST;
            DataTransferOrder = 1;
        }

        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation, or with a null list, the field is left as it was and only
            // the section identity below is set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
               

                // Matched by exact, case-sensitive string equality against the field name passed
                // to the constructor.
                if (producerFields.Contains("DataWideQuickTextMessageListQuickTextMessage_A8810"))
                {
                    dataWideQuickTextMessageListQuickTextMessage_A8810 = new AcpStringField(CommonResources.AcgResources.ID_MESSAGE1, this, "DataWideQuickTextMessageListQuickTextMessage_A8810", CommonResources.AcgResources.ID_QUICKTEXTMESSAGE, 50);
                    dataWideQuickTextMessageListQuickTextMessage_A8810.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    dataWideQuickTextMessageListQuickTextMessage_A8810.DataTransferOrder = 16;
                }                          
            }
            // Runs on every path, so the section's name, Id and order are set even when no field
            // was created.
            FeatureSectionName = "Quick Text Message List";
            Id = 10072;
            UIName = CommonResources.AcgResources.ID_QUICKTEXTMESSAGELIST;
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
            // Hooks the validity rule onto the field; the public constructor already ran Init, so
            // the field exists on that path.
            dataWideQuickTextMessageListQuickTextMessage_A8810.IsValid = DataWideConstraints.ConIsTextLengthValid;          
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

        
        /// <summary>
        /// Reads and writes the field's Value directly, the same as the _UIValue property below, so
        /// the two always show the same string.
        /// </summary>
        public String DataWideQuickTextMessageListQuickTextMessage_A8810Value
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Value;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Value = value;
            }
        }

        public AcpField<string> DataWideQuickTextMessageListQuickTextMessage_A8810 
        { 
        	get
        	{
			  return dataWideQuickTextMessageListQuickTextMessage_A8810;
			}
        }

        public String DataWideQuickTextMessageListQuickTextMessage_A8810_UIValue
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Value;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Value = value;
            }
        }

        public Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_Applicable
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Applicable;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Applicable = value;
            }
        }

        public Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_Valid
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Valid;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Valid = value;
            }
        }

        public Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_Visible
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Visible;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Visible = value;
            }
        }

        public Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_Editable
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.Editable;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.Editable = value;
            }
        }

        /// <summary>
        /// Read-only: the label comes from the field's UIName and cannot be changed through this
        /// section.
        /// </summary>
        internal String DataWideQuickTextMessageListQuickTextMessage_A8810_UILabel
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, unlike the other flags, so only this
        /// assembly can change them.
        /// </summary>
        internal Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_HiddenStatic
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.HiddenStatic;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.HiddenStatic = value;
            }
        }

        internal Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_HiddenDynamic
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810.HiddenDynamic;
            }
            set
            {
                dataWideQuickTextMessageListQuickTextMessage_A8810.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads the field's _HasDiffs directly, separate from the section-level HasDiffs above.
        /// </summary>
        public Boolean DataWideQuickTextMessageListQuickTextMessage_A8810_HasDiffs
        {
            get
            {
                return dataWideQuickTextMessageListQuickTextMessage_A8810._HasDiffs;
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Returns null when this section has no parent recordset or that recordset has no
        /// container document; otherwise asks the document for the feature with the given id.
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
