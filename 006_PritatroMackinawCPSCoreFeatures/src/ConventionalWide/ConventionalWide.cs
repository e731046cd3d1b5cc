/*
 * Defines the "Conventional Wide" feature node, which is created under a Recordset parent and
 * filled with eight sections, one for each of the typed properties below. Each property reads its
 * section back through the base indexer by a fixed numeric key and casts it to the section's type.
 * While the sections are added, the codeplug status is held at None, and the caller's status is
 * put back afterwards. The deserializing constructor sets only the names and page path and adds no
 * sections itself. GetConventionalWide finds the feature by id 2024, the same id that
 * ConventionalWideRecset gives itself.
 */
using CommonResources;
using System;
using AcpBusinessLayer;
using SeldeTro;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    ///<summary>
    /// class for ConventionalWide
    ///</summary>
    [Serializable]
    public class ConventionalWide : FeatureNode
    {
    
        ///<summary>
        ///Constructs a ConventionalWide specifying its parent
        ///</summary>
        ///<param name="parent">the Recordset containing the feature</param>
        public ConventionalWide( Recordset parent) : base( parent )
        {
            this.FeatureName = "Conventional Wide" ;
            this.UIName = AcgResources.ID_CONVENTIONALWIDE;

            this.UIPagePath = "AllFeatures;Component\\Conventional Configuration\\Conventional Wide\\ConventionalWide.xaml"; 

            // Keep the caller's status so it can be restored once every section is added; until
            // then section construction runs with the status set to None.
            CodeplugStatus codeplugStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.None; 

  
            this.AddFeatureSection( new General( this ) );
            this.AddFeatureSection( new Features( this ) );
            this.AddFeatureSection( new ASTROData( this ) );
            this.AddFeatureSection( new ASTROGroupID( this ) );
            this.AddFeatureSection( new ASTROOTAC( this ) );
            this.AddFeatureSection( new SmartPTT( this ) );
            this.AddFeatureSection( new Labtool( this ) );
            this.AddFeatureSection( new OneTouch( this ) );
            CodeplugStatusManager.Status = codeplugStatus;
        }
        
        ///<summary>
        ///ctor used to de-serialize a ConventionalWide
        ///</summary>
        ///<param name="info">Serialization info</param>
        ///<param name="context">streaming context</param>
        protected ConventionalWide( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
        {
            this.FeatureName = "Conventional Wide" ;
            this.UIName = AcgResources.ID_CONVENTIONALWIDE;

            this.UIPagePath = "AllFeatures;Component\\Conventional Configuration\\Conventional Wide\\ConventionalWide.xaml"; 
        }

        /// <summary>
        /// The new modifier hides a base member with the same name, so this typed getter is used
        /// only when the node is reached through a ConventionalWide reference.
        /// </summary>
        public new General General
        {
            get
            {
                // The key is fixed for this section; a direct cast throws InvalidCastException if
                // the entry under that key is of another type.
                return (General)this[ 10052 ];
            }

        }

        public Features Features
        {
            get
            {
                return (Features)this[ 10057 ];
            }

        }

        public ASTROData ASTROData
        {
            get
            {
                return (ASTROData)this[ 10058 ];
            }

        }

        public ASTROGroupID ASTROGroupID
        {
            get
            {
                return (ASTROGroupID)this[ 10053 ];
            }

        }

        public ASTROOTAC ASTROOTAC
        {
            get
            {
                return (ASTROOTAC)this[ 10055 ];
            }

        }

        public SmartPTT SmartPTT
        {
            get
            {
                return (SmartPTT)this[ 10222 ];
            }

        }

        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[ 10051 ];
            }

        }

        public OneTouch OneTouch
        {
            get
            {
                return (OneTouch)this[ 10226 ];
            }

        }

            /// <summary>
            /// Get the FeatureNode of this type
            /// </summary>
            /// <returns>the FeatureNode fetched</returns>
            public static IAcpFeatureNode  GetConventionalWide()
            {
                // Features are looked up in one of two sources, and which one depends on the
                // application mode.
                IAcpFeatureNode  featureNode = null;
                if ( AppInfoManager.AppMode == ApplicationMode.ApplicationDataEditor )
                {
                    // Only the first entry is taken; the Recordset with id 2024 is marked
                    // SingleInstance.
                    featureNode = AppInfoManager.DefaultDocument.GetFeature( 2024 ) [ 0 ];
                }
                else
                {
                    featureNode = FeatureManager.GetFeature( 2024 ) [ 0 ];
                }
                return featureNode;
            }	
    }
}
