using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using AlteNex;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using DataProfType = Pritatro.MackinawCPS.CoreFeatures.DataProfiles.EnumStringDataProfilesDataProfilesGeneralDataProfileType;
using PacketData = Pritatro.MackinawCPS.CoreFeatures.DataProfiles.EnumStringDataProfilesDataProfilesGeneralPacketDataMode;
using ARSMode = Pritatro.MackinawCPS.CoreFeatures.DataProfiles.EnumStringDataProfilesDataProfilesFeaturesARSMode;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// This class refreshed the Broadband Connection field which is based on the preprogrammed data field,and Labtool field.
    /// </summary>
    public class DataProfileFixups
    {
        /// <summary>
        /// Refresh BroadBand field.
        /// </summary>
        public static void RefreshBroadbandFields()
        {
            // Each feature starts null so that an unknown app mode or a failed cast leaves it
            // unset, and the null checks below then skip that part.
            DataProfilesRecset dataprofrecset = null;
            RadioInformation radioInfo = null;
            Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide datawide = null;

            // In Normal mode the live document is read; in any other mode the comparator document
            // is read, so the same reset runs on whichever codeplug is being compared.
            if (AppInfoManager.AppMode == ApplicationMode.Normal)
            {
                // get the DataProfiles feature
                dataprofrecset = FeatureManager.GetFeature(FeatureIds.DATAPROFILES) as DataProfilesRecset;
                // get radio info
                radioInfo = FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;
                // get the DataWide
                datawide = FeatureManager.GetFeature(FeatureIds.DATAWIDE)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;
            }
            else
            {
                // get the DataProfiles feature            
                dataprofrecset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIds.DATAPROFILES) as DataProfilesRecset;

                // get radio info
                radioInfo = AppInfoManager.ComparatorDocument.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;

                // get the DataWide
                datawide = AppInfoManager.ComparatorDocument.GetFeature(FeatureIds.DATAWIDE)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;

            }

            // check if LTE labtool opetation is allowed
            var labtoolEnabled = false;
            // Without radio information the labtool LTE flag stays false, and no data profile is
            // changed.
            if (radioInfo != null)
            {
                // The broadband source is only reset when the LTE labtool operation is allowed; if
                // it is not allowed, every profile keeps its stored source.
                labtoolEnabled = radioInfo.Labtool.RadInfoLabtoolLTEOperation_A41923.Value;
            }

            // check thats not null
            if (dataprofrecset != null && labtoolEnabled)
            {
                // loop though all records in data profiles
                foreach (FeatureNode data in dataprofrecset)
                {
                    // get DataProfiles feature
                    DataProfiles dataprofiles = data as DataProfiles;

                    // A profile is reset only when LTE is enabled on it and its type is CAS, IP
                    // simplex or IP duplex, so all other types keep their broadband source.
                    if (dataprofiles.LTE.DataProfLTEEnabled_A42075.Value)
                    {
                        // If LTE is enabled, then the condition is checked
                        if ((DataProfType)dataprofiles.General.DataProfGeneralDataProfileType_A21320.Value == DataProfType.CAS ||
                            (DataProfType)dataprofiles.General.DataProfGeneralDataProfileType_A21320.Value == DataProfType.IP_Simplex ||
                            (DataProfType)dataprofiles.General.DataProfGeneralDataProfileType_A21320.Value == DataProfType.IP_Duplex)
                        {
                            // If LTE is enabled and record is of type CAS or IP_Simplex or IP_Duplex,
                            // 0 is set for selected broad band interface of DataProfiles at 42858
                            dataprofiles.LTE.DataProfBroadbandSource_A42858.SetValue(0);
                        }
                    }
                }
            }

            // This runs even when the profiles were skipped, so the broadband checkback time
            // always mirrors the LTE checkback time whenever DataWide exists.
            datawide?.General.DataWideGeneralBroadbandCheckbackTime_A42862.SetValue(datawide.LTE.DataWideLTELTECheckbackTime_A42205.Value);
        }

        /// <summary>
        /// This method ensures that the Analog reliability Enhancement mode is "off" when data profile type is analog.
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void FixupDataProfileARSMode(Version codeplugVersion)
        {
            //  code added to resolve MTS MAIN 00827442, Fix only if unpacking a codeplug that was created with code version 8 or below
            // Only fix and save this for clone reading or import data.
            // code placed here to resolve APXNext 00297280
            DataProfilesRecset dataProfileFeature = FeatureManager.GetFeature(FeatureIds.DATAPROFILES) as DataProfilesRecset;

            // Lynx MR0.19/Pinto2 00868666 (fix R01.12.00 Ver. 00827442) Should set data profile ARS mode like R01.11.01 -> FY23.7
            // Set Data Profile ARS mode to off only if the below four conditions are true
            // 1. data profile exists i.e. (dataProfileFeature != null)
            // 2. Data profile type is 'Analog' i.e. ((DataProfType)dataprofiles.General.DataProfGeneralDataProfileType_A21320 == DataProfType.Analog)
            // 3. Packed Data mode is 'off' i.e. ((PacketData)dataprofiles.General.DataProfGeneralPacketDataMode_A8689 == PacketData.Off)
            // 4. Analog Reliability is 'TX2RX2' i.e. ((ARSMode)dataprofiles.Features.DataProfFeaturesARSMode_A7465 == ARSMode.TX2RX2)
            if (dataProfileFeature != null && codeplugVersion.Major < 9)
            {
                // loop though all records in data profile
                foreach (DataProfiles dataprofiles in dataProfileFeature.Cast<DataProfiles>())
                {
                    // All three conditions must hold together; an analog profile with packet data
                    // on, or with another ARS mode, is left unchanged.
                    if (((DataProfType)dataprofiles.General.DataProfGeneralDataProfileType_A21320.Value == DataProfType.Analog)
                        && ((PacketData)dataprofiles.General.DataProfGeneralPacketDataMode_A8689.Value == PacketData.Off)
                        && ((ARSMode)dataprofiles.Features.DataProfFeaturesARSMode_A7465.Value == ARSMode.TX2RX2))
                    {
                        // Only the TX2RX2 value is rewritten, so running this again on the same
                        // data changes nothing.
                        dataprofiles.Features.DataProfFeaturesARSMode_A7465.SetValue((int)ARSMode.Off);
                    }
                }
            }
        }
    }
}
