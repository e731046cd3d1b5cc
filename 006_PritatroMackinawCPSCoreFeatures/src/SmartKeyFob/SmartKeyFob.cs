using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using CommonResources;
using AcpBusinessLayer;

using SeldeTro;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    [Serializable]
    public class SmartKeyFob : FeatureNode
    {
        #region --Constructors--
        /// <summary>
        /// Constructor
        /// </summary> 
        /// 
        public SmartKeyFob(Recordset parent)
            : base(parent)
        {
            // This also runs after deserialization, in the protected constructor, because these
            // members are set here and are not read back from the serialized data. The two copies
            // must be kept identical.
            FeatureName = "Smart Key Fob Buttons"; UIName = AcgResources.ID_SMARTKEYFOBBUTTONS; UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Smart Key Fob\\SmartKeyFob.xaml";
            //Need to block diff on loading
            CodeplugStatus savedStatus = CodeplugStatusManager.Status;
            // The status is set to Unprogrammed while the General section is built, so that
            // creating it is not tracked as a diff. The saved value is put back afterwards. If
            // AddFeatureSection throws, the status stays Unprogrammed, because no try/finally
            // protects it.
            global::Common.CodeplugStatusManager.Status = CodeplugStatus.Unprogrammed;

            // Add all feature sections
            this.AddFeatureSection(new General(this));

            CodeplugStatusManager.Status = savedStatus;
            //End loading. We can start process diff now.
        }
        #endregion

        #region --Serialization--
        /// <summary>
        /// Populate a SerializationInfo class with the data needed to serialize the object
        /// </summary>
        /// <param name="info">serializationInfo to populate data</param>
        /// <param name="context">StreamingContext passed from the binary formatter</param>
        protected SmartKeyFob(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Smart Key Fob Buttons"; UIName = AcgResources.ID_SMARTKEYFOBBUTTONS; UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Smart Key Fob\\SmartKeyFob.xaml";
        }

        #endregion

        public General General
        {
            // 10747 is the Id that General.Init assigns, so the two values must stay in step. If
            // they differ, this lookup will not find the section.
            get { return (General)this[10747]; }
        }

        /// <summary>
        /// Helper function to get the smart key fob feature
        /// </summary>
        /// <returns></returns>
        public static IAcpFeatureNode GetSmartKeyFob()
        {
            IAcpFeatureNode display = null;

            // In AfaOmnilink mode the feature is read from the default document, and in other
            // modes from FeatureManager. In both cases the first match is taken, and if no feature
            // is returned, indexing with [0] throws.
            if (AppInfoManager.AppMode == ApplicationMode.AfaOmnilink)
            {
                display = AppInfoManager.DefaultDocument.GetFeature(FeatureIDs.SmartKeyFob)[0];
            }
            else
            {
                display = FeatureManager.GetFeature(FeatureIDs.SmartKeyFob)[0];
            }

            return display;
        }


    }



    [Serializable]
    public class General : FeatureSection
    {
        #region --Constructors--
        SmartKeyFobButtonTableInnerRecset innerRecset;
        public General(FeatureNode parent)
            : base(parent)
        {
            // The order here matters. The recordset is created and embedded first, then given this
            // section as its parent, and only then does Init run and set Id, name and transfer
            // order.
            innerRecset = new SmartKeyFobButtonTableInnerRecset();

            EmbeddedRecset = innerRecset;

            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// This deserialization constructor does not rebuild innerRecset, so the field stays null
        /// on a deserialized instance.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region --IAcpSectionNode Members--
        /// <summary>
        /// Do all the things that can't be done in the constructor because child nodes
        /// may not exist yet.
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "General";
            // Together with DataTransferOrder 123, this value is written the same way by both Init
            // overloads, and producerFields is ignored. Any change has to be made in both
            // overloads.
            Id = 10747;
            UIName = CommonResources.AcgResources.ID_GENERAL;
            DataTransferOrder = 123;
        }

        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "General";
            Id = 10747;
            UIName = CommonResources.AcgResources.ID_GENERAL;
            DataTransferOrder = 123;
        }

        /// <summary>
        /// Must be called to populate references after all sections within the feature
        /// have been initialized. This can't be called in the constructor because not
        /// everything might be initialized yet.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Must be called to drop cross references if the section is being deleted.
        /// </summary>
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

        #region --Helpers--

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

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
    }
}
