/*
 * The geofence feature record. It owns a single General section, reached by id 10810, and gives
 * the page its name and XAML location. While the General section is built, the global codeplug
 * status is held at vBase and then put back. GetMissionCriticalGeofence fetches the first record
 * of feature 4174 from the default document during radio import, and from FeatureManager
 * otherwise.
 */
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using Common;
using System.Linq.Expressions;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    [Serializable]
    public class MissionCriticalGeofence : FeatureNode
    {

        #region Sections

        public General General
        {
            get
            {
                return (General)base[10810];
            }
        }

        #endregion

        #region Constructors


        public MissionCriticalGeofence(Recordset parent)
            : base(parent)
        {
            FeatureName = "Mission Critical Geofence";
            UIName = AcgResources.ID_MISSIONCRITICALGEOFENCE;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Mission Critical Geofence\\MissionCriticalGeofence.xaml";
            // The previous global status is saved so the General section can be built under vBase
            // and the status restored right after.
            CodeplugStatus tempStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.vBase;
            General newGeneral = new General(this);
            AddFeatureSection(newGeneral);
            CodeplugStatusManager.Status = tempStatus;

        }


        /// <summary>
        /// Restores names and page path only; no General section is created here.
        /// </summary>
        protected MissionCriticalGeofence(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Mission Critical Geofence";
            UIName = AcgResources.ID_MISSIONCRITICALGEOFENCE;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Mission Critical Geofence\\MissionCriticalGeofence.xaml";

        }

        #endregion

        /// <summary>
        /// Import mode reads from the default document, presumably because the live feature set is
        /// not the source at that point; in every case record 0 is returned.
        /// </summary>
        public static IAcpFeatureNode GetMissionCriticalGeofence()
        {
            IAcpFeatureNode feature = null;
            if (AppInfoManager.AppMode == ApplicationMode.ImportRadio)
            {
                feature = AppInfoManager.DefaultDocument.GetFeature(4174)[0];

            }
            else
            {
                feature = FeatureManager.GetFeature(4174)[0];
            }
            return feature;
        }

    }
}
