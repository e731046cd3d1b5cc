/*
 * Supplies the Denali device types to the shared ASTRO add-radio flow, and handles the TELTERA
 * home set commands: editing a name or comment, creating, deleting, duplicating and exporting.
 * Each command follows the CommandBase pattern: CanExecute decides whether the command is offered
 * for the current selection, and ExecuteCmd does the work. The work goes to one of three places:
 * the local or package services, the view cache through ViewCacheNotifier, or a batch operation
 * through ExecuteBatchOp. The TELTERA new and edit commands each check their own name rules before
 * calling a service, and report a failure as a CommonException with
 * CommonErrorCode.InvalidDataError.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Packages = Pritatro.CommonCPS.Server.EntityModel.Package;
using PackageColumns = Pritatro.CommonCPS.Server.CommonDBConstants.PackageColumns;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Server.EntityModel;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    /// <summary>
    /// Opens the add-radio dialog of the ASTRO flow with a Denali device.
    /// </summary>
    internal class DenaliPrepareAddRadioCommand : AstroPrepareAddRadioCommand
    {
        /// <summary>
        /// Returns a DenaliUIDevice so the inherited prepare flow builds the Denali UI model.
        /// DenaliAddDeviceCommand later casts the radio it receives to this type.
        /// </summary>
        protected override ASTRORadio CreateRadio()
        {
            return new DenaliUIDevice();
        }
    }

    /// <summary>
    /// Reuses the ASTRO add-device flow and overrides only the factory methods for the radio and
    /// codeplug and the hooks that copy fields and attach the codeplug.
    /// </summary>
    internal class DenaliAddDeviceCommand : ASTROAddDeviceCommand
    {
       
        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }

        protected override APXRadio CreateRadio()
        {
            return new DenaliRadio();
        }
        protected override APXCodeplug CreateCodeplug()
        {
            return new DenaliCodeplug();
        }

        /// <summary>
        /// The base copies the common ASTRO fields first, then the Denali fields are added. Both
        /// casts use "as", so the arguments must really be DenaliRadio and DenaliUIDevice.
        /// CurentGroup must be set, because its ID is read here.
        /// </summary>
        protected override void AssignRadioFields(APXRadio newRadio, ASTRORadio radio)
        {
            base.AssignRadioFields(newRadio, radio);

            var rd = newRadio as DenaliRadio;
            var uiradio = radio as DenaliUIDevice;
            rd.SerialNumber = uiradio.SerialNumber;
            // DeviceID takes the same value as the serial number.
            rd.DeviceID = uiradio.SerialNumber;
            rd.ProductIdentifier = uiradio.ProductIdentifier;
            // Guid.Empty stands for "no group" and is stored as null. Any other group ID is stored
            // as it is.
            rd.GroupUuid = uiradio.CurentGroup.ID == Guid.Empty ? null : uiradio.CurentGroup.ID;
        }

        protected override void AssginCodeplugFields(APXCodeplug cp, ASTRORadio radio)
        {
            // AppCFS is generated for the Denali inbuilt-licenses identifier and the device's
            // product identifier, using the permanent license type and the activated event type.
            base.AssginCodeplugFields(cp, radio);
            (cp as DenaliCodeplug).AppCFS = CFSUtility.GenerateCFS(global::CommonUtility.PacIdentifier.FT_Inbuilt_Licenses_Denali,
                (radio as DenaliUIDevice).ProductIdentifier, null, (int)FeatureLicenseType.PERM, (int)EventType.ACTIVATED);
        }

        /// <summary>
        /// Does not call the base method. The only step here is setting the new codeplug as the
        /// radio's working codeplug.
        /// </summary>
        protected override void AttachCodeplug(APXCodeplug acp, ASTRORadio radio, APXRadio newRadio)
        {
            newRadio.WorkingCodeplug = acp;
        }
    }

    /// <summary>
    /// This class is responsible for handling TELTERA Edit  Home Set command
    /// </summary>
    class TELTERAEditHomeSetColumnCommand : CommandBase
    {
        public TELTERAEditHomeSetColumnCommand()
        {


        }
        /// <summary>
        /// Always true, because the checks are done in ExecuteCmd.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {

            return true;
        }

        /// <summary>
        /// Arguments are the package, the column name and the new value, in that order. Only the
        /// Name and Comments columns are handled; for any other column the package is returned
        /// unchanged. The edit is made on a clone, so the caller's package changes only after the
        /// service returns a result.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            var pkg = paras[0] as PackageBase;
            var columnName = paras[1] as string;
            var result = paras[2];
            string Error = "";
            if (columnName != "Name" && columnName != "Comments")
                return pkg;

            var newPkg = pkg.Clone() as PackageBase;
            // Stays None for a Comments edit, because only a valid Name edit sets it to
            // PackageColumns.Name.
            PackageColumns pc = PackageColumns.None;
            switch (columnName)
            {
                case "Name":
                    newPkg.Name = CommonBase.Utility.Utility.GetActualValue(result.ToString());
                    // Rejects an empty name or any name already used by another listed home set.
                    if (ValidateHomeSet(newPkg as PBBUIHomeSet, out Error))
                    {
                        pc = PackageColumns.Name;
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.InvalidDataError, Error);
                    }
                    break;

                case "Comments":
                    newPkg.Comments = CommonBase.Utility.Utility.GetActualValue(result.ToString());
                    break;
            }

            // Exact string comparison. If the new value equals the old one, no service call is
            // made and the package is returned as it was.
            if (pkg.Name!=newPkg.Name ||(pkg.Comments != newPkg.Comments))
            {
                var summary = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService)
                                .EditTELTERAPackageColumn(newPkg.ToEntity(), pc);
                if (null != summary)
                {
                    Debug.Assert(
                        pkg.ID == summary.ToUiModel().ID
                        );
                    // The caller's instance is updated in place from the server summary, so the
                    // same reference is returned. The ID assertion runs only in debug builds.
                    pkg.CopyFrom(summary.ToUiModel());
                }
                
            }
            return pkg;
        }


        /// <summary>
        /// Runs two checks in order: the name must be non-empty, then no other listed home set may
        /// have it. For example, saving home set "A" under its own name passes because its own Uuid
        /// is skipped. Renaming it to "B" while another home set is named "B" returns the
        /// duplicate-name error.
        /// </summary>
        private bool ValidateHomeSet(PBBUIHomeSet homeSet, out string error)
        {
            bool result = false;
            if (!String.IsNullOrEmpty(homeSet.Name))
            { 
                error = string.Empty;
                result = true;
            }
            else
            {
                error = Resources.RMC_TELTERA_HomeSetName_CannotbeNull;
                return false;
            }

            IPBBDenaliLocalService telteraLocalService = this.LocalService as IPBBDenaliLocalService;
            // Name comparison is exact and case-sensitive; the edited home set itself is skipped.
            var sameNameHomeSet = telteraLocalService.ListTELTERAHomeSets().FirstOrDefault(l => (l.Name == homeSet.Name) && (l.Uuid != homeSet.Uuid));
            if (sameNameHomeSet == null)
            {
                error = string.Empty;
                result =  true;
            }
            else
            {
                error = Resources.LDT_TELTERA_Duplicate_HomeSetName;
                return false;
            }
            return result;
        }
    }

    /// <summary>
    /// Deletes the selected home sets as packages. CanExecute is inherited unchanged from
    /// DeletePackageCommand.
    /// </summary>
    internal class TELTERADeleteHomeSetCommand : DeletePackageCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            return  base.CanExecute(paras);
        }

        /// <summary>
        /// Throws on missing arguments before asking the user anything. If the user cancels the
        /// dialog, the command returns false and no batch operation runs.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            if (!Interaction.ShowDeleteTELTERAHomeSetDialog())
            {
                return false;
            }

            var selections = paras[0] as ICollection;
            IList<PackageBase> packages = new List<PackageBase>();
            // Each selected item is cast to PackageBase, so a selection holding any other type
            // throws an InvalidCastException.
            foreach (PackageBase HomeSet in selections)
            {
                packages.Add(HomeSet);
            }

            var deleteOp = new DeletePackageBatchOp(packages);
            ExecuteBatchOp(deleteOp);

            return true;
        }  
    }

    /// <summary>
    /// This class is responsible for handling New Home Set Command
    /// </summary>
    public  class TELTERANewHomeSetCommand : CommandBase
   {
        /// <summary>
        /// True only when the first argument holds a non-null PBBUIHomeSet. The name is not checked
        /// here; it is checked in ExecuteCmd.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            bool result=false;
            string error=string.Empty;
            if (paras != null && paras.Length > 0)
            {
                NewTELTERAHomeSetContext context = paras[0] as NewTELTERAHomeSetContext;
                // Assumes the first argument is a NewTELTERAHomeSetContext; anything else throws here
                // instead of returning false.
                PBBUIHomeSet homeSet = context.PBBUIHomeSet ;
                if (homeSet != null)
                {
                    result = true;
                }
            }
            return result;
           
        }
        /// <summary>
        /// Validates the name, builds a TELTERAHomeSet entity with empty layout and activity text,
        /// and saves it through the local service. A non-null result is turned into a summary, and
        /// its UI model is added to the view cache. Returns true even when no arguments are given
        /// or the service returns null; only a validation failure throws.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            string Error = string.Empty;
            if (paras != null && paras.Length > 0)
            {
                NewTELTERAHomeSetContext context = paras[0] as NewTELTERAHomeSetContext;
                PBBUIHomeSet homeset = context.PBBUIHomeSet;
                if (ValidateHomeSet(homeset, out Error))
                {
                    IPBBDenaliLocalService telteraLocalService = this.LocalService as IPBBDenaliLocalService;
                    var pHomeset = new TELTERAHomeSet();
                    pHomeset.PackageName = homeset.Name;
                    pHomeset.CreatedDate = DateTime.Now;
                    pHomeset.HomeLayout = "0 Panels, 0 Widgets";
                    pHomeset.Activities = "0 Panels, 0 Widgets";
                    
                    pHomeset = telteraLocalService.NewTELTERAHomeSet(pHomeset);

                    if (null != pHomeset)
                    {
                        var summary = new TELTERAHomeSetPackageSummary();
                        summary.PackageName = pHomeset.PackageName;
                        summary.HomeLayout = pHomeset.HomeLayout;
                        summary.Activities = pHomeset.Activities;
                        summary.Comment = pHomeset.Comment;
                        summary.HomeLayoutDescription = pHomeset.HomeLayoutDescription;
                        // The summary's CreatedDate is filled from the returned entity's
                        // ModifiedDate.
                        summary.CreatedDate = pHomeset.ModifiedDate;
                        // The Uuid is read through the IEntity interface.
                        summary.Uuid = (pHomeset as IEntity).Uuid;
                        summary.Timestamp = pHomeset.Timestamp;
                        PBBUIHomeSet newHomeSet = summary.ToUiModel();
                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIHomeSet> { newHomeSet });
                    }
                }
                else
                {
                    throw new CommonException(CommonErrorCode.InvalidDataError, Error);
                }

            }
            return true;
        } 
        /// <summary>
        /// Same rules as the edit command's check, except that no Uuid is excluded. Any existing
        /// home set with exactly the same, case-sensitive name is rejected.
        /// </summary>
        private bool ValidateHomeSet(PBBUIHomeSet homeSet, out string error)
        {
            bool result = false;
            if (!String.IsNullOrEmpty(homeSet.Name))
            {
                error = string.Empty;
                result = true;
            }
            else
            {
                error = Resources.RMC_TELTERA_HomeSetName_CannotbeNull;
                return false;
            }
 
            IPBBDenaliLocalService telteraLocalService = this.LocalService as IPBBDenaliLocalService;
            var sameNameHomeSet = telteraLocalService.ListTELTERAHomeSets().FirstOrDefault(l => l.Name == homeSet.Name);
            if (sameNameHomeSet == null)
            {
                error = string.Empty;
                result = true;

            }
            else
            {
                error = Resources.LDT_TELTERA_Duplicate_HomeSetName;
                return false;
            }
            return result;
        }
    }

    /// <summary>
    /// This class is responsible for handling Prepare TELTERA Edit HomeSet command
    /// </summary>

    class TELTERAPrepareEditHomeSetCommand : CommandBase
    {
        /// <summary>
        /// Enabled only when exactly one home set is selected. If the check throws, the catch still
        /// returns true. The assertions run only in debug builds.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras.Length == 1);

            ICollection homeSets = paras[0] as ICollection;
            Debug.Assert(homeSets != null);

            try
            {
                if (homeSets == null || homeSets.Count != 1)
                {
                    return false; // for invalid view
                }

               

                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ICollection homeSets = paras[0] as ICollection;
            IInteraction _interaction = InteractionFactory.GetInstance();
            return true;
        }

    }
    /// <summary>
    /// This class is responsible for handling Prepare TELTERA Export HomeSet command
    /// </summary>
    class TELTERAPrepareExportHomeSetCommand : CommandBase
    {
        /// <summary>
        /// When non-empty, this replaces the CommonApplicationData default for savedDirectory.
        /// </summary>
        private string lastOpenPackagePath = string.Empty;

        /// <summary>
        /// Needs exactly one selected home set whose Size is not zero, so an empty home set cannot
        /// be exported. If the check throws, the catch still returns true.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras.Length == 1);

            ICollection homeSets = paras[0] as ICollection;
            Debug.Assert(homeSets != null);

            try
            {
                if (homeSets == null || homeSets.Count != 1)
                {
                    return false; // for invalid view
                }

                foreach (PBBUIHomeSet homeSet in homeSets)
                {
                    if (0 == homeSet.Size)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// The default file name is the ActivitySetName of the first home set. The selection is
        /// cast to IList&lt;PBBUIHomeSet&gt;, so it must have that runtime type.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ICollection homeSets = paras[0] as ICollection;

            IInteraction interaction = InteractionFactory.GetInstance();

            string defaultFileName = null;
            var saveFileFilter = Resources.RMC_PM_TELTERAHomeSetFilter;
            var savedDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            if (homeSets.Count > 0)
            {
                defaultFileName = (((IList<PBBUIHomeSet>)homeSets)[0]).ActivitySetName;
            }

            if (!string.IsNullOrEmpty(this.lastOpenPackagePath))
            {
                savedDirectory = this.lastOpenPackagePath;
            }

            var homeSetExportName = interaction.ShowSaveFileDialogForExportHomeSet(defaultFileName);

            // An empty or null path means the save dialog was cancelled. The command then returns
            // null and no batch operation runs.
            if (string.IsNullOrEmpty(homeSetExportName))
            {
                return null;
            }
            
            // The batch operation gets a list with one entry per file, each entry a dictionary
            // keyed "filepath" and "filedata".
            var list = new List<Dictionary<string, object>>();
            var content = new Dictionary<string, object>();
            content.Add("filepath", homeSetExportName);
            content.Add("filedata", (((IList<PBBUIHomeSet>)homeSets)[0]).FileData);
            list.Add(content);
            var exportTodb = new ExportTELTERAHomeSetBatchOp(list);
            ExecuteBatchOp(exportTodb);


   

            return true;
        }
    }

    /// <summary>
    /// This class is responsible for handling Prepare New TELTERA Home Set command
    /// </summary>
    class TELTERAPrepareNewHomeSetCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }
        /// <summary>
        /// Runs only when at least one argument is passed, but the argument's content is not used.
        /// A fresh context with an empty home set and its validator is built and shown in the
        /// dialog, and the command returns true after the dialog call returns.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {

            if (paras != null && paras.Length > 0)
            {
                var homeSetContext = new NewTELTERAHomeSetContext { PBBUIHomeSet = new PBBUIHomeSet() };
                homeSetContext.PBBUIHomeSet.Validator = new NewTELTERAHomeSetContextValidator();
                InteractionFactory.GetInstance().ShowNewTELTERAHomeSetDialog(homeSetContext);

                return true;
            }

            return false;
        }
    }
    /// <summary>
    /// This Class is responsible for Handling Prepare Duplicate TELTERA Packages
    /// </summary>
    class TELTERAPrepareDuplicatePackagesCommand : CommandBase
    {
        /// <summary>
        /// Enabled only when exactly one package is selected. If the check throws, the catch still
        /// returns true.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras.Length == 1);

            ICollection packages = paras[0] as ICollection;
            Debug.Assert(packages != null);

            try
            {
                if (packages == null || packages.Count != 1)
                {
                    return false; // for invalid view
                }

           
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// The selection is cast to IList&lt;PBBUIHomeSet&gt; and handed unchanged to
        /// DuplicateTELTERAHomeSetBatchOp, which ExecuteBatchOp then runs.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ICollection packages = paras[0] as ICollection;

            IInteraction interaction = InteractionFactory.GetInstance();

            
            var deleteOp = new DuplicateTELTERAHomeSetBatchOp((IList<PBBUIHomeSet>) packages);
            ExecuteBatchOp (deleteOp);

            return true;
        }
    }
    
}
