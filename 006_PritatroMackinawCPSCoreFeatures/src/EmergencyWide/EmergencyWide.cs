using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
    /// <summary>
    /// Defines the Emergency Wide recordset
    /// </summary>
    [Serializable]
    public class EmergencyWideRecset : Recordset
    {
        /// <summary>
        /// Default construtor
        /// </summary>
        public EmergencyWideRecset()
            : base("Emergency Wide")
        {
            // Values are set in both constructors because the deserialization path does not run
            // the default constructor.
            SetValues();            
        }
        
        /// <summary>
        /// Deserialization constructor for binary (de)serialization.
        /// </summary>
        public EmergencyWideRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            // The identity values are reapplied after deserialization, so they always come from
            // code rather than from the stream.
            this.SetValues();            
        }

		public override FeatureNode CreateDefaultRecord()
        {
            return new EmergencyWide(this);
        }                

        internal void SetValues()
        {
            // This Id must match the value GetEmergencyWide looks up (2032), or the lookup finds
            // nothing.
            this.Id = 2032;
            this.SingleInstance = true ;
            this.UIPagePath = @"AllFeatures;Component\Emergency Configuration\Emergency Wide\EmergencyWide.xaml";
            this.UIName = AcgResources.ID_EMERGENCYWIDE;
            // This sets the position of this record in the data-transfer sequence relative to
            // other recordsets.
            this.DataTransferOrder = 9;           
        }                

    }

    /// <summary>
    /// Emergency Wide defines the Emergency Wide node in the navigation tree.
    /// This object contains the Emergency Wide
    /// FeatureSections and corresponding
    /// UpdateKeys.  This node extends
    /// the Feature_Node class, which defines a node in
    /// the navigation tree.
    /// </summary>
    /// <seealso cref="AcpBusinessLayer.Recordset"/>
    /// <seealso cref="EmergencyWideRecset"/>
    [Serializable]
    public class EmergencyWide : FeatureNode
    {
        /// <summary>
        /// Default constructor for the Emergency Wide node.
        /// </summary>
        /// <param name="parent">The parent node.</param>
        public EmergencyWide(Recordset parent)
            :base(parent)
        {
            FeatureName     = "Emergency Wide";
            UIName          = AcgResources.ID_EMERGENCYWIDE;
            UIPagePath      = @"AllFeatures;Component\Emergency Configuration\Emergency Wide\EmergencyWide.xaml";

            // The current codeplug status is saved and forced to Editing while the four sections
            // are added, then restored, so the node leaves the status as it found it. If a section
            // constructor throws, the status stays Editing because there is no try/finally.
            CodeplugStatus cpStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Editing;
            AddFeatureSection(new General(this));
            AddFeatureSection(new ManDown(this));
            AddFeatureSection(new EmergencyToneTrigger(this));
            AddFeatureSection(new EmergencyWideImpactDetection(this));
            CodeplugStatusManager.Status = cpStatus;
            
            }
        
        /// <summary>
		/// Deserialization constructor for binary (de)serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected EmergencyWide(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the names and page path are reset here. The sections are not rebuilt because
            // they are restored by the base deserialization.
            FeatureName = "Emergency Wide";
            UIName = AcgResources.ID_EMERGENCYWIDE;
            UIPagePath = @"AllFeatures;Component\Emergency Configuration\Emergency Wide\EmergencyWide.xaml";            
		}
		
		/// <summary>
		/// Returns the General FeatureNode associated with the Emergency.
		/// </summary>
		/// <value>The Settings FeatureNode.</value>
		public General General
		{
			get
			{
                // The key must match the one General registers under AddFeatureSection. If the
                // keys differ, the cast or lookup fails at runtime.
                return (General)this[10074];
			}
		}

        /// <summary>
        /// Returns the ManDown FeatureNode associated with the Emergency Wide.
        /// </summary>
        /// <value>.The ManDown FeatureNode.</value>
        public ManDown ManDown
        {
            get
            {
                return (ManDown)this[10639];
            }
        }

        /// <summary>
        /// Returns the EmergencyToneTrigger FeatureNode associated with the Emergency Wide.
        /// </summary>
        /// <value>The EmergencyToneTrigger FeatureNode.</value>
        public EmergencyToneTrigger EmergencyToneTrigger
        {
            get
            {
                return (EmergencyToneTrigger)this[10778];
            }
        }

        /// <summary>
        /// Returns the EmergencyWideImpactDetection FeatureNode associated with the Emergency Wide.
        /// </summary>
        /// <value>The EmergencyWideImpactDetection FeatureNode.</value>
        public EmergencyWideImpactDetection EmergencyWideImpactDetection
        {
            get
            {
                return (EmergencyWideImpactDetection)this[10854];
            }
        }        
        /// <summary>
        /// Returns the object of the Emergency Wide FeatureNode
        /// </summary>
        /// <returns></returns>        
        public static IAcpFeatureNode GetEmergencyWide()
		{
            IAcpFeatureNode fn = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
			{                
                // In CPS mode the node comes from the open document; otherwise it comes from the
                // feature store. Indexing [0] assumes at least one record with Id 2032 exists, and
                // it takes the first one because the recordset is single-instance.
                fn = AppInfoManager.DefaultDocument.GetFeature(2032) [0];
            }
			else
			{
                fn = FeatureManager.GetFeature(2032) [0];
            }
           
            return fn;
		}        
    }        
}
