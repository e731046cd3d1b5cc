using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;
using CommonResources;
using System.ComponentModel;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
    /// <summary>
    /// ScanWide feature class that represents the "Scan Wide" node in the Feature
    /// </summary>
    [Serializable]
    public class ScanWide : FeatureNode
    {
        #region Constructor
        /// <summary>
        /// initializes an instance of the class
        /// </summary>
        /// <param name="parent">the parent Recordset of this Feature</param>
        public ScanWide(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Scan Wide";
            this.UIName = AcgResources.ID_SCANWIDE;
            this.UIPagePath = "AllFeatures;Component\\Scan Configuration\\Scan Wide\\ScanWide.xaml";


            // Section creation runs with the codeplug status forced to Normal, and the caller's
            // status is put back afterwards, so building the four sections does not change the
            // status the caller sees.
            global::Common.CodeplugStatus previousStatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Normal;

            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new Conventional(this));
            this.AddFeatureSection(new Trunking(this));
            this.AddFeatureSection(new Labtool(this));
            // If any section constructor throws, this line is skipped and the status stays Normal,
            // because there is no try/finally around the section creation.
            global::Common.CodeplugStatusManager.Status = previousStatus;
        }
        #endregion

        #region Serialization
        /// <summary>
        /// De-serialize the object, overridden from ISerializable
        /// </summary>
        /// <param name="info">contains all the data needed to serialize or deserialize an object</param>
        /// <param name="context">describes the source and destination of a given serialized steam</param>
        protected ScanWide(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base deserializer does not set these three values, so this constructor sets them
            // to the same names and page path as the normal constructor. The child sections come
            // from the serialized data, not from new sections.
            this.FeatureName = "Scan Wide";
            this.UIName = AcgResources.ID_SCANWIDE;
            this.UIPagePath = "AllFeatures;Component\\Scan Configuration\\Scan Wide\\ScanWide.xaml";
        }
        #endregion

        #region General Node
        /// <summary>
        /// Gets the General child node of this Feature
        /// </summary>
        public General General { get { return (General)this[10049]; } }
        #endregion

        #region Conventional Node
        /// <summary>
        /// Gets the Conventional child node of this Feature
        /// </summary>
        public Conventional Conventional { get { return (Conventional)this[10048]; } }
        #endregion //Conventional

        #region Trunking Node
        /// <summary>
        /// Gets the Trunking child node of this Feature
        /// </summary>
        public Trunking Trunking { get { return (Trunking)this[10050]; } }

        #endregion

        #region Labtool Node
        /// <summary>
        /// Gets the Labtool child node of this Feature
        /// </summary>
        public Labtool Labtool { get { return (Labtool)this[10047]; } }
        #endregion //Labtool

        /// <summary>
        ///  Get ScanWide Feature Current Instance
        /// </summary>
        /// <returns>Returns ScanWide Feature IACPFeatureNode</returns>
        public static IAcpFeatureNode GetScanWide()
        {
            IAcpFeatureNode scanWide = null;
            // In Document mode the feature is read from the open default document. In any other
            // mode it comes from the FeatureManager, which holds the live radio's features.
            if (AppInfoManager.AppMode == ApplicationMode.Document)
            {
                // Only the first match is taken, so the lookup assumes one Scan Wide feature per
                // source. An empty result throws instead of returning null.
                scanWide = AppInfoManager.DefaultDocument.GetFeature((int)eFeatureID.FeatureID_ScanWide)[0];
            }
            else
            {
                scanWide = FeatureManager.GetFeature((int)eFeatureID.FeatureID_ScanWide)[0];
            }
            return scanWide;
        }

    }
}
