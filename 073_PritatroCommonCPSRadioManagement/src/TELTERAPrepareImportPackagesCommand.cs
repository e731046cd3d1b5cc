/*
 * Runs the base import preparation with the requested package type, then opens a file dialog whose
 * filter and title depend on that type and sends the chosen paths to the matching batch operation.
 * Firmware, package, home set, APK, shortcut and widget each have a branch; any other type does
 * nothing beyond the base call. APK, shortcut and widget share one file filter and differ only in
 * title and batch. Widget imports first parse each file for widgets, so their batch gets both a
 * flat list and a per-file lookup. The method returns true whenever it does not throw.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Import command for the TELTERA and ASTRO platforms: opens a file dialog for the requested
    /// package type and hands the chosen files to the batch operation for that type.
    /// </summary>
    class TELTERAPrepareImportPackagesCommand : PrepareImportPackagesCommand
    {

        /// <summary>
        /// Adds nothing to the base check.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }

        /// <summary>
        /// Execute Command
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // An empty array is treated like null and throws ArgumentNullException.
            if (paras == null || paras.Count() <= 0)
            {
                throw new System.ArgumentNullException();
            }

            // The first parameter must be a boxed PackageType. Only that value, not the whole
            // array, goes to the base command.
            PackageType type = (PackageType)paras[0];
            base.ExecuteCmd(type);

            //show the OpenFileDialog
            IInteraction interaction = InteractionFactory.GetInstance();
            if (type == PackageType.Firmware)
            {
                string filter = Resources.RMC_PM_TELTERAFirmwareFilter;
                // On ASTRO the firmware dialog uses the Denali filter in place of the TELTERA filter.
                if (RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
                    filter = Resources.RMC_PM_DenaliFirmwareFilter;
                // A null or empty result means nothing was chosen, and no batch runs.
                string[] filePaths = interaction.ShowOpenFileDialogForLTE(filter, Resources.RMC_PM_ImportFirmware, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    List<string> paths = new List<string>(filePaths);

                    // Only ASTRO and TELTERA firmware imports are handled; for any other platform the
                    // chosen files are dropped.
                    if (RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
                    {
                        ImportASTROFrimwareBatchOp op = new ImportASTROFrimwareBatchOp(paths);
                        ExecuteBatchOp(op);
                    }
                    else if (RuntimeInfo.PACIdentifier == PACIdentifier.TELTERA)
                    {
                        ImportTELTERAFirmwareBatchOp op = new ImportTELTERAFirmwareBatchOp(paths);
                        ExecuteBatchOp(op);
                    }
                }
            }
            else if (type == PackageType.Package)
            {
                // Package imports use the TELTERA package filter whatever the platform, unlike the
                // firmware branch.
                string[] filePaths = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_TELTERAPackageFilter, Resources.RMC_PM_ImportPackages, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    List<string> paths = new List<string>(filePaths);
                    ImportTELTERAPackageBatchOp op = new ImportTELTERAPackageBatchOp(paths);
                    ExecuteBatchOp(op);
                }

            }
            else if (type == PackageType.HomeSet)
            {
                // Home sets go straight to their batch, with no platform check.
                string[] filePaths = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_TELTERAHomeSetFilter, Resources.RMC_PM_ImportHomeSets, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    List<string> paths = new List<string>(filePaths);
                    ImportTELTERAHomeSetBatchOp op = new ImportTELTERAHomeSetBatchOp(paths);
                    ExecuteBatchOp(op);
                }
            }
            else if (type == PackageType.APK)
            {

                // The APK application filter is reused by the shortcut and widget branches below.
                string[] filePaths = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_PBBAPKApplicationFilter, Resources.RMC_PM_ImportApps, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    List<string> paths = new List<string>(filePaths);
                    ImportPBBAPKApplicationBatchOp op = new ImportPBBAPKApplicationBatchOp(paths);
                    ExecuteBatchOp(op);
                }

            }
            else if (type == PackageType.Shortcut)
            {

                // Shortcuts share the APK filter; only the dialog title and the batch type differ.
                string[] filePaths = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_PBBAPKApplicationFilter, Resources.RMC_PM_ImportShortcuts, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    List<string> paths = new List<string>(filePaths);
                    AddTELTERAApplicationShortcutBatchOp op = new AddTELTERAApplicationShortcutBatchOp(paths);
                    ExecuteBatchOp(op);
                }

            }
            else if (type == PackageType.Widget)
            {

                string[] filePaths = interaction.ShowOpenFileDialogForLTE(Resources.RMC_PM_PBBAPKApplicationFilter, Resources.RMC_PM_ImportWidgets, true);
                if (filePaths != null && filePaths.Length > 0)
                {
                    // Maps each chosen path to the widgets parsed from it. Dictionary.Add throws
                    // ArgumentException if the same path appears twice in the dialog result.
                    Dictionary<string, List<CommonBase.Utility.WidgetInfo>> fileWidgetsDic = new Dictionary<string, List<CommonBase.Utility.WidgetInfo>>();
                    List<CommonBase.Utility.WidgetInfo> dataList = new List<CommonBase.Utility.WidgetInfo>();
                    foreach (var item in filePaths)
                    {
                        // widgets.Count is read directly below, so the parser's result must be
                        // non-null.
                        List<CommonBase.Utility.WidgetInfo> widgets = CommonBase.Utility.Utility.ParseWidgetsFromAPK(item);
                        fileWidgetsDic.Add(item, widgets);
                        // A file with no widgets still adds one entry holding only its file name,
                        // so every chosen file appears in dataList. For example, file A with two
                        // widgets and file B with none give three entries: A's two widgets and one
                        // for B.
                        if (widgets.Count > 0)
                        {
                            dataList.AddRange(widgets);
                        }
                        else
                        {
                            dataList.Add(new CommonBase.Utility.WidgetInfo() { fileName = item });
                        }
                    }
                    AddTELTERAApplicationWidgetBatchOp op = new AddTELTERAApplicationWidgetBatchOp(dataList);
                    // The per-file lookup is set after construction and before the batch runs.
                    op.FileWidgetsDic = fileWidgetsDic;
                    ExecuteBatchOp(op);
                }

            }

            return true;
        }
    }
}
