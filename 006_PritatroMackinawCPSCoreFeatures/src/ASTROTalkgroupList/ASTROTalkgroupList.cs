/*
 * Represents one ASTRO talkgroup list record as a feature node made of two embedded sections, a
 * general section and a talkgroup list section. The typed properties read these sections back by
 * their slot in the node. The public constructor sets the display name, UI name and form page
 * path, then adds the sections while the codeplug status is held at None. The serialization
 * constructor sets the same strings but adds no sections itself. The static helper picks the
 * document to read from according to the application mode.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Common;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    [Serializable]
    public class ASTROTalkgroupList : FeatureNode
    {

        #region Properties

        public General General
        {
            // The enum value is the slot index; `as` gives null if that slot holds a different
            // section type.
            get { return this[(int)ASTROTalkgroupListEmbeddedRecsetEnum.General] as General; }
        }

        public TalkgroupList TalkgroupList
        {
            get { return this[(int)ASTROTalkgroupListEmbeddedRecsetEnum.TalkgroupList] as TalkgroupList; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Set as ASTROTalkgroupListRecset</param>
        public ASTROTalkgroupList(Recordset parent)
            : base(parent)
        {
            FeatureName = "ASTRO Talkgroup List";
            this.UIName = AcgResources.ID_ASTROTALKGROUPLIST;
            this.UIPagePath = @"AllFeatures;Component\Conventional Configuration\ASTRO Talkgroup List\ASTROTalkgroupList.xaml";

            // The current status is saved and forced to None so both sections are built under that
            // status; the saved value is put back once they are added.
            CodeplugStatus currentCPStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.None;

            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new TalkgroupList(this));

            CodeplugStatusManager.Status = currentCPStatus;

        }

        /// <summary>
        /// Only the display strings and page path are reassigned here, since the constructor that
        /// creates new sections is not run on deserialization.
        /// </summary>
        protected ASTROTalkgroupList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "ASTRO Talkgroup List";
            this.UIName = AcgResources.ID_ASTROTALKGROUPLIST;
            this.UIPagePath = @"AllFeatures;Component\Conventional Configuration\ASTRO Talkgroup List\ASTROTalkgroupList.xaml";
        }

        /// <summary>
        /// Returns element [0] of the ASTRO talkgroup list recordset, which is the first talkgroup
        /// list record.
        /// </summary>
        public static IAcpFeatureNode GetASTROTalkgroupList()
        {
            IAcpFeatureNode record = null;
            if (AppInfoManager.AppMode == ApplicationMode.EditCheckMode)
            {
                // codeplug check mode
                record = AppInfoManager.DefaultDocument.GetFeature(FeatureEnum.ASTROTalkgroupListRecset)[0];
            }

            else
            {
                //edit mode or comparator mode
                record = FeatureManager.GetFeature(FeatureEnum.ASTROTalkgroupListRecset)[0];
            }

            return record;
        }
        #endregion //Methods
    }
}
