using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary> 
    /// This class provides a resident container for all 
    /// SecureKMFProfile instances.
    /// </summary>
    [Serializable]
    public class SecureKMFProfileRecset : Recordset
    {
        /// <summary>
        /// A value of -1 means no override is set, so Max falls back to _Max; SetValues always
        /// starts it at -1.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// This equals int.MaxValue, so MaxPool sets no practical limit on how many profiles the
        /// subsystem holds.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;

        #region constructors
        /// <summary>
        /// Constructor with default settings
        /// </summary>
        public SecureKMFProfileRecset()
            : base(AcgResources.ID_ASTROOTARPROFILE, AcgResources.ID_PROFILE)
        {
            SetValues();
        }

        /// <summary>
        /// Constructor using serialization
        /// </summary>
        public SecureKMFProfileRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info by the time this check is reached.
            if (info == null)
                {
                  throw new ArgumentNullException(AcgResources.ID_INFO);
                }
            // Runtime settings such as Id and _DynMax are set again after deserialization, so they
            // do not depend on serialized state.
            SetValues();

        }
        #endregion
    
        
        /// <summary>
        /// Gets the maximum number of sections supported by the subsystem that this
        /// recordset will support. Attempting to add more sections than the specified amount
        /// will result in an exception.
        /// </summary>
        public override int MaxPool
        {
          get { return _MaxPool; }
        }
        /// <summary>
        /// Gets/Sets the maximum number of sections allowed to be added via a recordset
        /// tool bar add button.  This number can be overridden by a call to the AddRecord function
        /// that takes an extra parameter.  Also, this embedded value may be overridden by
        /// the configuration file value to extend the TOOL BAR add number if the new length is
        /// enabled in the configuration file for the TOOL BAR add button
        /// </summary>
        public override int Max
        {
          get 
          { 
            // Any value other than -1, including 0 or a negative number, is returned as the limit
            // as it stands.
            if (_DynMax == -1)
              return _Max;
            else
              return _DynMax;
          }
          // Setting -1 here restores the static default _Max of 5000.
          set {_DynMax = value;}
        }
        /// <summary>
        /// Returns true if this feature has any diff'erences
        /// </summary>
        public bool HasDiffs
        {
          get { return _HasDiffs; }
        }




        /// <summary>
        /// Minimum for acceptable changes
        /// </summary>
        public override int Min
        {
            get { return _Min; }
            // This writes a static field, so setting Min on one recordset changes it for every
            // SecureKMFProfileRecset.
            set { _Min = value;}
        }

        /// <summary>
        /// Creates a default record
        /// </summary>
        /// <returns>FeatureNode that represents a default record</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // The record is constructed before the size check runs, so the check sees the table as
            // it was before this record was added.
            FeatureNode defaultNewRecord = new SecureKMFProfile(this);

            //Call post create default record - Required for UniqueIds
            PostCreateDefaultRecord();
            return defaultNewRecord;
        }

        internal void SetValues()
        {
          _DynMax = -1;
            Id = AcgFeatureID.SecureKMFProfile;
            SingleInstance = false;
            UIPagePath = @"AllFeatures;Component\Secure Configuration\Secure KMF Profile\SecureKMFProfileTbl.xaml";
            UIName = AcgResources.ID_ASTROOTARPROFILE;
            KeySeed = AcgResources.ID_PROFILE;
          // DataTransferOrder fixes where this feature falls in the data transfer sequence
          // relative to other features.
          DataTransferOrder = 27;
        }

        /// <summary>
        /// Post record add actions.
        /// </summary>
        /// <param name="record">The added record.</param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Base processing runs first, so the record is already in the set when the rekeying ID
            // is copied and constraints are rerun.
            base.OnFinishedAddRecord(record);

            PostOnFinishedAddRecord(record);
        }

        /// <summary>
        /// Post record remove actions.
        /// </summary>
        /// <param name="record">The removed record.</param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);

            PostOnFinishedRemoveRecord(record);

          // Removing a profile can change the validity of the GUIDs that remain, so every
          // remaining record is rechecked.
          TriggerSecureProfileGUIDCheck();
        }

        /// <summary>
        /// Trigger calculatevalidity for security profile guid of all instance field
        /// </summary>
        private void TriggerSecureProfileGUIDCheck()
        {

            // Only records still in the set are visited; the removed record is not rechecked.
            foreach (SecureKMFProfile securityprofile in this)
            {
                securityprofile.General.SecKmfProfileSecureProfileGUID_43662.CalculateValidity();
            }
        }
        /// <summary>
        /// Post create default record actions.
        /// </summary>
        private void PostCreateDefaultRecord()
        {
            TriggerKMFProfileTableSizeCheck();
        }

        /// <summary>
        /// Post record add actions.
        /// </summary>
        /// <param name="record">The added record.</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            CopyIndividualAstroOtarId(record);
            TriggerConstraints();
        }

        /// <summary>
        /// Post record remove actions.
        /// </summary>
        /// <param name="record">The removed record.</param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            TriggerConstraints();
        }
        /// <summary>
        /// To copy the individual Astro otar radio id field in self id from secure wide to
        /// security profile.
        /// </summary>
      private void CopyIndividualAstroOtarId(IAcpFeatureNode record)
        {
            // Nothing is copied before the FeatureManager is initialized, so records added during
            // load keep the value they were loaded with.
            if (FeatureManager.IsInitialized)
            {
                // This assumes a SecureWide feature exists with at least one instance; index 0 is
                // used.
                ASTROOTAR self = (((FeatureManager.GetFeature(AcgFeatureID.SecureWide)[0]) as SecureWide.SecureWide).ASTROOTAR);
                SecureKMFProfile profiles = record as SecureKMFProfile;
                ASTROOTARInformation profilesec = profiles.ASTROOTARInformation;
                // The radio ID is copied only when the profile does not use an independent key
                // list and the SecureWide radio ID field is visible.
                if (profiles.General.SecKmfProfGenIndependentKeyList_43597.Value == false && self.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.Visible == true)
                {
                    profilesec.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.SetValue(self.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.Value);
                }
            }
        }
        private void TriggerConstraints()
        {
            // Data-port settings depend on the profile table, so their validity is recalculated
            // whenever the profile count changes.
            EnhancedDataPortListRecset EnhDataPortList = FeatureManager.GetFeature(AcgFeatureID.EnhancedDataPortList) as EnhancedDataPortListRecset;
            if (EnhDataPortList != null)
            {
                foreach (FeatureNode portListNode in EnhDataPortList)
                {
                    EnhancedDataPortList.EnhancedDataPortList EnhancedDataPortListRecord = portListNode as EnhancedDataPortList.EnhancedDataPortList;
                    // Every link in the chain is null-checked, so ports that are missing or not
                    // yet built are skipped.
                    if (EnhancedDataPortListRecord != null && EnhancedDataPortListRecord.EnhancedDataPortList42005 != null
                        && EnhancedDataPortListRecord.EnhancedDataPortList42005.EmbeddedRecset != null)
                    {
                        EnhancedDataPortTableInnerRecset EnhancedInnerRecset = EnhancedDataPortListRecord.EnhancedDataPortList42005.EmbeddedRecset as EnhancedDataPortTableInnerRecset;
                        if (EnhancedInnerRecset != null)
                        {
                            foreach (FeatureNode tableNode in EnhancedInnerRecset)
                            {
                                (tableNode as EnhancedDataPortTableInner).EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008.CalculateValidity();
                            }
                        }
                    }
                }
            }

            DataWideRecset dataRecset = FeatureManager.GetFeature(AcgFeatureID.DataWide) as DataWideRecset;
            // Only the first DataWide instance is checked, and only when at least one exists.
            if ((dataRecset != null) && (dataRecset.Count > 0))
            {
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).DataWideP25LocationReportingUDPPort_42413.CalculateValidity();
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).DataWideWIFIOTAPTCPPort_42627.CalculateValidity();
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateApplicability();
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateValidity();
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateApplicability();
                ((dataRecset[0][AcgMultiInstanceFeatureSectionID.PortConfiguration]) as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateValidity();
            }
        }   

        /// <summary>
        /// To make the constraint constraint against secure operation feagture secure operation overall
        /// enable check to apply  constraint in kmf profile table.If the secureoperation app is enabled
        /// kmf profile min max value is has to be swappped.
        /// </summary>
        public static void TriggerKMFProfileTableSizeCheck()
        {
            // If the SecureKMFProfile feature is not registered, the check is skipped and the
            // table limits stay as they are.
            if (FeatureManager.GetFeature(AcgFeatureID.SecureKMFProfile) != null)
            {
                // This assumes SecureWide exists and has at least one instance; index 0 is used.
                SecureWide.SecureWideConstraints.ConIsSecureOperationApp((((FeatureManager.GetFeature(AcgFeatureID.SecureWide) as SecureWide.SecureWideRecset)[0]) as SecureWide.SecureWide).General);
            }
        }
    }
}
