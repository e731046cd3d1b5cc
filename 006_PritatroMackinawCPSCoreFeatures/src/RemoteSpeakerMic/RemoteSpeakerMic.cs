using System;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
    // Module
    [Serializable]
    public class RemoteSpeakerMic : FeatureNode
    {

        // Constructor
        public RemoteSpeakerMic(Recordset parent)
            : base(parent)
        {
            // FeatureName is a fixed string, and UIName is the localized label. Anything that
            // looks the feature up by name depends on this exact text.
            FeatureName = "Accessory Buttons";
            UIName = AcgResources.ID_ACCESSORYBUTTONS;
            // The path is resolved by the page-loading code. Its folders must match where the page
            // file actually sits.
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Remote Speaker Mic\\RemoteSpeakerMic.xaml";
            //Make sure Upon Initialization of the feature, the Codeplug Editor Mode is OFF, so constraints and building of items doesnt carry out. Recordset Ready.
            CodeplugStatus currentCodeplugStatus = CodeplugStatusManager.Status;
            // The editor status is switched off while the section is built, so constraints and
            // item building do not run against a half-made recordset. The earlier status is put
            // back afterwards.
            CodeplugStatusManager.Status = CodeplugStatus.OFF_LINE;
            // The section is added while the status is off line. Moving this call below the
            // restore would let constraint and item building run during construction.
            AddFeatureSection(new General(this));

            // This restores whatever status was in effect before construction, not a fixed value.
            CodeplugStatusManager.Status = currentCodeplugStatus;
        }

        /// <summary>
        /// Deserialization does not call AddFeatureSection or change the editor status. The section
        /// comes back from the serialized state, and only the naming fields are set again.
        /// </summary>
        protected RemoteSpeakerMic(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Accessory Buttons";
            UIName = AcgResources.ID_ACCESSORYBUTTONS;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Remote Speaker Mic\\RemoteSpeakerMic.xaml";
        }

        // Accessor to General
        public General General
        {
            get
            {
                // 10079 must equal the Id that General.Init assigns, or this lookup will not find
                // the section.
                return (General)this[10079];
            }
        }

        /// <summary>
        /// This returns the first node registered under feature number 2036.
        /// </summary>
        public static IAcpFeatureNode GetRemoteSpeakerMic()
        {
            IAcpFeatureNode remoteSpeakerReference = null;
            // In migrate mode the node is taken from the default document. In every other mode it
            // comes from the feature manager.
            if (AppInfoManager.AppMode == ApplicationMode.MIGRATE)
            {
                remoteSpeakerReference = AppInfoManager.DefaultDocument.GetFeature(2036)[0];
            }
            else
            {
                remoteSpeakerReference = FeatureManager.GetFeature(2036)[0];
            }
            return remoteSpeakerReference;
        }
    }

    //#######################################################################
    //#######################################################################
    [Serializable]
    public class General : FeatureSection
    {
        /// <summary>
        /// The embedded recordset holds the button rows of this section. It is created once per
        /// construction.
        /// </summary>
        private RSMButtonInnerRecset innerRecset = null;

        // Constructor
        public General(FeatureNode parent)
            : base(parent)
        {
            // The inner recordset is created first, then attached as EmbeddedRecset, and then
            // given this section as its parent. Once Init runs, both links in each direction are
            // already set.
            innerRecset = new RSMButtonInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// This deserialization path does not create an inner recordset or call Init. Those values
        /// come from the serialized state.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //   Dont need to set anything, it was alreay set during 
            //   serialization. info and context not needed.
        }

        // Initialization
        public override void Init()
        {
            FeatureSectionName = "General";
            // This Id is the key that RemoteSpeakerMic.General uses to find the section, so both
            // must be changed together.
            Id = 10079;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1; // default to 1, otherwise set in constructor
        }

        /// <summary>
        /// Used to init the FS nodes with values from the ProducerFields dictionary
        /// This method assumes the caller will do all the error checking.
        /// </summary>
        /// <param name="producerFields">
        /// List of producer fields parsed as is (space delimited due to file format)
        /// </param>
        public override void Init(List<string> producerFields)
        {
            // This overload assigns the same values as the parameterless Init.
            FeatureSectionName = "General";
            Id = 10079;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1; // default to 1, otherwise set in constructor
        }

        // Resolve reference fields
        public override void PopulateReferences()
        {
        }

        // Unresolve reference fields
        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// This returns null when the section has no parent recordset or the parent has no
        /// container document. Callers must allow for a null result.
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
    }
}
