/*
 * Upgrades firmware on a batch of ASTRO radios in three stages driven by OnDoWork: choose the
 * firmware package for each selected radio, check each radio and prepare its upgrade sync data,
 * then push the upgrade to each prepared radio. One counter is passed by reference through the
 * stages and goes up once for each radio that fails or finishes, so ReportProgress climbs toward
 * the number of selected radios. A CommonException is not rethrown; it becomes a failure job under
 * JobContainerGuid, recorded through the radio service. In the later stages one failed radio does
 * not stop the rest, but a failed firmware lookup fails every radio in the batch. Sync data is
 * released through CleanForUpgrade after a radio fails, after each upgrade, and on cancellation.
 */
using ASK.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using RMUtility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ASTROUpgradeFirmwareBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Only stores its inputs; no server calls happen until DoWork runs. Cross712Radios may be
        /// null, and is then passed as null to every service call.
        /// </summary>
        public ASTROUpgradeFirmwareBatchOp(IList<RadioBase> selectedAllRadios, IList<Guid> cross712Radios, Firmware selectedFirmware,string codeplugVersion=null)
        {
            SelectedItems = selectedAllRadios;
            // The `as` cast keeps the argument only when it really is a List<Guid>. Any other
            // IList implementation leaves this field null.
            Cross712Radios = cross712Radios as List<Guid>;
            Firmware = selectedFirmware;
            CodeplugVersion = codeplugVersion;
            // A direct cast, so construction throws InvalidCastException if the registered radio
            // service does not implement IASTRORadioService.
            Service = (IASTRORadioService)ServiceContainer.Instance.RadioService;
        }

        /// <summary>
        /// Marks the jobs this operation records as upgrade jobs.
        /// </summary>
        public override JobType Type => JobType.Upgrade;

        public override string JobName => Resources.General_UpgradeFirmware;

        /// <summary>
        /// Guids of radios passed to every sync-data, upgrade and clean-up call.
        /// </summary>
        private List<Guid> Cross712Radios { get; set; }
        /// <summary>
        /// The firmware the user picked. Only its Uuid and Timestamp are read, to fetch the current
        /// server copy and check that it has not changed.
        /// </summary>
        private Firmware Firmware { get; set;}

        /// <summary>
        /// Optional codeplug version. It is passed unchanged to GetSyncDataForUpgrade and may be
        /// null.
        /// </summary>
        private string CodeplugVersion { get; set; }

        private IASTRORadioService Service { get; set; }

        /// <summary>
        /// Creates the job container first, then runs OnDoWork on the calling thread. The call is
        /// direct with null event args, not through a background worker, so this blocks until the
        /// batch ends. It returns the container so the caller can follow the jobs recorded under
        /// it.
        /// </summary>
        public BatchOperationJobContainer DoWork()
        {
            BatchOperationJobContainer jobContainer = AddBatchJobContainer();

            OnDoWork(null);

            return jobContainer;
        }

        /// <summary>
        /// Returns a map from each radio's DeviceUuid to the package it should receive, or null
        /// after recording a failure job for every selected radio. Two radios with the same
        /// DeviceUuid would make Dictionary.Add throw ArgumentException, which the CommonException
        /// handler does not catch.
        /// </summary>
        private Dictionary<Guid, ASTROFirmware> GetFirmwares()
        {
            Dictionary<Guid, ASTROFirmware> firmwares = new Dictionary<Guid, ASTROFirmware>();
            try
            {
                ASTROFirmware firmware = null;
                using (Measurer?.StartAutomaticSubMeasurer("Get Firmware"))
                {
                    // Fetches the server's current copy of the package. A package that is missing,
                    // or is not an ASTROFirmware, fails the whole batch as FIRM_Not_Find.
                    firmware = ServerAccessor.GetInstance().GetPackage(Firmware.Uuid) as ASTROFirmware;
                }
                if (firmware == null)
                {
                    throw new CommonException(CommonErrorCode.FIRM_Not_Find);
                }

                // Rejects the batch with Data_Changed if the package changed on the server since
                // the user selected it.
                if (!RMUtility.CompareTimeStamp(firmware.Timestamp, Firmware.Timestamp))
                {
                    throw new CommonException(CommonErrorCode.Data_Changed);
                }

                //add subFirmwares Check summary Frimware is not null
                if (firmware.IsVirtualSummaryFirmware == true)
                {
                    // A virtual summary package holds no image of its own. Each radio must be
                    // matched to one of its sub-firmwares, and an empty or null list fails the
                    // batch.
                    IList<ASTROFirmware> subFirmwares = firmware.SubFirmwares;
                    if (subFirmwares != null && subFirmwares.Any())
                    {
                        // Local helper for the APX branch. It matches a sub-firmware by exact
                        // TargetModel. SingleOrDefault throws if more than one sub-firmware
                        // matches.
                        ASTROFirmware SelectByBundleName(string bundleName)
                        {
                            return subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && x.TargetModel == bundleName);
                        }

                        foreach (RadioBase radio in SelectedItems)
                        {
                            using (Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Get SubFirmware")
                                                                             .AddOrUpdateParameter("Serial Number", radio.SerialNumber)))
                            {
                                // Only ASTRORadio items get a map entry. Any other RadioBase in
                                // the selection is skipped here.
                                if (radio is ASTRORadio)
                                {
                                    ASTRORadio devRadio = radio as ASTRORadio;
                                    ASTROFirmware subFirmware = null;
                                    if (devRadio.ProductFamily == ProductFamily.ASTRO25)
                                    {
                                        if (Service.IsFreon(ProductFamily.ASTRO25, devRadio.ModelNumber))
                                        {
                                            // Freon radios pick by the first letter of the model
                                            // number. For example, a model starting with 'H' takes
                                            // the Freon sub-firmware targeted at "disc_por", and
                                            // any other letter takes "disc_mob".
                                            string targetModel = devRadio.ModelNumber.Substring(0, 1)[0] == 'H' ? "disc_por" : "disc_mob";
                                            subFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true &&
                                                                                    x.IsFreonFirmwareUpgradeFile == true &&
                                                                                    x.TargetModel == targetModel);
                                        }
                                        else if (devRadio.ModelNumber.Substring(0, 1)[0] == 'H')
                                        {
                                            // Non-Freon 'H' models take the single sub-firmware
                                            // whose TargetModel also starts with "H" and which is
                                            // neither an OMAP nor a Freon upgrade file.
                                            subFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true &&
                                                                                    x.IsOMAPFirmwareUpgradeFile == false &&
                                                                                    x.IsFreonFirmwareUpgradeFile == false &&
                                                                                    x.TargetModel.Substring(0, 1) == "H");
                                        }
                                        else if (devRadio.ModelNumber.Substring(0, 1)[0] != 'H')
                                        {
                                            // This branch covers every remaining non-Freon model.
                                            // It takes the non-OMAP, non-Freon sub-firmware whose
                                            // TargetModel does not start with "H".
                                            subFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true &&
                                                                                    x.IsOMAPFirmwareUpgradeFile == false &&
                                                                                    x.IsFreonFirmwareUpgradeFile == false &&
                                                                                    x.TargetModel.Substring(0, 1) != "H");
                                        }
                                    }
                                    else if (devRadio.ProductFamily == ProductFamily.ASTRO25Apx && firmware.TargetModel == @"apx_all")
                                    {
                                        string packageName;
                                        // Maps the radio's model number to a package name. A model
                                        // that is not in the map, or a name other than the three
                                        // handled below, leaves subFirmware null.
                                        if (SharedServices.RadioNext.TargetModelMap.ModelNumber.TryGetValue(devRadio.ModelNumber, out packageName))
                                        {
                                            if (packageName == "amp_sdm660_64")
                                            {
                                                subFirmware = SelectByBundleName("amp_sdm660_64");
                                            }
                                            else if (packageName == "apxnext")
                                            {
                                                subFirmware = SelectByBundleName("apxnext");
                                            }
                                            else if (packageName == "aloha_32go")
                                            {
                                                subFirmware = SelectByBundleName("aloha_32go");
                                            }
                                        }
                                    }
                                    
                                    // No matching sub-firmware for even one radio fails the entire
                                    // batch, not just that radio.
                                    if (subFirmware == null)
                                    {
                                        throw new CommonException(CommonErrorCode.FIRM_Not_Find);
                                    }
                                    firmwares.Add(radio.DeviceUuid, subFirmware);
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.FIRM_Not_Find);
                    }
                }
                else
                {
                    // For an ordinary package, every selected radio gets the same firmware.
                    foreach(RadioBase radio in SelectedItems)
                    {
                        firmwares.Add(radio.DeviceUuid, firmware);
                    }
                }
            }
            catch (CommonException ex)
            {
                // Carries the exception's parameters, if any, into each failure job so the job
                // message can be formatted.
                string[] p = null;
                if (ex.CommonExceptionData != null)
                {
                    p = ex.CommonExceptionData.Paramters;
                }
                int count = 0;
                // Fails every selected radio with the same error code. Progress is reported 1, 2,
                // …, n so the bar still reaches the total.
                foreach (RadioBase r in SelectedItems)
                {
                    BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, r.SerialNumber, ex.ErrorCode, p);
                    Service.AddBatchOperationJob(job);
                    count++;
                    ReportProgress(count);
                }
                return null;
            }
            return firmwares;
        }

        /// <summary>
        /// Checks each radio against the server and the chosen firmware, and builds its sync data.
        /// It returns only the radios that passed. Each radio that fails adds one to count, so the
        /// upgrade stage continues from the same total.
        /// </summary>
        private IEnumerable<Tuple<ASTRORadio, ASTROSyncData>> GetRadiosList(Dictionary<Guid, ASTROFirmware> radioFirmwares, ref int count)
        {
            List<Tuple<ASTRORadio, ASTROSyncData>> radiosList = new List<Tuple<ASTRORadio, ASTROSyncData>>();
            //Get radios
            foreach (RadioBase r in SelectedItems)
            {
                using (Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Get Radio")
                                                                 .AddOrUpdateParameter("Serial Number", r.SerialNumber)))
                {
                    ASTROSyncData syncData = null;
                    try
                    {
                        // Re-reads the radio from the server to catch a deletion or an edit made
                        // since the user's view was loaded.
                        Radio radio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(r.DeviceUuid, true);
                        //check radio is exist or not
                        if (radio == null)
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).Error("RMC_RadioNotExist");
                            throw new CommonException(CommonErrorCode.Radio_Not_Exist);
                        }
                        //check timestamp changed or not
                        if (!RMUtility.CompareTimeStamp(radio.Timestamp, r.RadioTimestamp))
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).Error("RMC_Local_Data_Outof_Date");
                            throw new CommonException(CommonErrorCode.Data_Changed);
                        }

                        ASTRORadio astrobase = r as ASTRORadio;

                        // The newest firmware version this single radio supports. Its Major part
                        // caps what can be installed.
                        Version software = FirmwareUtility.GetLastSupportedFWVersion(new List<RadioBase>(1) { r });
                        FirmwareUtility.GetTargetModel(astrobase.ModelNumber);

                        // Compares major versions only. For example, a package with major 9
                        // against a supported major of 8 is refused as Upgrade_Not_Supported,
                        // while 8.5 against 8 passes this check.
                        if (FirmwareUtility.ConvertFirmwareVersion(radioFirmwares[astrobase.DeviceUuid].PackageVersion).Major.CompareTo(software.Major) > 0)
                        {
                            throw new CommonException(CommonErrorCode.Upgrade_Not_Supported);
                        }

                        // Only a strictly newer package is accepted. For example, a radio on 8.2
                        // with package 8.1 gives compare_version > 0 and is refused, and equal
                        // versions are refused as the same version.
                        int compare_version = FirmwareUtility.ConvertFirmwareVersion(astrobase.FirmwareVersion).CompareTo(
                                                FirmwareUtility.ConvertFirmwareVersion(radioFirmwares[astrobase.DeviceUuid].PackageVersion)
                                                );
                        if (compare_version > 0)
                        {
                            throw new CommonException(CommonErrorCode.Upgrade_Higher_Version_Not_Supported);
                        }
                        else if (compare_version == 0)
                        {
                            throw new CommonException(CommonErrorCode.Upgrade_Same_Version_Not_Supported);
                        }
                        
                        Radio serrverRadio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(astrobase.DeviceUuid, true);
                        // syncData is still null here, so sync data is built for every radio that
                        // reaches this point.
                        if (syncData == null || (radio.WorkMode == WorkMode.TestMode))
                        {
                            int radioIndex = Enumerable.Count(SelectedItems);
                            byte[] userSelectedFlashCode
                                = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(astrobase.AstroPurchasedFlashCode);
                            // Builds the sync data from the server's radio record, the chosen
                            // package and the encoded purchased flash code. The result comes back
                            // through the out parameter.
                            Service.GetSyncDataForUpgrade(serrverRadio, radioFirmwares[astrobase.DeviceUuid],
                                                          userSelectedFlashCode, null,
                                                          Cross712Radios,
                                                          radioIndex, true, null,
                                                          out syncData,CodeplugVersion
                                                           );
                        }

                        radiosList.Add(new Tuple<ASTRORadio, ASTROSyncData>(astrobase, syncData));
                    }
                    catch (CommonException ex)
                    {
                        string[] p = null;
                        if (ex.CommonExceptionData != null)
                        {
                            p = ex.CommonExceptionData.Paramters;
                        }

                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, r.SerialNumber, ex.ErrorCode, p);
                        Service.AddBatchOperationJob(job);
                        // Releases whatever sync data was built before the failure. It is still
                        // null when the radio failed before GetSyncDataForUpgrade ran.
                        Service.CleanForUpgrade(null, Cross712Radios, syncData);
                        count++;
                        ReportProgress(count);
                        continue;
                    }

                }
            }
            return radiosList;
        }

        /// <summary>
        /// Upgrades each prepared radio in order. A CommonException fails only that radio.
        /// successList collects the Uuids of radios upgraded so far and is handed to every
        /// CleanForUpgrade call.
        /// </summary>
        private void UpgradeRadios(IEnumerable<Tuple<ASTRORadio, ASTROSyncData>> radiosList, ref int count)
        {
            // If cancelled before any upgrade starts, releases the sync data of every prepared
            // radio and upgrades none.
            if (CancellationPending)
            {
                foreach (Tuple<ASTRORadio, ASTROSyncData> radioTuple in radiosList)
                {
                    Service.CleanForUpgrade(null, Cross712Radios, radioTuple.Item2);
                }
                return;
            }

            List<Guid> successList = new List<Guid>();
            foreach (Tuple<ASTRORadio, ASTROSyncData> radioTuple in radiosList)
            {
                using (Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Upgrade Radio")
                                                                 .AddOrUpdateParameter("Serial Number", radioTuple.Item1.SerialNumber)))
                {
                    ASTRORadio astrobase = radioTuple.Item1;
                    ASTROSyncData syncData = radioTuple.Item2;

                    // Cancellation is checked once per radio. It stops before the current radio
                    // starts, releases that radio's sync data together with the success list so
                    // far, and leaves the loop.
                    if (CancellationPending)
                    {
                        Service.CleanForUpgrade(successList, Cross712Radios, syncData);
                        return;
                    }

                    try
                    {
                        // Checks again right before the upgrade, since time has passed since the
                        // sync data was built.
                        Radio radio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(astrobase.DeviceUuid, true);
                        //check if radio is exist
                        if (radio == null)
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).Error("RMC_DeviceNotExist");
                            throw new CommonException(CommonErrorCode.Radio_Not_Exist);
                        }
                        //check timestamp changed or not
                        if (!RMUtility.CompareTimeStamp(radio.Timestamp, astrobase.RadioTimestamp))
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).Error("RMC_Local_Data_Outof_Date");
                            throw new CommonException(CommonErrorCode.Data_Changed);
                        }

                        // upgrade
                        RadioSummary summary = Service.UpgradeASTRORadioBatch(JobContainerGuid, radio as APXRadio, syncData, null, Cross712Radios);
                        if (summary != null)
                        {
                            RadioSummary temp = summary;
                            successList.Add(temp.Uuid);
                            // Converts the returned summary into a UI model and pushes it to the
                            // view cache, so the list shows the new firmware without a reload.
                            RadioBase radiobase = ModelConverter.ToUiModel(temp, true);
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { radiobase });
                        }
                        else
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).Error("UpgradeASTRORadioBatch: Server return null ");
                        }
                    }
                    catch (CommonException ex)
                    {
                        string[] p = null;
                        if (ex.CommonExceptionData != null)
                        {
                            p = ex.CommonExceptionData.Paramters;
                        }

                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, astrobase.SerialNumber, ex.ErrorCode, p);
                        Service.AddBatchOperationJob(job);
                        count++;
                        ReportProgress(count);
                        continue;
                    }
                    // Counts the radio and then releases its sync data, whether or not a summary
                    // came back.
                    count++;
                    ReportProgress(count);
                    Service.CleanForUpgrade(successList, Cross712Radios, syncData);
                }
            }

        }

        /// <summary>
        /// Runs the three stages in order and stops early if firmware lookup failed (its failure
        /// jobs are already recorded) or if cancellation was requested before any radio was
        /// checked.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            Dictionary<Guid, ASTROFirmware> radioFirmwares = GetFirmwares();
            if (radioFirmwares == null || CancellationPending)
            {
                return;
            }

            // Shared progress counter, passed by reference so failures in the checking stage and
            // results in the upgrade stage add to the same total.
            int count = 0;

            IEnumerable<Tuple<ASTRORadio, ASTROSyncData>> radiosList = GetRadiosList(radioFirmwares, ref count);

            //Upgrade radios
            UpgradeRadios(radiosList, ref count);           
        }
    }
}
