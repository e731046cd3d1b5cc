/*
 * Defines the conventional emergency profiles feature node and exposes its five sections through
 * typed properties, each of which looks up a child by numeric key and casts it. The public
 * constructor sets the display metadata, then builds the sections while the global codeplug status
 * is temporarily forced to CreateNew. The deserialization constructor sets only the same metadata
 * and adds no sections. A static helper returns the first instance of feature 2075 from a source
 * that depends on the application mode.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;
using System.Windows;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
    [Serializable]
    public class ConventionalEmergencyProfiles : FeatureNode
    {
        public ConventionalEmergencyProfiles(Recordset parent) : base(parent)
        {
            this.FeatureName = "Conventional Emergency Profiles";
            this.UIName = AcgResources.ID_CONVENTIONALEMERGENCYPROFILES;
            this.UIPagePath = "AllFeatures;Component\\Emergency Configuration\\Conventional Emergency Profiles\\ConventionalEmergencyProfiles.xaml";

            // The current status is saved so it can be put back after the sections are built,
            // letting section construction run under CreateNew without leaving that status in
            // place for later code.
            global::Common.CodeplugStatus oldstatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.CreateNew;

            AddFeatureSection(new General(this));
            AddFeatureSection(new MDC(this));
            AddFeatureSection(new EmergencyToneList(this));
            AddFeatureSection(new EmergencyCompatibilityOptionsConventional(this));
            AddFeatureSection(new Labtool(this));

            global::Common.CodeplugStatusManager.Status = oldstatus;
        }

        /// <summary>
        /// Only the name, UI name and page path are assigned here; any child sections come from
        /// whatever the base deserialization constructor restores.
        /// </summary>
        protected ConventionalEmergencyProfiles(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
            this.FeatureName = "Conventional Emergency Profiles";
            this.UIName = AcgResources.ID_CONVENTIONALEMERGENCYPROFILES;
            this.UIPagePath = "AllFeatures;Component\\Emergency Configuration\\Conventional Emergency Profiles\\ConventionalEmergencyProfiles.xaml";
        }

        public General General
        {
            get
            {
                // The indexer result is cast directly, so a child stored under this key with a
                // different type throws InvalidCastException.
                return (General)this[10184];
            }
        }
        public MDC MDC
        {
            get
            {
                return (MDC)this[10185];
            }
        }

        public EmergencyToneList EmergencyToneList
        {
            get
            {
                return (EmergencyToneList)this[10771];
            }
        }

        public EmergencyCompatibilityOptionsConventional EmergencyCompatibilityOptionsConventional
        {
            get
            {
                return (EmergencyCompatibilityOptionsConventional)this[10846];
            }
        }

        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[10777];
            }
        }

        public static IAcpFeatureNode GetConventionalEmergencyProfiles()
        {
            IAcpFeatureNode rntValue = null;
            // In template-editor mode the feature is read from the default document; in any other
            // mode it comes from the feature manager. In both cases the first element of the
            // returned result is used.
            if (AppInfoManager.AppMode == ApplicationMode.TemplateEditor)
            {
                rntValue = AppInfoManager.DefaultDocument.GetFeature(2075)[0];
            }
            else
            {
                rntValue = FeatureManager.GetFeature(2075)[0];
            }

            return rntValue;
        }
    }
}
