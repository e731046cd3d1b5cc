/*
 * Imports one of several package types, chosen by the PackageType in the first parameter. Language
 * packs are loaded from CPS and shown in a dialog. The four file-based types take their file list
 * from a List<string> second parameter or from an open-file dialog, and a non-empty list becomes
 * an import batch operation run through ExecuteBatchOp. Voice alias and text-to-speech imports
 * keep their starting folder in static fields, shared by every instance for the life of the
 * process. The command returns true whenever it does not throw, including when nothing was
 * imported.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;

    using ResourceRepository;
    using LocalService;
    using SharedServices;
    using Server.CommonDBConstants;
    using UIModels;
    using BatchOp;
    using Pritatro.CommonCPS.Server.EntityModel;

    internal class PrepareImportPackagesCommand : CommandBase
    {
        /// <summary>
        /// Holds the voice alias installation path once it has been fetched; empty means it has not
        /// been fetched yet.
        /// </summary>
        private static string initialVAFileDir = string.Empty;
        private static string initialTTSFileDir = string.Empty;

        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                // An empty parameter array throws here; a first element that is not a PackageType
                // throws on the unboxing cast below.
                throw new ArgumentNullException();
            }

            var packageType = (PackageType)paras[0];
            // A package type matched by no case does nothing, and the command still returns true.
            switch (packageType)
            {
                case PackageType.LanguagaPack:
                    // Anything other than an ImportLanguagePackContext, including null, is
                    // reported as no package found.
                    var packageFromCPS = this.LocalService.GetPackagesFromCPS(packageType) as ImportLanguagePackContext;
                    if (packageFromCPS != null)
                    {
                        Interaction.ShowImportLanguagePackDialog(packageFromCPS);
                    }
                    else
                    {
                        Interaction.ShowNotificationDialog(Resources.RMC_PM_RMCDidntFindPackageToImport, Resources.RMC_PM_LoadLanguagePacksFromCPS_Error);
                    }
                    break;
                case PackageType.VoiceAliasPackage:
                    string[] vaFiles = null;
                    // Exactly two parameters means the caller supplied the files, and the second
                    // must be a List<string>; with any other count the user picks files in a
                    // dialog.
                    if(paras.Length == 2)
                    {
                        vaFiles = ((List<string>)paras[1]).ToArray();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(initialVAFileDir))
                        {
                            // The installation path is fetched only while the stored value is
                            // empty. A path that does not exist is still stored, but this time the
                            // dialog opens with no initial folder.
                            initialVAFileDir = ServiceContainer.Instance.PackageManagementService.GetVaInstallationPath();
                            if (Directory.Exists(initialVAFileDir))
                            {
                                vaFiles = Interaction.ShowOpenFileDialogForImportVAFiles(initialVAFileDir);
                            }
                            else
                            {
                                vaFiles = Interaction.ShowOpenFileDialogForImportVAFiles(string.Empty);
                            }
                        }
                        else
                        {
                            // Later calls reuse the stored path without checking again whether the
                            // folder exists.
                            vaFiles = Interaction.ShowOpenFileDialogForImportVAFiles(initialVAFileDir);
                        }                        
                    }

                    // A cancelled or empty selection imports nothing.
                    if (vaFiles != null && vaFiles.Length > 0)
                    {
                        var importVAPackageBatchOp = new BatchOp.ImportVAPackageBatchOp(new List<string>(vaFiles));
                        this.ExecuteBatchOp(importVAPackageBatchOp);
                    }
                    break;
                case PackageType.CACertificates:
                    string[] caFiles = null;
                    if (paras.Length == 2)
                    {
                        caFiles = ((List<string>)paras[1]).ToArray();
                    }
                    else
                    {
                        // Certificate files are always picked with no initial folder, and nothing
                        // is remembered between calls.
                        caFiles = Interaction.ShowOpenFileDialogForImportCACertificateFiles(string.Empty);
                    }

                    if (caFiles != null && caFiles.Length > 0)
                    {
                        var importCaCertificatesPackageBatchOp = new BatchOp.ImportCACertificatesPackageBatchOp(new List<string>(caFiles));
                        this.ExecuteBatchOp(importCaCertificatesPackageBatchOp);
                    }
                    break;
                case PackageType.DigitalVoiceRoutingSetup:
                    string[] dvrsFiles = null;
                    if (paras.Length == 2)
                    {
                        dvrsFiles = ((List<string>)paras[1]).ToArray();
                    }
                    else
                    {
                        // DVRS files are also picked with no initial folder.
                        dvrsFiles = Interaction.ShowOpenFileDialogForImportDVRSFiles(string.Empty);
                    }

                    if (dvrsFiles != null && dvrsFiles.Length > 0)
                    {
                        var importDvrsFilePackageBatchOp = new BatchOp.ImportDVRSFilesPackageBatchOp(new List<string>(dvrsFiles));
                        this.ExecuteBatchOp(importDvrsFilePackageBatchOp);
                    }
                    break;
                case PackageType.TextToSpeechPackage:
                    string[] ttsFiles = null;
                    if (paras.Length == 2)
                    {
                        ttsFiles = ((List<string>)paras[1]).ToArray();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(initialTTSFileDir))
                        {
                            // Uses the same fetch-once caching as voice alias files, kept in
                            // initialTTSFileDir.
                            initialTTSFileDir = ServiceContainer.Instance.PackageManagementService.GetTTSInstallationPath();
                            if (Directory.Exists(initialTTSFileDir))
                            {
                                ttsFiles = Interaction.ShowOpenFileDialogForImportTTSFiles(initialTTSFileDir);
                            }
                            else
                            {
                                ttsFiles = Interaction.ShowOpenFileDialogForImportTTSFiles(string.Empty);
                            }
                        }
                        else
                        {
                            ttsFiles = Interaction.ShowOpenFileDialogForImportTTSFiles(initialTTSFileDir);
                        }
                    }

                    if (ttsFiles != null && ttsFiles.Length > 0)
                    {
                        var importTTSPackageBatchOp = new BatchOp.ImportTTSPackageBatchOp(new List<string>(ttsFiles));
                        this.ExecuteBatchOp(importTTSPackageBatchOp);
                    }
                    break;
            }           

            return true;
        }
    }
}
