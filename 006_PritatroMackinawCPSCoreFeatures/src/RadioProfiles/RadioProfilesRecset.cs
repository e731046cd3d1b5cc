/*
 * Holds the collection of radio profile records, with limits on how many may exist and a factory
 * for new records. Both constructors call SetValues, which sets the feature id, UI page path,
 * naming seed and transfer order, and resets the dynamic maximum to -1 so Max falls back to the
 * static default. After each record is added or removed, the base handling runs first and then
 * TriggerConstraints. TriggerConstraints looks up the radio-wide recordset and asks one digital
 * audio balance field in it to recompute its validity.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Security.Permissions;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    [Serializable]
    public class RadioProfilesRecset : Recordset
    {
        #region Public attributes

        public static int _MaxPool = int.MaxValue;
        /// <summary>
        /// Default upper limit that Max reports while _DynMax is still -1.
        /// </summary>
        public static int _Max = 5000;


        /// <summary>
        /// Because this field is static, assigning Min on any instance changes the minimum for
        /// every RadioProfilesRecset.
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// A value of -1 means no per-instance maximum has been set; SetValues writes -1 on
        /// construction.
        /// </summary>
        public int _DynMax;
        #endregion Public attributes

        #region Constructors

        public RadioProfilesRecset()
            : base(AcgResources.ID_RADIOPROFILES, AcgResources.ID_PROFILE)
        {
            SetValues();
        }

        /// <summary>
        /// The null check runs after the base constructor has already used info. SetValues then
        /// overwrites the identity fields and sets _DynMax back to -1 after the base state is
        /// restored.
        /// </summary>
        public RadioProfilesRecset(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            if (info == null)
                throw new System.ArgumentNullException(AcgResources.ID_INFO);

            
            SetValues();
        }

        #endregion Constructors

        #region Public Properties
        
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        
        /// <summary>
        /// Returns the dynamic maximum unless it is -1. For example, after Max = 200 this reports
        /// 200, and after Max = -1 it reports _Max, which is 5000 by default.
        /// </summary>
        public override int Max
        {
            get 
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }

            set { _DynMax = value; }

        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override int Min
        {
            get { return _Min; }

            set { _Min = value; }
        }
        #endregion Public Properties


        #region Public Methods

        public override FeatureNode CreateDefaultRecord()
        {

            // The new record is given this recordset when it is created.
            return new RadioProfiles(this);
        }

        #endregion Public Methods

        internal void SetValues()
        {
            _DynMax = -1;
            Id = FeatureIds.ALL_RADIOPROFILES;
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Profiles\\RadioProfilesTbl.xaml";
            UIName = AcgResources.ID_RADIOPROFILES;
            KeySeed = AcgResources.ID_PROFILE;
            DataTransferOrder = 3;
        }


        #region Virtual Method Overrides

        /// <summary>
        /// Base handling runs before the constraint check, so the recordset has already processed
        /// the added record when validity is recomputed.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord(record);
            PostOnFinishedAddRecord(record);
            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// Removal follows the same order as adding: base handling first, then TriggerConstraints.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);
        }

        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
           
        }


        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            TriggerConstraints();
        }

        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            TriggerConstraints();
        }

        /// <summary>
        /// Does nothing unless the radio-wide feature exists as a RadioWideRecset with at least one
        /// record. Otherwise it takes entry 10101 of the first record as DigitalAudioOptions and
        /// reruns the validity calculation of its balance field.
        /// </summary>
        private void TriggerConstraints()
        {
            RadioWideRecset radioWideRecset = FeatureManager.GetFeature(FeatureIds.ALL_RADIOWIDE) as RadioWideRecset;
            if( radioWideRecset != null && radioWideRecset.Count > 0 )
            {
                DigitalAudioOptions digitalAudioOptions = radioWideRecset[0][10101] as DigitalAudioOptions;
                digitalAudioOptions.RadWideLabtoolDigitalAnalogBalance_A7851.CalculateValidity();
            }
        }
       #endregion Virtual Method Overrides
    }
}
