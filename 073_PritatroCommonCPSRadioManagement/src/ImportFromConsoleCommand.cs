/*
 * Offers import from console for the UnifiedCallList set category. CanExecute finds the
 * ASTRORadioInformation top category of the parent configuration and reads two fields from its
 * first set. It then asks the ASTRO local service whether the radio is conventional-only, and
 * enables the command only when the answer is no. ExecuteCmd collects trunking system information
 * from the category's document, parses it into system IDs and names, and shows the settings
 * dialog. Finally it marks the document modified and re-selects the active set to refresh the
 * category.
 */
using System;
using Microsoft.Practices.Prism.Interactivity;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ImportFromConsoleCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        
        {
            SetCategory setCategory = (SetCategory)paras[0];
            // Returns false for any other category, or when the parent is not a Configuration or
            // has no ASTRORadioInformation category.
            if(setCategory.Name == "UnifiedCallList")
            {
                string radInfoGeneralModelNumberA8539 = string.Empty;
                string radInfoFLASHportFLASHcodeA8132 = string.Empty;

                SetCategory setCategoryParent = null;

                Configuration setCategoryRootSet = setCategory.Parent as Configuration;
                if(setCategoryRootSet != null)
                {
                    foreach(SetCategory setCategoryTmp in setCategoryRootSet.TopSetCategories)
                    {
                        if(setCategoryTmp.Name == "ASTRORadioInformation")
                        {
                            setCategoryParent = setCategoryTmp;
                            break;
                        }
                    }
                }

                if(setCategoryParent != null)
                {
                    // Both values are read as strings from the first set of the
                    // ASTRORadioInformation category.
                    FieldBase radInfoGeneralModelNumberA8539Field = setCategoryParent.Sets[0].Fields["RadInfoGeneralModelNumber_A8539"];
                    radInfoGeneralModelNumberA8539 = radInfoGeneralModelNumberA8539Field.ToString(); 

                    radInfoFLASHportFLASHcodeA8132 = setCategoryParent.Sets[0].Fields["RadInfoFLASHportFLASHcode_A8132"].ToString(); 
                
                    IASTROLocalService importExportService = this.LocalService as IASTROLocalService;
                    // If LocalService is not an IASTROLocalService, the command stays disabled.
                    if (importExportService != null)
                    {
                        if (importExportService.IsConventionalOnly(radInfoGeneralModelNumberA8539, radInfoFLASHportFLASHcodeA8132))
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            // Both flags start as true and are passed by ref, so GetTrunkingSystemInfo may change
            // them.
            bool isTypeII = true;
            bool isAstro25 = true;
            SettingsForImportFromConsoleContext settingsForConsoleContext = new SettingsForImportFromConsoleContext();

            string tSysIdDec = null;
            string wacnIdDec = null; 

            // Returns false for a missing or non-SetCategory parameter, before any dialog is
            // shown.
            if (paras == null || paras.Length != 1)
            {
                return false;
            }
            else
            {
                if (paras[0] == null || !(paras[0] is SetCategory))
                {
                    return false;
                }
                SetCategory setCategory = paras[0] as SetCategory;
                IBLDocument document = setCategory.BLDocument;
                settingsForConsoleContext.Document = document;
                IASTROLocalService importExportService = this.LocalService as IASTROLocalService;

                IList<APXSystemInfoSummary> trunkingSystemInfo =importExportService.GetTrunkingSystemInfo(document, ref isTypeII, ref isAstro25);
                IList<string> listAllSysTypeAndSysName = new List<string>();                
                // ParseTrunkSystemInfo fills the system ID, the WACN ID and a type-and-name list
                // through its ref arguments, and returns a second list.
                IList<string> sysTypeAndSysName = CSVProvider.ParseTrunkSystemInfo(trunkingSystemInfo, ref tSysIdDec, ref wacnIdDec, ref listAllSysTypeAndSysName);

                settingsForConsoleContext.AllSysTypeAndSysName = sysTypeAndSysName;
                settingsForConsoleContext.SystemId = tSysIdDec;
                settingsForConsoleContext.WacnId = wacnIdDec;
                settingsForConsoleContext.SysTypeAndSysName = listAllSysTypeAndSysName;
                settingsForConsoleContext.IsTypeII = isTypeII;
                settingsForConsoleContext.IsAstro25 = isAstro25;

                Interaction.ShowSettingsDialogForImportFromConsole(settingsForConsoleContext);
            }

            
            // The category is cast to SetCategorNormal to reach its ActiveSet for the refresh
            // below.
            SetCategorNormal setCategoryTemp = paras[0] as SetCategorNormal;


            // refreshing the configuration does not work, so the top set is refreshed instead.
            setCategoryTemp.BLDocument.SetModifyFlag();
            Set set = setCategoryTemp.ActiveSet;
            // Clearing ActiveSet and then assigning the same set makes it change twice before
            // Refresh is called.
            setCategoryTemp.ActiveSet = null;
            setCategoryTemp.ActiveSet = set;
            setCategoryTemp.Refresh();

            // Returns null after a run, whereas invalid parameters return false.
            return null;
        }
    }
}
