/*
 * Exports the DVRS configuration of one connected ASTRO radio to an XML file the user chooses.
 * CanExecute checks the selection and the radio's state. ExecuteCmd builds a default file name,
 * asks for a path and passes the export to the ASTRO radio service.
 */
using Autofac;
using System;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.LogUtility;
using Ops = Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Windows;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ExportDVRS_Command:CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            ObservableCollection<RadioBase> radios = paras[0] as ObservableCollection<RadioBase>;

            // Exactly one selected radio is required.
            if (radios.Count == 0 || radios.Count > 1)
            {
                return false;
            }

            // Non-ASTRO radios are refused; in the status check below, a null IsOutOfSync is
            // treated as in sync.
            ASTRORadio radio = radios[0] as ASTRORadio;
            if (radio == null)
            {
                return false;
            }

            //Only connected radio can export configuration from radio directly
            if (radio.RadioStatus == RadioStatus.UnKnown || radio.IsOutOfSync.GetValueOrDefault())
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }

            ObservableCollection<RadioBase> radios = paras[0] as ObservableCollection<RadioBase>;

            // ExecuteCmd repeats the count check but not the status check, relying on CanExecute
            // for that.
            if (radios.Count == 0 || radios.Count > 1)
            {
                return null;
            }

            ASTRORadio radio = radios[0] as ASTRORadio;

            IASTRORadioService astroRadioService = ServiceContainer.Instance.RadioService as IASTRORadioService;

            // The default name is the DVRS label, an underscore and the serial number, with .xml
            // added.
            string fileName = Resources.AstroSubSystemType_DVRS + "_" + radio.SerialNumber;
            AddXmlFileSuffix(ref fileName);
            string filePath = Interaction.ShowSaveFileDialogForExportDVRS(fileName);
            // A null or empty path ends the command without exporting.
            if (string.IsNullOrEmpty(filePath))
            {
                return null;
            }

            //call server interface to read dvrs from radio.
            astroRadioService.ExportDVRS(radio.ID.Value, filePath);
            // The success dialog follows the service call directly, so it appears only if
            // ExportDVRS returns without throwing.
            Interaction.ShowNotificationDialog(Resources.Message_Export_successful, Resources.RMC_Title_ExportDVRS);

            return null;
        }

        /// <summary>
        /// Appends .xml unless the name already ends with it in any letter case: "DVRS_123" becomes
        /// "DVRS_123.xml", "name." becomes "name.xml", "a.XML" stays as is, and "b.txt" becomes
        /// "b.txt.xml".
        /// </summary>
        private void AddXmlFileSuffix(ref string filePath)
        {
            if (!filePath.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase))
            {
                //append a separator if it's not existed at the end of filename 
                if (!filePath.EndsWith(".", StringComparison.CurrentCulture))
                {
                    filePath += '.';
                }
                //append 'xml' to filename
                filePath += "xml";
            }
        }
    }
}
