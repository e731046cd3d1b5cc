/*
 * Holds the collection of data profile records: its record limits, the fixed feature settings, and
 * the work that runs after a record is added or removed. Both constructors call SetValues, so a
 * new or deserialized collection starts with the same settings and with no dynamic maximum. After
 * each add or remove, the base handler runs first. RefreshLTEUsedWhenRecordChanged then scans
 * every registered data profile, updates the radio-wide LTE-used flag and re-checks the location
 * and port settings that depend on it. Finally TriggerAffectedConstraint re-checks the data-wide
 * subscriber IP address.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using CommonResources;
#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    [Serializable()]
    public class DataProfilesRecset : Recordset
    {
        /// <summary>
        /// Static fields, so their values are shared by every instance of this collection.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        /// <summary>
        /// -1 means no dynamic limit is set, so Max falls back to _Max.
        /// </summary>
        public int _DynMax = -1;

        #region Constructors

        /// <summary>
        /// The resource IDs passed to the base are assigned again as UIName and KeySeed in
        /// SetValues.
        /// </summary>
        public DataProfilesRecset() : base(AcgResources.ID_DATAPROFILES, AcgResources.ID_PROFILE) // UI Name and KeySeed
        {
            SetValues();
        }

        //This constructor is used for serialization
        public DataProfilesRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }

            // This also resets _DynMax to -1, so a dynamic maximum is not kept after
            // deserialization.
            SetValues();

        }
        #endregion

        #region Get/Set Properties

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// The setter only changes this instance's _DynMax. For example, after Max = 10 the getter
        /// returns 10, and after SetValues runs again it returns 5000.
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
            set
            {
                _DynMax = value;
            }
        }
        /// <summary>
        /// Read-only view of the _HasDiffs field, which the base class supplies.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
            // _Min is static, so setting Min on one instance changes the minimum for every
            // instance.
            set
            {
                _Min = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each new default record gets this collection as its owner.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new DataProfiles(this);
        }

        internal void SetValues()
        {
            // Clears any dynamic maximum so that Max reports _Max.
            _DynMax = -1;
            Id = 2054;    //2054 is the id of data profiles feature
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Data Configuration\\Data Profiles\\DataProfilesTbl.xaml";
            UIName = AcgResources.ID_DATAPROFILES;
            KeySeed = AcgResources.ID_PROFILE;
            DataTransferOrder = 28;
        }
        #endregion
        #region Events Handler

        /// <summary>
        /// The LTE refresh runs before the data-wide IP check, and both run after the base class
        /// has finished adding the record.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord(record);
            PostOnFinishedAddRecord(record);
            TriggerAffectedConstraint(record);
        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);
        }
        #endregion
        #region Helper method

        ///When a data profile gets added or removed, revalidates the subscriber IP address
        ///of the data wide settings.
        private void TriggerAffectedConstraint(SeldeTro.IAcpFeatureNode record) 
        {
            // Only the first data-wide record is checked, and nothing is done if that feature is
            // not registered or has no records.
            DataWideRecset dataWideRecordset = FeatureManager.GetFeature(FeatureIds.DATAWIDE) as DataWideRecset;      
           
            if (dataWideRecordset != null)
            {
                if (dataWideRecordset.Count > 0)
                {
                    ((dataWideRecordset[0][(int)DataWideEntity.GENERAL] as Pritatro.MackinawCPS.CoreFeatures.DataWide.General).DataWideGeneralSubscriberIPAddress1_A9222).CalculateValidity();                                                        
                }                
            }          
        }

        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {           
             RefreshLTEUsedWhenRecordChanged(record);
        }

        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {           
             RefreshLTEUsedWhenRecordChanged(record);
        }

       /// <summary>
        /// Refreshes the LTE Used under Trunking Systems, CN Systems and System wide config depending on the DataProfilesRecord being refeshed
        /// </summary>
        private void RefreshLTEUsedWhenRecordChanged(SeldeTro.IAcpFeatureNode record)
        {
            // The refresh is skipped while unpacking, while constraints are suspended, and in any
            // mode other than NORMAL, such as the comparator modes.
            if (AppInfoManager.UnpackOperation || ConstraintManager.Suspended || AppInfoManager.AppMode != ApplicationMode.NORMAL)
                return;

            bool CalFlag = false;

            RadioWideRecset recordSet = FeatureManager.GetFeature(FeatureIds.RADIOWIDE) as RadioWideRecset;
            if (recordSet == null)
            {
                return;
            }
            // Only the first radio-wide record holds the LTE-used flag that is updated here.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide theRec = recordSet[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

            if (theRec == null)
            {
                return;
            }
            // The scan runs over the collection registered with FeatureManager, not necessarily
            // over this instance.
            DataProfilesRecset dataProfilesColl = FeatureManager.GetFeature(FeatureIds.DATAPROFILES) as DataProfilesRecset;

            if (dataProfilesColl == null)
            {
                return;
            }
            // CalFlag becomes true as soon as one profile of the three listed types has an LTE
            // section whose broadband source is LTE_NETWORK. For example, if the first profile is
            // MissionCriticalData on LTE_NETWORK, the loop stops there with true. If no profile
            // matches, the flag stays false.
            foreach (DataProfiles profiles in dataProfilesColl)
            {
                if (profiles.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfileType_A21320.MissionCriticalData ||
                    profiles.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfileType_A21320.VZWMDC450Data ||
                    profiles.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfileType_A21320.VZWMCData900)
                {
                    if (profiles.LTE != null && profiles.LTE.DataProfBroadbandSource_A42858.Value == (int)DataProfBroadbandSource_203_A42858.LTE_NETWORK)
                    {
                        CalFlag = true;
                        break;
                    }
                }
            }

            // The value is written only when it differs, so an unchanged flag is not set again.
            if (CalFlag != theRec.LTE.RadWideLabtoolLTEUsed_A42064.Value)
            {
                theRec.LTE.RadWideLabtoolLTEUsed_A42064.SetValue(CalFlag);
            }

            // The geofence setting is re-checked whether or not the flag changed.
            theRec.Location.RadWideLocationSystemManagedGeofence_43042.CalculateValidity(); 
            
            //Supporting Location Reporting on PTT based on DataProfile in CnvSys at Feature Screen
            ConventionalSystemRecset conventionalSystems = FeatureManager.GetFeature(FeatureIds.CONVENTIONALSYSTEM) as ConventionalSystemRecset;
            if (conventionalSystems != null)
            {
                foreach (FeatureNode node in conventionalSystems)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem sys = node as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    if (sys != null)
                    {   
                        // Only LTE conventional systems are re-checked, and applicability is
                        // computed before validity.
                        if (sys.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType_A13262.LTE)
                        {
                            sys.Features.CnvSysFeaturesSendLocationToPeer_42427.CalculateApplicability();
                            sys.Features.CnvSysFeaturesSendLocationToPeer_42427.CalculateValidity();   
                        }  
                    }
                }
            }
            //Supporting Location Reporting on PTT based on DataProfile in TrunkingSys at Feature Screen
            TrunkingSystemRecset trunkingSystems = FeatureManager.GetFeature(FeatureIds.TRUNKINGSYSTEM) as TrunkingSystemRecset;
            if (trunkingSystems != null)
            {
                foreach (FeatureNode node in trunkingSystems)
                {
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem sys = node as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                    if (sys != null)
                    {
                       // Only TBTLTE trunking systems are re-checked, with applicability computed
                       // before validity, as for the conventional systems.
                       if (sys.General.TrkSysGeneralSystemType_A9252.Value == (int)TrkSysGeneralSystemType_A9252.TBTLTE)
                       {
                           sys.Features.TrkSysFeatureLocationOnPTT_43026.CalculateApplicability();
                           sys.Features.TrkSysFeatureLocationOnPTT_43026.CalculateValidity();
                       }
                    }
                }
            }

            //Data Port Configuration need to revalidate
            DataWideRecset dataWideRecordset = FeatureManager.GetFeature(FeatureIds.DATAWIDE) as DataWideRecset;
            if (dataWideRecordset != null)
            {
                // The port and sensor settings of the first data-wide record are re-checked. For
                // each setting that has both calls, applicability is computed before validity.
                if (dataWideRecordset.Count > 0)
                {
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).DataWideP25LocationReportingUDPPort_42413.CalculateValidity();
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).DataWideWIFIOTAPTCPPort_42627.CalculateValidity();
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateApplicability();
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).SensorMeasurementReportingUDPPort_A43022.CalculateValidity();
                    (dataWideRecordset[0][(int)DataWideEntity.GENERAL] as DataWide.General).SensorMeasurementReporting_A43021.CalculateApplicability();
                    (dataWideRecordset[0][(int)DataWideEntity.GENERAL] as DataWide.General).SensorMeasurementReporting_A43021.CalculateValidity();
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateApplicability();
                    (dataWideRecordset[0][(int)DataWideEntity.PORTCONFIGURATION] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205.CalculateValidity();
                }
            }
        }
        #endregion
    }
}
