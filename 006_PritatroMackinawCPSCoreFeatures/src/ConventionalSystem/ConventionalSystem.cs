/*
 * Builds the conventional-system feature node from six child sections, exposes each through a
 * typed accessor, and finds the shared node at runtime. A new node adds its sections while the
 * codeplug status is held at Operational, then puts the caller's status back. A deserialized node
 * keeps its stored sections and adds only DVRS and Secure, and only when they are missing and
 * DndOperation is false.
 */
using System;
using System.Runtime.Serialization;

using CommonResources;
using Common;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    [Serializable()]
    public class ConventionalSystem : FeatureNode
    {
        public ConventionalSystem( Recordset parent ) : base(parent)
        {
            FeatureName = "Conventional System";

            UIName = AcgResources.ID_CONVENTIONALSYSTEM;
            UIPagePath = 
                "AllFeatures;Component\\Conventional Configuration\\Conventional System\\ConventionalSystem.xaml";

            // Save the current status so it can be restored once every section is added.
            CodeplugStatus cps = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Operational;
            AddFeatureSection(new General(this));
            AddFeatureSection(new QuikCallII(this));
            AddFeatureSection(new DVRS(this));
            AddFeatureSection(new Features(this));
            AddFeatureSection(new Secure(this));
            AddFeatureSection(new Labtool(this));
            CodeplugStatusManager.Status = cps;
        }

        protected ConventionalSystem( SerializationInfo info, StreamingContext context ) : 
            base(info, context)
        {
            FeatureName = "Conventional System";
            UIName = AcgResources.ID_CONVENTIONALSYSTEM;
            UIPagePath = 
                "AllFeatures;Component\\Conventional Configuration\\Conventional System\\ConventionalSystem.xaml";

            // Runs after the names are set, to fill in sections absent from the serialized data.
            PostDeserializerConstructor(info, context);
        }


#region Accessors
        public General General
        {
            // Each accessor casts the child stored under its key; ExtDesCnvSysDVRS tests DVRS and
            // Secure for null to detect missing sections.
            get { return (General)this[10118]; }
        }

        public QuikCallII QuikCallII
        {
            get { return (QuikCallII)this[10785]; }
        }

        public DVRS DVRS
        {
            get { return (DVRS)this[10643]; }
        }

        public Features Features
        {
            get { return (Features)this[10119]; }
        }

        public Secure Secure
        {
            get { return (Secure)this[10644]; }
        }

        public Labtool Labtool
        {
            get { return (Labtool)this[10120]; }
        }
#endregion Accessors

        public static IAcpFeatureNode GetConventionalSystem()
        {
            IAcpFeatureNode cnvSNode = null;

            // MDA mode looks in the default document, other modes in FeatureManager; either way
            // the first node returned is used.
            if( AppInfoManager.AppMode == ApplicationMode.Mda )
            {
                cnvSNode = AppInfoManager.DefaultDocument.GetFeature( 2053 )[0];
            }
            else
            {
                cnvSNode = FeatureManager.GetFeature( 2053 )[0];
            }

            return cnvSNode;
        }

        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            ExtDesCnvSysDVRS();
        }

        private void ExtDesCnvSysDVRS()
        {
            // While DndOperation is set nothing is added, so the node keeps only its serialized
            // sections.
            if( false == AppInfoManager.DndOperation )
            {
                //Extend cnvSys in MDA carefully, otherwise elements added here could be persisted.
                if( null == DVRS )
                {
                    // Adding only absent sections keeps an existing DVRS or Secure from being
                    // duplicated.
                    AddFeatureSection(new DVRS(this));
                }
                if( null == Secure )
                {
                    AddFeatureSection(new Secure(this));
                }
            }
        }
    }
}
