using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer.UndoRedo;
using AcpSecurityLib;
using CommonResources;
using Common;


namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    #region Class

    /// <summary>
    /// This feature is for Radio Ergonomics Configuration Base Feature - Keypad.
    /// </summary>
    [Serializable()]
	public class Keypad : FeatureNode
	{
        /// <summary>
        /// The section that holds the programmable button table
        /// </summary>
        public General ProgrammableButtonList_A41111
        {
            get { return General; }
        }

		#region  Constructor

        /// <summary>
        /// User specified Constructor.
        /// </summary>
		public Keypad(Recordset parent)
			:base(parent)
		{
            this.FeatureName = "Keypad";
            this.UIName = AcgResources.ID_KEYPAD;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Keypad\Keypad.xaml";
			
            // The codeplug status is switched to CreateFromRSS only while the General section is
            // being built, and then restored. Code that runs in between sees the CreateFromRSS
            // status.
            CodeplugStatus saveStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.CreateFromRSS;

		    AddFeatureSection(new General(this));

			CodeplugStatusManager.Status = saveStatus;
		}

        /// <summary>
        /// Deserialization Constructor
        ///</summary>
		protected Keypad(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			// Deserialization sets the names and page path again, because the deserialization
			// constructor does not run the normal constructor.
			this.FeatureName = "Keypad";
            this.UIName = AcgResources.ID_KEYPAD;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Keypad\Keypad.xaml";
			
			
		}

		#endregion

		#region  Feature Section Access Properties


        public General General
		{
			get
			{
				// 10710 is the Id that General.Init assigns to the section.
				return (General)this[10710];
			}
		}


    
    #endregion

        #region Recordset Retrieval Helpers

        /// <summary>
        /// This function will return the Keypad from its parent recordset.
        /// </summary>
        public static IAcpFeatureNode GetKeypad()
        {
            IAcpFeatureNode fn = null;

            // Uses the same rule as the pages: Generate mode reads the default document. Index [0]
            // throws when feature 4109 has no records.
            if (AppInfoManager.AppMode == ApplicationMode.Generate)
            {
                fn = AppInfoManager.DefaultDocument.GetFeature(4109)[0];
            }
            else
            {
                fn = FeatureManager.GetFeature(4109)[0];
            }

            return fn;
        }

        #endregion // Recordset Retrieval Helpers

    }
    #endregion // Class

	#region General Class

    /// <summary>
    /// This section is for Radio Ergonomics Configuration Base Section - General
    /// 
    /// </summary>

	[Serializable()]
	public class General : FeatureSection
	{
		private KeypadButtonInnerRecset innerRecset;

		#region Constructor

       /// <summary>
        /// Section constructor.
        /// </summary>
		public General(FeatureNode parent)
			: base(parent)
		{
            
		    // The button list is created only here. The deserialization constructor below does not
		    // create it, and it leaves innerRecset unset.
		    innerRecset = new KeypadButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // The back link lets each button reach its section through its parent recordset.
            innerRecset.ParentSection = this;

            Init();
		}
		
		/// <summary>
        /// Deserialization Constructor
        ///</summary>
		protected General(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			
		}

        /// <summary>
        /// This method is used to init object properties i.e. name, id, etc.
        /// </summary>
		public override void Init()
		{
			this.FeatureSectionName = "General";
            this.Id = 10710;
            this.UIName = AcgResources.ID_GENERAL;
            // Init and Init(producerFields) set the same values, so a change to one must be made
            // to the other as well.
            this.DataTransferOrder = 92;
		}

		public override void Init(List<string> producerFields)
		{
			this.FeatureSectionName = "General";
			this.Id = 10710;
			this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 92;
		}

 
		#endregion

        /// <summary>
        /// This method is used to populate the fields references.
        /// </summary>
		public override void PopulateReferences()
		{   
            
		}

        /// <summary>
        /// This method is used to remove references till the top of the feature section.
        /// </summary>
		public override void DropReferences()
		{
		}
        
        /// <summary>
        /// This method is used to set the intra-feature constraints of feature section fields.
        /// </summary>
		public override void SetConstraints()
		{
			
		}

        /// <summary>
        /// This method is used to setup the feature dependency.
        /// </summary>
		public override void SetupDependencies()
		{
		   
		}

        #region Functionality specific to Has Diffs
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion

        /// <summary>
        /// Returns null when the section is not attached to a recordset or document, instead of
        /// throwing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rec = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rec = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rec;
        }
        
    }
		#endregion
}
