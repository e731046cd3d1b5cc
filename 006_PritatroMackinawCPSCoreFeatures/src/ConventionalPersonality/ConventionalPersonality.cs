using System;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// this feature management class
    ///  1. defines which sections are related to this feature.
    ///  2. creates the data structure for each sections and binds the data
    ///     with the UI
    /// </summary>
    [Serializable]
    public class ConventionalPersonality : FeatureNode
    {
        /// <summary>
        /// The user views of the secure section's fields: the tree gives none of their own, so
        /// they take the trunking system's secure multikey fields' view, ProductType.
        /// </summary>
        public const SeldeTro.DifferentiatedUserViewType Secure_A7493_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A7831_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A7919_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8361_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8368_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8369_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8370_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8381_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8675_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A8762_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9050_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9056_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9086_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9090_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9091_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9680_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A9683_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A19310_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A22018_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;
        public const SeldeTro.DifferentiatedUserViewType Secure_A41617_DefaultDUV = SeldeTro.DifferentiatedUserViewType.ProductType;

        /// <summary>
        /// Define all the sections about this feature here.
        /// </summary>
        public ConventionalPersonality(Recordset parent)
            : base(parent)
        {
            // Every feature node needs these three values set; the deserialization constructor
            // repeats them and must be kept in step with them.
            this.FeatureName = "Conventional Personality";
            this.UIName = CommonResources.AcgResources.ID_CONVENTIONALPERSONALITY;
            this.UIPagePath = @"AllFeatures;Component\Conventional Configuration\Conventional Personality\ConventionalPersonality.xaml";

            //XTS1000666K-1484
            //Adding this to ensure that default values defined in the CPS
            //get populated properly at the time of TYPE-CHRANGE
            //CodeplugStatus doesn't matter as all the feature sections
            //which are added here are created at TYPE-CHANGE
            CodeplugStatus savedStatus;
            // The section constructors run while the status is forced to Default, so each section
            // builds its default values whatever the current codeplug status is; the saved status
            // is put back after the last section is added.
            savedStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Default;

            //Add the feature sections, from top to bottom OR left to right according to the UI
            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new RxOptions(this));
            this.AddFeatureSection(new TxOptions(this));
            this.AddFeatureSection(new FrequencyOptions(this));
            this.AddFeatureSection(new Signaling(this));

            //Added blank Data to avoid validation
            this.AddFeatureSection(new DVRS(this));

            //BE TOR 1963 TX-LPM
            this.AddFeatureSection(new NonASTROCall(this));
            this.AddFeatureSection(new ASTROCall(this));
            this.AddFeatureSection(new ASTROTalkgroup(this));
            this.AddFeatureSection(new RAC(this));
            this.AddFeatureSection(new Features(this));

            //Added blank Data to avoid validation
            this.AddFeatureSection(new Phone(this));

            //Added blank Data to avoid validation
            this.AddFeatureSection(new OneTouch(this));

            // Sections are added in screen order, from top to bottom or left to right, so a new
            // section belongs at its place in the layout rather than at the end.
            this.AddFeatureSection(new Secure(this));
            this.AddFeatureSection(new Advanced(this));
            this.AddFeatureSection(new Labtool(this));

            //XTS1000666K-1484
            //Revert the codeplug status
            CodeplugStatusManager.Status = savedStatus;
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ConventionalPersonality(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //Initialize this feature's properties (such as name) to their proper values
            this.FeatureName = "Conventional Personality";
            // The name, UI name and page path are not restored from the stream, so they must be
            // set here exactly as in the normal constructor, or the page cannot be found after
            // loading.
            this.UIName = CommonResources.AcgResources.ID_CONVENTIONALPERSONALITY;           // UIName should be initialized same as in constructor
            this.UIPagePath = @"AllFeatures;Component\Conventional Configuration\Conventional Personality\ConventionalPersonality.xaml";    // same as in Constructor

            //Perform post-deserialization initialization.
            PostDeserializerConstructor(info, context);
        }

        // Get all feature sections by this method
        public General General
        {
            get
            {
                // Each accessor looks a section up by its numeric id and casts it, so the id must
                // match the one the section type registers. A mismatched id makes the cast throw
                // rather than return null.
                return (General)this[10150];
            }
        }
        // Get all feature sections by this method
        public RxOptions RxOptions
        {
            get
            {
                return (RxOptions)this[10136];
            }
        }
        // Get all feature sections by this method
        public TxOptions TxOptions
        {
            get
            {
                return (TxOptions)this[10137];
            }
        }
        // Get all feature sections by this method
        public FrequencyOptions FrequencyOptions
        {
            get
            {
                return (FrequencyOptions)this[10148];
            }
        }
        // Get all feature sections by this method
        public Signaling Signaling
        {
            get
            {
                return (Signaling)this[10144];
            }
        }
        // Get all feature sections by this method
        public DVRS DVRS
        {
            get
            {
                return (DVRS)this[10642];
            }
        }

        // Get all feature sections by this method
        public NonASTROCall NonASTROCall
        {
            get
            {
                return (NonASTROCall)this[10143];
            }
        }
        // Get all feature sections by this method
        public ASTROCall ASTROCall
        {
            get
            {
                return (ASTROCall)this[10141];
            }
        }
        // Get all feature sections by this method
        public ASTROTalkgroup ASTROTalkgroup
        {
            get
            {
                return (ASTROTalkgroup)this[10147];
            }
        }
        // Get all feature sections by this method
        public RAC RAC
        {
            get
            {
                return (RAC)this[10138];
            }
        }
        // Get all feature sections by this method
        public Features Features
        {
            get
            {
                return (Features)this[10135];
            }
        }
        // Get all feature sections by this method
        public Phone Phone
        {
            get
            {
                return (Phone)this[10139];
            }
        }
        // Get all feature sections by this method
        public OneTouch OneTouch
        {
            get
            {
                return (OneTouch)this[10145];
            }
        }
        // Get all feature sections by this method
        public Secure Secure
        {
            get
            {
                return (Secure)this[10142];
            }
        }
        // Get all feature sections by this method
        public Advanced Advanced
        {
            get
            {
                return (Advanced)this[10140];
            }
        }
        // Get all feature sections by this method
        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[10134];
            }
        }

        /// <summary>
        /// Get the Feature from AppInfo.DefaultDocument or FeatureManager  depends on the Application mode
        /// </summary>
        /// <returns></returns>
        public static IAcpFeatureNode GetConventionalPersonality()
        {
            IAcpFeatureNode Feature = null;
            // Get the record data
            // if application mode is AppInfo.Edit then Get data from Appinfo.DefaultDocument
            if (AppInfoManager.AppMode == ApplicationMode.Edit)
            {
                // In Edit mode the feature comes from the open document, and in any other mode
                // from the device data through FeatureManager. Only the first match is used, so at
                // least one instance must exist or the indexing throws.
                Feature = AppInfoManager.DefaultDocument.GetFeature(FeatureIDs.ConventionalPersonality)[0];
            }
            // otherwise if application mode is AppInfo.Read of AppInfo.ReadWrite then
            // Get the Feature using FeatureManager
            else
            {
                // The FeatureManager lookup also needs at least one conventional personality
                // instance, or the [0] index throws.
                Feature = FeatureManager.GetFeature(FeatureIDs.ConventionalPersonality)[0];
            } return Feature;
        }

        /// <summary>
        ///  This method is used for initialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            // Runs after the base deserialization, so a stream saved without a DVRS section still
            // ends up with one.
            ExtDesCnvPerDVRS();
        }

        /// <summary>
        /// Bug fix#XTS05579 This Method is for Consistency check CNV and DVRS.
        /// if CNV that has Auxio Macro, launch DVRS via Menu Item "Backward Compatibility"
        /// its expected that data for Auxio is lost and need to be reconfigured
        /// In other words Device should NOT Restore data from Backup and Auxio macro data
        /// should not be part of INCAR creation.
        /// </summary>
        private void ExtDesCnvPerDVRS()
        {
            // Bug Fix# XTS05579 DVRS does not come after Backward compatibility
            // but was working with ADD.
            if (!AppInfoManager.DndOperation)
            {
                // A stream written without a DVRS section leaves this lookup null. The section is
                // then added blank, so its Auxio macro data starts empty and has to be set up
                // again. During a drag-and-drop operation the section is not added.
                if (this.DVRS == null)
                {
                    // The new section is created while the codeplug status is left unchanged,
                    // unlike the sections created in the main constructor.
                    AddFeatureSection(new DVRS(this));
                }
            }
        }
    }// End of class ConventionalPersonality
}// End of namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
