/*
 * Defines one DVRS profile record as a feature node, plus a static lookup for its recordset. The
 * public constructor, which DVRSProfilesRecset.CreateDefaultRecord calls, names the node, points
 * it at its form page and adds a General section. The deserialization constructor sets only the
 * names and the page path. The General accessor reads that section back by index, and
 * GetDVRSProfiles fetches feature 4143 from the default document in Update mode or from the
 * feature manager in any other mode.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    using System;
    using System.Resources;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using CommonResources;
    using SeldeTro;
	using global::Common;
	using System.Windows;
	using AcpUILib;

    [Serializable]
    public class DVRSProfiles : AcpBusinessLayer.FeatureNode
    {
        /// <summary>Constructor.</summary>
        public DVRSProfiles(AcpBusinessLayer.Recordset parent) : base(parent)
        {
            this.FeatureName = "DVRS Profiles";
            this.UIName  = CommonResources.AcgResources.ID_DVRSPROFILES ;
            this.UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Profiles\\DVRSProfiles.xaml";
            // The status is switched to InReadNotFired only while the General section is built,
            // and the previous value is put back afterwards, so callers see the status they had
            // before the constructor ran.
            CodeplugStatus priorStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.InReadNotFired;
            this.AddFeatureSection(new General(this));
            CodeplugStatusManager.Status = priorStatus;
        }

        /// <summary>Protected Constructor. This is used in de-serialization.</summary>
        protected DVRSProfiles(SerializationInfo info, StreamingContext context) : base( info, context )
        {
            this.FeatureName = "DVRS Profiles";
            this.UIName = CommonResources.AcgResources.ID_DVRSPROFILES;
            this.UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Profiles\\DVRSProfiles.xaml";
        }

        // Accessors
        public Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.General General
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.General) this[10759];
            }
        }


        /// <summary>
        /// Tool to obtain the node.
        /// </summary>
        /// <returns>Node for this feature.</returns>
        public static SeldeTro.IAcpFeatureNode GetDVRSProfiles()
        {
            SeldeTro.IAcpFeatureNode dVRSProfiles = null;
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Update)
            {
                // Takes element 0 of the recordset with Id 4143, the same Id that
                // DVRSProfilesRecset.SetValues assigns.
                dVRSProfiles = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4143)[0];
            }
            else
            {
                dVRSProfiles = SeldeTro.FeatureManager.GetFeature(4143)[0];
            }
            return dVRSProfiles;
        }
    }
}
