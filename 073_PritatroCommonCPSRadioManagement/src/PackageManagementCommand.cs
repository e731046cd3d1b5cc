/*
 * Implements package-management commands: preparing imports (with ASTRO firmware imported from
 * folders chosen by the user), deleting unreferenced packages after confirmation, editing a
 * package's comment, and importing selected language packs. Each command validates its first
 * parameter, builds the matching batch operation and runs it through ExecuteBatchOp, except the
 * comment edit, which calls the package service directly and copies the server's result back into
 * the UI model.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using CommonBaseUtility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROPrepareImportPackagesCommand : PrepareImportPackagesCommand
    {
        private static bool IsCloudFirmwareImportAttempt(PackageType packageType)
        {
            // Firmware imports are blocked when the runtime product family is ASTROCloud; every
            // other package type and family falls through to the base rules.
            return (packageType == PackageType.Firmware) && (RuntimeInfo.ProductFamily == ProductFamily.ASTROCloud);
        }

        public override bool CanExecute(params object[] paras)
        {
            if (paras.Any() && IsCloudFirmwareImportAttempt((PackageType)paras[0]))
            {
                return false;
            }

            return base.CanExecute(paras);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if ((paras == null) || (!paras.Any()))
            {
                throw new ArgumentNullException();
            }
            var packageType = (PackageType)paras[0];

            // The base import preparation runs for every package type, and the firmware folder
            // selection follows it.
            base.ExecuteCmd(paras);

            if (packageType == PackageType.Firmware)
            {
                string[] folders = InteractionFactory.GetInstance().ShowFolderBrowserDialogForImportAstroFWs();
                // A null result means the folder dialog was cancelled, so the command returns true
                // without importing, while an empty selection is treated as an error.
                if (folders == null)
                {
                    return true;
                }
                else if (folders.Length == 0)
                {
                    throw new CommonException(CommonErrorCode.SelectedFolderIsEmpty);
                }
                ImportASTROFirmwareBatchOp op = new ImportASTROFirmwareBatchOp(folders.ToList());
                this.ExecuteBatchOp(op);
                return true;
            }

            return true;
        }
    }

    class DeletePackageCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection collection = paras[0] as ICollection;
            try
            {
                if (collection == null || collection.Count == 0)
                    return false;

                foreach (var package in collection)
                {
                    // A package that still has references disables deletion for the whole
                    // selection.
                    if ((package as PackageBase).References > 0)
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                //In some scene, collection will not be inited properly, here an exception will be thrown out.
                //Return true enable the view to show the delete batch operation
                return true;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || (paras.Count() <= 0))
                throw new ArgumentNullException();

            ICollection collection = paras[0] as ICollection;

            // The confirmation dialog receives the number of selected packages, and declining it
            // returns false.
            if (Interaction.ShowDeletePackagesConfirmationDialog(collection.Count))
            {
                IList<PackageBase> packages = new List<PackageBase>();

                // Each item is cast to PackageBase while it is copied into the list given to the
                // batch operation.
                foreach (PackageBase package in collection)
                {
                    packages.Add(package);
                }
                DeletePackageBatchOp op = new DeletePackageBatchOp(packages);
                ExecuteBatchOp(op);
                return true;
            }
            return false;
        }
    }

    class EditPackageColumnCommand : CommandBase
    {
        public EditPackageColumnCommand()
        {
        }

        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        /// <summary>
        /// Expects the package, the column name and the new content at indexes 0 to 2; only the
        /// "Comments" column is handled, and the same package is always returned.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            PackageBase package = paras[0] as PackageBase;
            string columnName = paras[1] as string;
            object content = paras[2];

            if (columnName == "Comments")
            {
                // The edit is applied to a clone, so the displayed package changes only from what
                // the server returns.
                var newPackage = package.Clone() as PackageBase;

                newPackage.Comments = CommonBaseUtility.GetActualValue<string>(content.ToString());

                // When the comment is unchanged, no server call is made.
                if (package.Comments != newPackage.Comments)
                {
                    var res = ServiceContainer.Instance.PackageManagementService.EditPackageColumn(newPackage.ToEntity());
                    // A null server result leaves the package as it was; otherwise the returned
                    // entity is converted and copied into the existing object.
                    if (res != null)
                    {
                        package.CopyFrom(ModelConverter.ToUiModel(res));
                    }
                }
            }
            return package;
        }
    }

    class ImportLanguagePackageCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras != null && paras.Count() > 0)
            {
                ImportLanguagePackContext context = paras[0] as ImportLanguagePackContext;
                if (context != null && context.SelectedLanguagePacks != null && context.SelectedLanguagePacks.Count > 0)
                    return true;
            }

            return false;
        }
        
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
                throw new ArgumentNullException();

            ImportLanguagePackContext context = paras[0] as ImportLanguagePackContext;
            // A null context or a null selection returns true without importing anything.
            if (context != null && context.SelectedLanguagePacks != null)
            {
                // An empty selection throws instead of starting an empty batch.
                if (context.SelectedLanguagePacks.Count <= 0)
                    throw new CommonException(CommonErrorCode.LanguagePackageSelectedAtLeastOne);
                var packageList = new List<Package>();
                foreach (var package in context.SelectedLanguagePacks)
                {
                    packageList.Add(package.ToEntity());
                }
                if (packageList.Count <= 0)
                    throw new CommonException(CommonErrorCode.LanguagePackageSelectedAtLeastOne);
                var op = new ImportLanguagePacksBatchOp(packageList);
                ExecuteBatchOp(op);
            }
            return true;
        }
    }
}
