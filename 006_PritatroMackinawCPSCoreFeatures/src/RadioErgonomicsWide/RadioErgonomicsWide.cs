/*
 * Top-level feature node for the radio ergonomics wide settings. It groups ten sections, each
 * reached through a typed property that casts the base indexer entry at a fixed section id. A new
 * instance builds and adds all ten sections while CodeplugStatusManager.Status is temporarily
 * Developing, then restores the earlier status. A deserialized instance restores its names and
 * page path. Then, unless a drag-and-drop operation is running, it re-adds any of HornAndLights,
 * ControlHead, PASiren or AuxControl that came back null. GetRadioErgonomicsWide returns the first
 * feature with id 2033, taken from the default document offline and from FeatureManager otherwise.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using SeldeTro;
using AcpBusinessLayer;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class RadioErgonomicsWide : FeatureNode
    {
        
        public HomeMode HomeMode
        {
            get
            {
                // Each id must match the Id the section assigns itself. ExtDesRadioErgoWide tests
                // several of these properties for null to find sections that are missing after
                // deserialization.
                return (HomeMode)(object)base[10076];
            }
        }
        
        public ControlHead ControlHead
        {
            get
            {
                return (ControlHead)(object)base[10223];
            }
        }
        
        public PASiren PASiren
        {
            get
            {
                return (PASiren)(object)base[10225];
            }
        }
        
        public HornAndLights HornAndLights
        {
            get
            {
                return (HornAndLights)(object)base[10221];
            }
        }
        
        public Stealth Stealth
        {
            get
            {
                return (Stealth)(object)base[10603];
            }
        }
        
        public Advanced Advanced
        {
            get
            {
                return (Advanced)(object)base[10075];
            }
        }
        
        public AuxControl AuxControl
        {
            get
            {
                return (AuxControl)(object)base[10633];
            }
        }
        
        public PresetZoneAndChannel PresetZoneAndChannel
        {
            get
            {
                return (PresetZoneAndChannel)(object)base[10640];
            }
        }
        
        public LogicalProfileConfiguration LogicalProfileConfiguration
        {
            get
            {
                return (LogicalProfileConfiguration)(object)base[10818];
            }
        }
        
        public ApplicationSessionLock ApplicationSessionLock
        {
            get
            {
                return (ApplicationSessionLock)(object)base[10909];
            }
        }
        
        public RadioErgonomicsWide(Recordset parent) :
                base(parent)
        {
            FeatureName = "Radio Ergonomics Wide";
			UIName = CommonResources.AcgResources.ID_RADIOERGONOMICSWIDE;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Ergonomics Wide\\RadioErgonomicsWide.xaml";
			// The current status is saved so it can be put back once all sections exist.
			CodeplugStatus storedStatus = CodeplugStatusManager.Status;
			// Every section below is constructed and added while the status reads Developing.
			CodeplugStatusManager.Status = CodeplugStatus.Developing;
			HomeMode featureSectionRadioErgonomicsWide = new HomeMode(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide);
			ControlHead featureSectionRadioErgonomicsWide0 = new ControlHead(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide0);
			PASiren featureSectionRadioErgonomicsWide1 = new PASiren(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide1);
			HornAndLights featureSectionRadioErgonomicsWide2 = new HornAndLights(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide2);
			Stealth featureSectionRadioErgonomicsWide3 = new Stealth(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide3);
			Advanced featureSectionRadioErgonomicsWide4 = new Advanced(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide4);
			AuxControl featureSectionRadioErgonomicsWide5 = new AuxControl(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide5);
			PresetZoneAndChannel featureSectionRadioErgonomicsWide6 = new PresetZoneAndChannel(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide6);
			LogicalProfileConfiguration featureSectionRadioErgonomicsWide7 = new LogicalProfileConfiguration(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide7);
			ApplicationSessionLock featureSectionRadioErgonomicsWide8 = new ApplicationSessionLock(this);
			AddFeatureSection(featureSectionRadioErgonomicsWide8);
			// Puts back the status saved before the sections were built.
			CodeplugStatusManager.Status = storedStatus;
        }
        
        // 'This constructor is required for Deserialization.
        protected RadioErgonomicsWide(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
			// Repeats the public constructor's three assignments, but the sections are not rebuilt
			// here.
			FeatureName = "Radio Ergonomics Wide";
			UIName = CommonResources.AcgResources.ID_RADIOERGONOMICSWIDE;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Ergonomics Wide\\RadioErgonomicsWide.xaml";
			// Runs after the base constructor has restored the serialized state, so the null
			// checks in ExtDesRadioErgoWide can see which sections came back.
			PostDeserializerConstructor(info, context);
        }
        public static IAcpFeatureNode GetRadioErgonomicsWide()
        {
            IAcpFeatureNode returnFeature = null;
            // In Offline mode the feature comes from the default document, and in every other mode
            // it comes from FeatureManager. In both cases only the first entry of the result is
            // returned.
            if (AppInfoManager.AppMode == ApplicationMode.Offline)
            {
                returnFeature = AppInfoManager.DefaultDocument.GetFeature(2033)[0];
            }
            else
            {
                returnFeature = FeatureManager.GetFeature(2033)[0];
            }

            return returnFeature;
        }
        private void PostDeserializerConstructor(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
			// ' Post serializers cannot have access to anything but other Serialization
            // 'objects (serrialization order is not deterministic)
            this.ExtDesRadioErgoWide();
        }
        
        private void ExtDesRadioErgoWide()
        {                        
            //----------------// For DND operation skip if condition -------------------
            if(!AppInfoManager.DndOperation)
                {
                    // Reached only when no drag-and-drop operation is running. Only these four of
                    // the ten sections are recreated when missing, and the other six, such as
                    // HomeMode and Advanced, are not checked. Unlike the public constructor, these
                    // sections are built without switching CodeplugStatusManager.Status to
                    // Developing.
                    if (this.HornAndLights == null)
                    {
                        HornAndLights featureSectionRadioErgonomicsWide2 = new HornAndLights(this);
                        AddFeatureSection(featureSectionRadioErgonomicsWide2);
                    }
                    if (this.ControlHead == null)
                    {
                        ControlHead featureSectionRadioErgonomicsWide0 = new ControlHead(this);
                        AddFeatureSection(featureSectionRadioErgonomicsWide0);
                    }
                    if (this.PASiren == null)
                    {
                        PASiren featureSectionRadioErgonomicsWide1 = new PASiren(this);
                        AddFeatureSection(featureSectionRadioErgonomicsWide1);
                    }
                    if (this.AuxControl == null)
                    {
                        AuxControl featureSectionRadioErgonomicsWide5 = new AuxControl(this);
                        AddFeatureSection(featureSectionRadioErgonomicsWide5);
                    }
                }
        }
    }
}
