using System;
using CommonResources;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    #region "Feature: DEK"
    /// <summary>
    /// This class contains all the configurable aspects of these features
    /// </summary>
    [Serializable]
    public class DEK : FeatureNode
    {
        /// <summary>
        /// The section that holds the DEK button table
        /// </summary>
        public General DEKButton_A20603
        {
            get { return General; }
        }
        /// <summary>
        /// The section that holds the DEK VIP table
        /// </summary>
        public DEKVIP DekVIPList_A31557
        {
            get { return DEKVIP; }
        }
        /// <summary>
        /// The section that holds the direct message table
        /// </summary>
        public DirectMessage DirectMessageList_A20440
        {
            get { return DirectMessage; }
        }
        /// <summary>
        /// The section that holds the direct mode BCO table
        /// </summary>
        public DirectMode DirectModeBCOList_A20604
        {
            get { return DirectMode; }
        }
        /// <summary>
        /// The section that holds the direct status BCO table
        /// </summary>
        public DirectStatus DirectSTSBCOList_A20602
        {
            get { return DirectStatus; }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public DEK(Recordset parent)
            : base(parent)
        {
            // Both constructors set the name and page path, so a deserialized node still resolves
            // its UI page.
            FeatureName = "DEK";
            UIName = AcgResources.ID_DEK;
            //Initialize this RECSET's UI path
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\DEK\\DEK.xaml";
            // The codeplug status is cleared while the default sections are added, so their
            // creation is not seen as an edit, and then restored. An exception in a section
            // constructor would leave it as None.
            global::Common.CodeplugStatus cpStat = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.None;
            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new DEKVIP(this));
            this.AddFeatureSection(new DirectMessage(this));
            this.AddFeatureSection(new DirectMode(this));
            this.AddFeatureSection(new DirectStatus(this));
            global::Common.CodeplugStatusManager.Status = cpStat;
        }
		protected DEK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			FeatureName = "DEK";
			UIName = AcgResources.ID_DEK;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\DEK\\DEK.xaml";
		}

        /// <summary>
        /// Gets the General.
        /// </summary>
        /// <value>The General.</value>
        public General General
        {
            // The indexer ids match the Id each section sets in its Init, such as 10232 for
            // General; changing one without the other breaks these casts.
            get { return (General)this[10232]; }
        }

        /// <summary>
        /// Gets the DEKVIP.
        /// </summary>
        /// <value>The DEKVIP.</value>
        public DEKVIP DEKVIP
        {
            get { return (DEKVIP)this[10233]; }
        }

        /// <summary>
        /// Gets the Direct Message.
        /// </summary>
        /// <value>The Direct Message.</value>
        public DirectMessage DirectMessage
        {
            get { return (DirectMessage)this[10229]; }
        }

        /// <summary>
        /// Gets the Direct Mode.
        /// </summary>
        /// <value>The Direct Mode.</value>
        public DirectMode DirectMode
        {
            get { return (DirectMode)this[10220]; }
        }

        /// <summary>
        /// Gets the Direct Status.
        /// </summary>
        /// <value>The Direct Status.</value>
        public DirectStatus DirectStatus
        {
            get { return (DirectStatus)this[10219]; }
        }

        /// <summary>
        /// Get instance of DEK
        /// </summary>
        /// <returns>instance of DEK</returns>
        public static SeldeTro.IAcpFeatureNode GetDEK()
		{
			SeldeTro.IAcpFeatureNode dek = null;
            // Offline, the feature comes from the default document, otherwise from the feature
            // manager. Both index [0], so they assume at least one DEK instance exists.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Offline)
            {
                dek = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2129)[0];
            }
            else
            {
                dek = SeldeTro.FeatureManager.GetFeature(2129)[0];
            }
            return dek;
		}
    }
    #endregion
}
