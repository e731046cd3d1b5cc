/*
 * Saves an edited activity set as a home-set package. CanExecute takes three arguments and enables
 * the command only when the current activity set, the first, differs from the primary one, the
 * second. ExecuteCmd validates the current set. A home set with no file data is saved to a package
 * file at once. One with file data is first checked with the local service for impacted radios;
 * the user may be asked to confirm, and the impacted radios are then updated by a batch operation.
 * Unless a path returns false, a reload event with the activity set and home set is published.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class TELTERAPrepareSaveHomeSetCommand : CommandBase
    {
        /// <summary>
        /// Written by both CanExecute and ExecuteCmd from paras[0], so it holds whatever the latest
        /// of those calls stored.
        /// </summary>
        private ActivitySet CurrentActivitySet { get; set; }
        /// <summary>
        /// Written from paras[1] in both CanExecute and ExecuteCmd; compared with the current set
        /// to decide whether anything changed.
        /// </summary>
        private ActivitySet PrimaryActivitySet { get; set; }
        /// <summary>
        /// Set from paras[2] in ExecuteCmd, and replaced there by a converted model when the home
        /// set already has file data.
        /// </summary>
        private PBBUIHomeSet SelectHomeSet { get; set; }
        public override bool CanExecute(params object[] paras)
        {
            // Exactly three arguments are required, even though only the first two are read here.
            if (paras == null || paras.Count() != 3)
            {
                return false;
            }

            // paras[0] must be an ActivitySet and paras[1] a non-null ActivitySet; otherwise the
            // command stays disabled.
            if (!(paras[0] is ActivitySet) || !(paras[1] as ActivitySet != null))
            {
                return false;
            }
            this.CurrentActivitySet = (ActivitySet)paras[0];
            this.PrimaryActivitySet = (ActivitySet)paras[1];

            // The primary set is passed first and the current set second; an unchanged set
            // disables saving.
            if (LocalServiceUtility.IsActivitySetChanged(PrimaryActivitySet, CurrentActivitySet))
            {
                return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // A missing or wrongly sized array throws here, whereas CanExecute returns false for
            // the same input.
            if (paras == null || paras.Count() != 3)
            {
                throw new ArgumentNullException();
            }

            this.CurrentActivitySet = (ActivitySet)paras[0];
            this.PrimaryActivitySet = (ActivitySet)paras[1];
            // A null paras[2] casts to null and skips all saving, but the command still returns
            // true.
            this.SelectHomeSet = (PBBUIHomeSet)paras[2];

            // A non-empty result is the error text to show; the save stops and returns false.
            string strValidateResult = LocalServiceUtility.IsActivitySetValid(CurrentActivitySet);
            if (!string.IsNullOrEmpty(strValidateResult))
            {
                MessageBox.Show(strValidateResult, Resources.RMC_Title_Error);
                return false;
            }
            if (this.SelectHomeSet != null)
            {
                // A home set without file data is saved directly, with no impact check,
                // confirmation or batch update.
                if (this.SelectHomeSet.FileData == null)
                {
                    this.SaveActivitySetToFile(this.SelectHomeSet, this.CurrentActivitySet);
                }
                else
                {
                    try
                    {
                        // The summary carries only name, comment, UUID and timestamp; the display
                        // fields are copied onto the converted model below.
                        var summary = new Server.EntityModel.TELTERAHomeSetPackageSummary
                        {
                            PackageName = this.SelectHomeSet.Name,
                            Comment = this.SelectHomeSet.Comments,
                            Uuid = this.SelectHomeSet.Uuid,
                            Timestamp = this.SelectHomeSet.Timestamp
                        };

                        ////model for mhx file
                        var uiModel = ModelConverter.ToUiModel(summary);
                        uiModel.Name = this.SelectHomeSet.Name;
                        uiModel.ActivitySetName = this.SelectHomeSet.ActivitySetName;
                        uiModel.Size = this.SelectHomeSet.Size;
                        uiModel.Comments = this.SelectHomeSet.Comments;                       
                        // From here on SelectHomeSet is the converted model, so the save, the
                        // batch operation and the reload event all use it.
                        this.SelectHomeSet = uiModel;

                        var phspuuid = this.SelectHomeSet.Uuid;
                        SaveHomeSetConfirmationContext context = null;

                        // A null context skips saving entirely, yet execution still reaches the
                        // reload event and returns true.
                        context = (this.LocalService as IPBBDenaliLocalService).GenerateSaveHomeSetConfirmResult(phspuuid);
                        if (context != null)
                        {
                            int countOfImpactedRadio = 0;
                            // ImpactedRadios is counted by enumerating it; the count only decides
                            // whether the user is asked first.
                            foreach (var item in context.ImpactedRadios)
                            {
                                countOfImpactedRadio++;
                            }

                            if (countOfImpactedRadio > 0)
                            {
                                // IsConfirmed and CanProceedAnyway are read from the context after
                                // the dialog returns.
                                Interaction.ShowSaveHomeSetConfirmationDialog(context);
                                if (context.IsConfirmed)
                                {
                                    // Confirmed but not allowed to proceed means nothing is saved,
                                    // yet the reload event still fires and true is returned.
                                    if (context.CanProceedAnyway)
                                    {
                                        this.SaveActivitySetToFile(this.SelectHomeSet, this.CurrentActivitySet);

                                        List<RadioBase> radios = new List<RadioBase>();
                                        // With RadioBase as the loop type, each impacted radio is
                                        // cast, and an element of another type throws
                                        // InvalidCastException.
                                        foreach (RadioBase item in context.ImpactedRadios)
                                        {
                                            radios.Add(item);
                                        }
                                        // The batch operation pairs every impacted radio with the
                                        // converted home set's UUID, after the file has been
                                        // saved.
                                        var op = new UpdateTELTERAHomeSetPackagesBatchOp(radios, this.SelectHomeSet.Uuid);
                                        this.ExecuteBatchOp(op);
                                    }
                                }
                                else
                                {
                                    // Declining the dialog returns false and skips the reload
                                    // event.
                                    return false;
                                }
                            }
                            else
                            {
                                // With no impacted radios the set is saved without asking the
                                // user.
                                this.SaveActivitySetToFile(this.SelectHomeSet, this.CurrentActivitySet);
                            }
                        }
                    }
                    catch (CommonException)
                    {
                        // Any CommonException raised while saving or checking is reported as a
                        // duplicate activity set name, and the save counts as failed.
                        MessageBox.Show(
                                        Resources.RMC_TELTERA_HAVE_SAME_ACTIVITYSETNAME,
                                        Resources.Validator_MessageBox_Caption,
                                        MessageBoxButton.OK);
                        return false;
                    }
                }

                // Reached by every path that did not return false; the activity set takes the home
                // set's name before both are published.
                var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
                this.CurrentActivitySet.Name = this.SelectHomeSet.Name;

                object[] param = { this.CurrentActivitySet, this.SelectHomeSet };
                // Subscribers receive a two-element array: the current activity set first and the
                // home set second.
                eventAggregator.GetEvent<ReloadHomeSetRequestedEvent>().Publish(param);
            }

            return true;
        }

        /// <summary>
        /// Builds the archive in a temp folder, uploads it for an existing package, then removes
        /// the temp folder. Every exception is passed on to the caller, so a failed save is not
        /// reported as saved.
        /// </summary>
        private void SaveActivitySetToFile(PBBUIHomeSet SelectHomeSet, ActivitySet CurrentActivitySet)
        {
            try
            {
                // The busy state is set before the file work starts.
                HomeSetUiService.SetBusyState();
                string tempDirectory = Path.GetTempPath();

                // The temp folder name is the set's GuidId followed by the current millisecond, 0
                // to 999; for example, GuidId text G saved at millisecond 437 gives folder G437.
                string path = CurrentActivitySet.GuidId + DateTime.Now.Millisecond.ToString(CultureInfo.InvariantCulture);
                // Path.GetTempPath ends with a separator, so plain concatenation forms the path;
                // the subpaths use backslashes.
                string xmlFile = tempDirectory + path + "\\mhxconf\\default.scxml";
                LocalServiceUtility.CreateJarFolder(tempDirectory + path);

                // The scxml file must exist before it is signed; the signature and certificate go
                // beside it in mhxconf, and then the jar is built from the folder.
                LocalServiceUtility.CreateScxmlFile(xmlFile, CurrentActivitySet);

                ScxmlParser scxmlParser = new ScxmlParser();
                scxmlParser.FileSignature(xmlFile, tempDirectory + path + "\\mhxconf\\signature", tempDirectory + path + "\\mhxconf\\cacert.pem");
                LocalServiceUtility.CreatJarFile(tempDirectory + path, CurrentActivitySet);

                string activityName = string.Empty;

                //// if editing existing activityset, update primary activityset properties
                if (SelectHomeSet.Uuid != Guid.Empty)
                {
                    activityName = CurrentActivitySet.Name;
                    // The jar name keeps at most the first 10 characters of the set name, so a
                    // name such as MorningShift1, 13 characters, gives MorningShi.jar.
                    if (CurrentActivitySet.Name.Length > 10)
                    {
                        activityName = CurrentActivitySet.Name.Substring(0, 10);
                    }

                    string jarFile = tempDirectory + path + "\\" + activityName + ".jar";

                    var summary = new TELTERAHomeSetPackageSummary();

                    Server.EntityModel.TELTERAHomeSet package = null;
                    package = new Pritatro.CommonCPS.Server.EntityModel.TELTERAHomeSet();
                    package.PackageName = SelectHomeSet.Name;
                    package.RMFile = new RMFile { Url = jarFile };

                    if (package == null || package.RMFile == null || package.RMFile.Url == null)
                    {
                        throw new CommonException(CommonErrorCode.SpecifiedFileNotExist);
                    }

                    Server.EntityModel.PackageSummary summaryInCil = null;
                    if (!string.IsNullOrEmpty(jarFile))
                    {
                        // save the bundled file first
                        var newFile = ServerAccessor.GetInstance(true).AddFile(jarFile, FileType.HomeSet);
                        package.FileUuid = newFile.Uuid;
                        package.RMFile = newFile;
                        package.ModifiedDate = DateTime.UtcNow;

                        // Finds the package being edited by matching its UUID among the listed
                        // TELTERA home-set packages; if none matches, no package is updated and no
                        // file is deleted.
                        var telteraPackages = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.TELTERAHomeSet, null);
                        foreach (var s in telteraPackages)
                        {
                            if (s.Uuid == SelectHomeSet.Uuid)
                            {
                                summaryInCil = s;
                                break;
                            }
                        }

                        ////replace the original bundled file of the original package
                        if (summaryInCil != null)
                        {
                            Guid fileUUid = Guid.Empty;
                            // The old file id is saved first, so the old file can be deleted only
                            // after the package points to the new one.
                            if (summaryInCil.FileUuid != null && summaryInCil.FileUuid != Guid.Empty)
                            {
                                var id = summaryInCil.FileUuid.Value;
                                string uuid = id.ToString();
                                fileUUid = Guid.Parse(uuid);
                            }

                            summaryInCil.FileUuid = package.FileUuid;
                            // Only the FileUuid column is updated, so the package's other stored
                            // values stay as they were.
                            ServerAccessor.GetInstance(true).UpdatePackage(summaryInCil, PackageColumns.FileUuid);

                            // If UpdatePackage throws, this delete never runs and the old file
                            // remains on the server.
                            if (fileUUid != Guid.Empty)
                                ServerAccessor.GetInstance(true).DeleteFile(fileUUid);
                        }
                    }
                }

                // For a new home set, activityName stays empty, so the path checked is the folder
                // followed by a backslash and ".jar".
                if (File.Exists(tempDirectory + path + "\\" + activityName + ".jar"))
                {
                    // The jar's parent is the temp folder; its subfolders and files are removed
                    // before the folder itself is deleted.
                    DirectoryInfo di = Directory.GetParent(tempDirectory + path + "\\" + activityName + ".jar");
                    if (di.Exists)
                    {
                        DirectoryInfo[] diArray = di.GetDirectories();
                        FileInfo[] fileArray = di.GetFiles();

                        foreach (var d in diArray)
                        {
                            d.Delete(true);
                        }

                        foreach (var f in fileArray)
                        {
                            f.Delete();
                        }

                        di.Delete(true);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
