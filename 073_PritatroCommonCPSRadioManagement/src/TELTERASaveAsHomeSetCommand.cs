/*
 * Saves the current activity set as a TELTERA home set package, either as a new entry or in place
 * of a selected one. CanExecute checks the SaveAsHomeSetContext. ExecuteCmd trims and validates
 * the name, then SaveNewHomeSet creates a home set record through the local service and stores its
 * UI model in NewHomeSet. SaveNewHomeSetToFile then reads that model to build a signed SCXML jar
 * in a temp folder, upload it and link it to the package. In overwrite mode, radios using the
 * selected home set are confirmed and moved to the new Uuid by a batch operation, and a reload
 * event is published at the end.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Global;
    using LocalService;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.ServiceLocation;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
    using Pritatro.CommonCPS.RadioManagement.BatchOp;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using ModelConverter = Pritatro.CommonCPS.RadioManagement.LocalService.ModelConverter;
    using UiBusyService = Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib.HomeSetUiService;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Command to save as a new package.
    /// </summary>
    internal class TELTERASaveAsHomeSetCommand : CommandBase
    {
        #region Private Properties

        /// <summary>
        /// Activity set taken from the context in ExecuteCmd before validation; ValidateHomeSet
        /// runs the tool check on it, and it is renamed to the new home set name before the reload
        /// event.
        /// </summary>
        private ActivitySet CurrentActivitySet { get; set; }

        /// <summary>
        /// Home set chosen in the context; only its Uuid is read, to find the radios affected by
        /// overwriting it.
        /// </summary>
        private PBBUIHomeSet OldHomeSet { get; set; }

        /// <summary>
        /// UI model of the record created by the latest SaveNewHomeSet call; SaveNewHomeSetToFile
        /// reads its Name and Uuid, so SaveNewHomeSet must run first. It keeps its earlier value if
        /// the local service returns null.
        /// </summary>
        private PBBUIHomeSet NewHomeSet { get; set; }

        /// <summary>
        /// Uuid of NewHomeSet, used both as the file-save target and as the home set the impacted
        /// radios are moved to.
        /// </summary>
        private Guid ReNewAcitivitySetUuid { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Determine whether this command could be executed.
        /// </summary>
        /// <param name="paras">Command paras.</param>
        /// <returns>Whether this command could be executed.</returns>
        public override bool CanExecute(params object[] paras)
        {
            // Starts false and becomes true only after every check passes and the option is one of
            // the two supported values.
            var canExecute = false;

            // context invalid
            if (paras == null || paras.Length != 1 || paras[0] == null)
            {
                // Debug.Assert stops only debug builds; release builds just return false.
                Debug.Assert(false, "parameter error");
                return canExecute;
            }

            if (!(paras[0] is SaveAsHomeSetContext))
            {
                return canExecute;
            }

            var context = paras[0] as SaveAsHomeSetContext;

            if (string.IsNullOrWhiteSpace(context.Name))
            {
                return canExecute;
            }

            if (context.CurrentActivitySet == null)
            {
                return canExecute;
            }

            if (context.SelectItem == null)
            {
                return canExecute;
            }

            // Any other option value leaves the command disabled even when name, activity set and
            // selection are all present.
            if (context.Option == SaveAsHomeSetOption.OverwriteSelected || context.Option == SaveAsHomeSetOption.SaveAsNew)
            {
                canExecute = true;
            }

            return canExecute;
        }

        #endregion

        /// <summary>
        /// Executes the command
        /// </summary>
        /// <param name="paras">Command paras</param>
        /// <returns>Command execute result</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Meets CSSE requirements")]
        protected override object ExecuteCmd(params object[] paras)
        {
            bool result = false;
            var context = paras[0] as SaveAsHomeSetContext;
            if (paras != null && paras.Length > 0)
            {
                if (context != null)
                {
                    if (!string.IsNullOrWhiteSpace(context.Name))
                    {
                        // Trimming before validation means "  Alpha " is checked for duplicates
                        // and stored as "Alpha".
                        context.Name = context.Name.Trim();
                    }
                    CurrentActivitySet = context.CurrentActivitySet;
                    OldHomeSet = context.SelectItem;

                    string strErrMsg = string.Empty;
                    // Validation runs before anything is saved and is outside the try block, so
                    // its CommonException with InvalidHomeSet reaches the caller unchanged.
                    if (!ValidateHomeSet(context.Name, out strErrMsg))
                    {
                        throw new CommonException(CommonErrorCode.InvalidHomeSet, strErrMsg);
                    }

                    try
                    {
                        if (context.IsCancelled)
                        {
                            switch (context.Option)
                            {
                                // save as new                            
                                case SaveAsHomeSetOption.SaveAsNew:
                                    // SaveNewHomeSet must come first because it sets NewHomeSet,
                                    // whose Uuid is read on the next line.
                                    SaveNewHomeSet(context.Name);
                                    ReNewAcitivitySetUuid = NewHomeSet.Uuid;
                                    SaveNewHomeSetToFile(ReNewAcitivitySetUuid, CurrentActivitySet);
                                    result = true;
                                    break;

                                // overwrite selected
                                case SaveAsHomeSetOption.OverwriteSelected:
                                    Guid homesetUuid = OldHomeSet.Uuid;
                                    SaveHomeSetConfirmationContext saveHomeSetConfirmContext = null;

                                    // Get all the impacted radio list
                                    saveHomeSetConfirmContext = (LocalService as IPBBDenaliLocalService).GenerateSaveHomeSetConfirmResult(homesetUuid);
                                    // When the local service returns no confirmation context,
                                    // nothing is saved and result stays false.
                                    if (saveHomeSetConfirmContext != null)
                                    {
                                        int radioCount = 0;
                                        // ImpactedRadios is an ICollectionView, which has no
                                        // Count, so radios are counted by enumerating it.
                                        foreach (var radioBase in saveHomeSetConfirmContext.ImpactedRadios)
                                        {
                                            radioCount++;
                                        }

                                        if (radioCount > 0)
                                        {
                                            ICollectionView impactedRadios = saveHomeSetConfirmContext.ImpactedRadios;
                                            // The user's choice is read from the context's
                                            // IsConfirmed after the dialog closes, not from the
                                            // dialog's return value.
                                            Interaction.ShowSaveHomeSetConfirmationDialog(saveHomeSetConfirmContext);
                                            if (saveHomeSetConfirmContext.IsConfirmed)
                                            {
                                                SaveNewHomeSet(context.Name);
                                                ReNewAcitivitySetUuid = NewHomeSet.Uuid;
                                                // CanProceedAnyway from the confirmation context
                                                // decides whether the jar is written and the radios
                                                // are moved.
                                                if (saveHomeSetConfirmContext.CanProceedAnyway)
                                                {
                                                    SaveNewHomeSetToFile(ReNewAcitivitySetUuid, CurrentActivitySet);

                                                    // The ICollectionView enumerates untyped items, so
                                                    // each is cast to RadioBase and copied into a typed
                                                    // list for the batch operation.
                                                    List<RadioBase> lstImpactedRadios = new List<RadioBase>();

                                                    foreach (RadioBase radioBase in impactedRadios)
                                                    {
                                                        lstImpactedRadios.Add(radioBase);
                                                    }

                                                    // The batch operation receives every impacted radio
                                                    // and the new home set Uuid, and is handed to
                                                    // ExecuteBatchOp.
                                                    var lstBatchOp = new UpdateTELTERAHomeSetPackagesBatchOp(lstImpactedRadios, ReNewAcitivitySetUuid);
                                                    this.ExecuteBatchOp(lstBatchOp);

                                                    result = true;
                                                }
                                            }
                                            else
                                            {
                                                // Declining returns false at once, so no reload
                                                // event is published.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // With no radio using the selected home set, it
                                            // proceeds without a dialog, exactly like save-as-new.
                                            SaveNewHomeSet(context.Name);
                                            ReNewAcitivitySetUuid = NewHomeSet.Uuid;
                                            SaveNewHomeSetToFile(ReNewAcitivitySetUuid, CurrentActivitySet);
                                            result = true;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }

                            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
                            // The rename happens after SaveNewHomeSetToFile, so the jar name was
                            // derived from the activity set's previous name.
                            CurrentActivitySet.Name = NewHomeSet.Name;

                            var args = new object[] { CurrentActivitySet, NewHomeSet };
                            // Subscribers get an object array: index 0 is the activity set, index
                            // 1 is the new home set UI model.
                            eventAggregator.GetEvent<ReloadHomeSetRequestedEvent>().Publish(args);
                        }

                    }
                    catch (CommonException)
                    {
                        // CommonExceptions from the service calls or file save keep their own
                        // error codes.
                        throw;
                    }
                    catch
                    {
                        // Any other exception is replaced by FailedToSaveHomeSet with the save-as
                        // title, and the original exception is not kept.
                        throw new CommonException(CommonErrorCode.FailedToSaveHomeSet, Resources.RMC_Title_SaveAsHomeSet);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Confirm that the impacted radio list of overwriting the current selected activity set.
        /// </summary>
        /// <param name="homesetUuid">The current selected home set uuid.</param>
        /// <returns>Whether the user confirms the overwriting.</returns>        
        private bool ConfirmSaveHomeSetImpactedRadios(Guid homesetUuid)
        {
            ObservableCollection<RadioBase> impactedRadios = new ObservableCollection<RadioBase>();
            Guid uuid = homesetUuid;

            SaveHomeSetConfirmationContext saveHomeSetConfirmContext = null;

            // Get all the impacted radio list
            saveHomeSetConfirmContext = (LocalService as IPBBDenaliLocalService).GenerateSaveHomeSetConfirmResult(uuid);
            // A null confirmation context skips the dialog and counts as confirmed; false is
            // returned only when the dialog returns false.
            if (saveHomeSetConfirmContext != null)
            {
                if (!Interaction.ShowSaveHomeSetConfirmationDialog(saveHomeSetConfirmContext))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Save a new home set.
        /// </summary>
        /// <param name="contextName">The name of the new home set.</param>
        private void SaveNewHomeSet(string contextName)
        {
            var iTELTERADenaliLocalService = LocalService as IPBBDenaliLocalService;
            var homeSet = new TELTERAHomeSet();
            homeSet.PackageName = contextName;

            // CreatedDate is set in local time here, while SaveNewHomeSetToFile stamps
            // ModifiedDate in UTC.
            homeSet.CreatedDate = DateTime.Now;

            // The service returns the stored entity, which supplies the Uuid and Timestamp copied
            // into the summary below.
            homeSet = iTELTERADenaliLocalService.NewTELTERAHomeSet(homeSet);
            if (homeSet != null)
            {
                var telteRaHomeSetPackageSummary = new TELTERAHomeSetPackageSummary();

                telteRaHomeSetPackageSummary.PackageName = homeSet.PackageName;
                telteRaHomeSetPackageSummary.Comment = homeSet.Comment;
                telteRaHomeSetPackageSummary.CreatedDate = homeSet.ModifiedDate;
                telteRaHomeSetPackageSummary.Uuid = homeSet.Uuid;
                telteRaHomeSetPackageSummary.Timestamp = homeSet.Timestamp;

                // The summary goes through ModelConverter because NewHomeSet holds the UI model
                // type, not the entity.
                NewHomeSet = ModelConverter.ToUiModel(telteRaHomeSetPackageSummary);
            }
        }

        /// <summary>
        /// Save the new home set to the file
        /// </summary>
        /// <param name="homeSetUUid">The new home set uuid</param>
        /// <param name="CurrentActivitySet">The Current activity set</param>
        [SuppressMessage(
          "Microsoft.Design",
          "CA1031:DoNotCatchGeneralExceptionTypes",
          Justification = "Meets CSSE requirements")]
        [SuppressMessage(
          "Microsoft.Globalization",
          "CA1303:DoNotPassLiteralsAsLocalizedParameters",
          MessageId = "Pritatro.CommonCPS.RadioManagement.Interface.Contracts.CommandHandler.IPBBDenaliLocalService.GenerateSaveHomeSetConfirmResult(System.Guid):Pritatro.CommonCPS.RadioManagement.UIModels.SaveHomeSetConfirmationContext",
          Justification = "Meets CSSE requirements")]
        private void SaveNewHomeSetToFile(Guid homeSetUUid, ActivitySet CurrentActivitySet)
        {
            try
            {
                UiBusyService.SetBusyState();
                var scxmlFolder = Path.GetTempPath();
                // Subfolder name is the activity set GuidId followed by the current millisecond (0
                // to 999); GuidId "abc" at 417 ms gives "abc417".
                var scxmlSubFolder = CurrentActivitySet.GuidId + DateTime.Now.Millisecond.ToString(CultureInfo.InvariantCulture);
                // Path.GetTempPath ends with a separator, so the folder and subfolder are joined
                // by plain concatenation.
                var scxmlFileName = scxmlFolder + scxmlSubFolder + "\\mhxconf\\default.scxml";
                LocalServiceUtility.CreateJarFolder(scxmlFolder + scxmlSubFolder);
                LocalServiceUtility.CreateScxmlFile(scxmlFileName, CurrentActivitySet);
                var scxmlParser = new ScxmlParser();
                // Signing runs after the SCXML file exists and before CreatJarFile builds the jar
                // from the subfolder; the signature and certificate paths sit beside it in
                // mhxconf.
                scxmlParser.FileSignature(
                    scxmlFileName,
                    scxmlFolder + scxmlSubFolder + "\\mhxconf\\signature",
                    scxmlFolder + scxmlSubFolder + "\\mhxconf\\cacert.pem");

                LocalServiceUtility.CreatJarFile(scxmlFolder + scxmlSubFolder, CurrentActivitySet);
                var jarFileName = "";
                // With an empty Uuid nothing is uploaded and jarFileName stays empty, so the
                // cleanup below looks for a file named ".jar".
                if (homeSetUUid != Guid.Empty)
                {
                    jarFileName = CurrentActivitySet.Name;
                    // Names longer than ten characters are cut: "NorthRegionSet" (14 characters)
                    // gives "NorthRegio", so sourceFile ends in "NorthRegio.jar".
                    if (CurrentActivitySet.Name.Length > 10)
                    {
                        jarFileName = CurrentActivitySet.Name.Substring(0, 10);
                    }
                    var sourceFile = scxmlFolder + scxmlSubFolder + "\\" + jarFileName + ".jar";

                    // Get telteraHomeSetPackageSummary
                    var telteraHomeSetPackageSummary = new TELTERAHomeSetPackageSummary();

                    TELTERAHomeSet telteraHomeSet = null;
                    telteraHomeSet = new TELTERAHomeSet();

                    telteraHomeSet.PackageName = NewHomeSet.Name;
                    telteraHomeSet.RMFile = new RMFile() { Url = sourceFile };

                    if (telteraHomeSet == null || telteraHomeSet.RMFile == null || telteraHomeSet.RMFile.Url == null)
                    {
                        throw new CommonException(CommonErrorCode.FailedToSavePackage);
                    }

                    PackageSummary packageSummary = null;

                    if (!string.IsNullOrEmpty(sourceFile))
                    {
                        // AddFile uploads the local jar as a SoftwarePackage and returns the
                        // server file record; its Uuid becomes the home set's FileUuid.
                        var rMFile = ServerAccessor.GetInstance(true).AddFile(sourceFile, FileType.SoftwarePackage);
                        telteraHomeSet.FileUuid = rMFile.Uuid;
                        telteraHomeSet.RMFile = rMFile;
                        telteraHomeSet.ModifiedDate = DateTime.UtcNow;

                        var service = ServiceContainer.Instance.PackageManagementService as IPBBPackageService;

                        // All home set packages are listed and scanned linearly for the one whose
                        // Uuid matches NewHomeSet; with no match the uploaded file is not linked
                        // and nothing is deleted.
                        var telteraHomeSets = service.ListTELTERAPackages(PackageType.TELTERA_HOME_SET_PACKAGE, null);

                        foreach (var packageSm in telteraHomeSets)
                        {
                            if (packageSm.Uuid == NewHomeSet.Uuid)
                            {
                                packageSummary = packageSm;
                                break;
                            }
                        }

                        if (packageSummary != null)
                        {
                            var addFileUUid = Guid.Empty;

                            // FileUuid is a nullable Guid; the previous file id is kept so it can
                            // be removed once the package points at the new upload.
                            if (packageSummary.FileUuid != null && packageSummary.FileUuid != Guid.Empty)
                            {
                                var tempStrUUid = packageSummary.FileUuid.Value.ToString();
                                addFileUUid = Guid.Parse(tempStrUUid);
                            }

                            packageSummary.FileUuid = telteraHomeSet.FileUuid;
                            // Only the Files_ID column is written, so the package's other fields
                            // are left as the server has them.
                            ServerAccessor.GetInstance(true).UpdatePackage(packageSummary, PackageColumns.Files_ID);

                            // The old file is deleted only after UpdateTELTERAPackage has pointed the
                            // package at the new upload. If the update throws, the old file is
                            // never deleted.
                            if (addFileUUid != Guid.Empty)
                                ServerAccessor.GetInstance(true).DeleteFile(addFileUUid);
                        }
                    }
                }

                // The jar's parent directory is the whole temp subfolder, so this cleanup removes
                // the SCXML, signature files and jar; it runs only when the jar exists at the
                // expected path.
                if (File.Exists(scxmlFolder + scxmlSubFolder + "\\" + jarFileName + ".jar"))
                {
                    var sourceParDirInfo = Directory.GetParent(scxmlFolder + scxmlSubFolder + "\\" + jarFileName + ".jar");
                    if (sourceParDirInfo.Exists)
                    {
                        DirectoryInfo[] subDirCollections = sourceParDirInfo.GetDirectories();
                        FileInfo[] fileCollections = sourceParDirInfo.GetFiles();

                        foreach (DirectoryInfo dir in subDirCollections)
                        {
                            // Subdirectories are deleted recursively first, then the top-level
                            // files, then the folder itself.
                            dir.Delete(true);
                        }

                        foreach (FileInfo file in fileCollections)
                        {
                            file.Delete();
                        }

                        sourceParDirInfo.Delete(true);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validate the home set information
        /// </summary>
        /// <param name="homeSetName">HomeSetName for testing</param>
        /// <param name="error">error message</param>
        /// <returns>Valid or not</returns>
        [SuppressMessage(
          "Microsoft.Design",
          "CA1031:DoNotCatchGeneralExceptionTypes",
          Justification = "Meets CSSE requirements")]
        [SuppressMessage(
          "Microsoft.Globalization",
          "CA1303:DoNotPassLiteralsAsLocalizedParameters",
          MessageId = "Pritatro.CommonCPS.RadioManagement.Interface.Contracts.CommandHandler.IPBBDenaliLocalService.GenerateSaveHomeSetConfirmResult(System.Guid):Pritatro.CommonCPS.RadioManagement.UIModels.SaveHomeSetConfirmationContext",
          Justification = "Meets CSSE requirements")]
        private bool ValidateHomeSet(string homeSetName, out string error)
        {
            // Three checks run in order, non-empty name, unique name, then activity set tools, and
            // the first failure returns with its message.
            var isValid = false;

            // IsNullOrEmpty is used here, but ExecuteCmd has already trimmed the name and
            // CanExecute rejected whitespace-only names.
            if (!string.IsNullOrEmpty(homeSetName))
            {
                error = string.Empty;
                isValid = true;
            }
            else
            {
                error = Resources.RMC_TELTERA_HomeSetName_CannotbeNull;
                return false;
            }

            var iTELTERADenaliLocalService = LocalService as IPBBDenaliLocalService;
            var allHomesets = iTELTERADenaliLocalService.ListTELTERAHomeSets();

            // Names are compared with ==, an exact, case-sensitive match, so "Alpha" counts as a
            // duplicate of "Alpha" but not of "alpha".
            var duplicatedHomeSet = allHomesets.FirstOrDefault(a => a.Name == homeSetName);

            if (duplicatedHomeSet == null)
            {
                error = string.Empty;
                isValid = true;
            }
            else
            {
                error = Resources.LDT_TELTERA_Duplicate_HomeSetName;
                return false;
            }

            //the activity set tools validation
            string activitySetToolsError = LocalServiceUtility.IsActivitySetValid(CurrentActivitySet);
            // IsActivitySetValid returns an error text; null or empty means the activity set
            // passed, and any text becomes the validation error.
            if (!string.IsNullOrEmpty(activitySetToolsError))
            {
                error = activitySetToolsError;
                isValid = false;
            }
            return isValid;
        }
    }
}
