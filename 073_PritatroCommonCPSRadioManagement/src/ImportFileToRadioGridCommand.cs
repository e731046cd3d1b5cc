using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Server.EntityModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Imports radios from CSV into the group passed as the only parameter, blanking configuration
    /// or template names whose Wi-Fi password check fails.
    /// </summary>
    public class ImportFileToRadioGridCommand : ImportFileToGridCommandBase
    {
        Group group = null;

        /// <summary>
        /// Process parameters for the command.
        /// </summary>
        /// <param name="paras">The only argument should be the parent group.</param>
        protected override void ProcessParameters(params object[] paras)
        {
            if (paras == null || paras.Count() != 1)
            {
                throw new ArgumentException();
            }
            // A parameter that is not a Group leaves group null rather than throwing.
            group = paras[0] as Group;
        }

        /// <summary>
        /// Processes the raw CSV data before sending it to the batch operation to process.
        /// This does nothing by default.  This can only be overriden in derived command classes.
        /// </summary>
        /// <param name="csvFile"></param>
        protected override void PreprocessImportData(CsvFile csvFile)
        {
            AstroPreprocess(csvFile);
        }

        /// <summary>
        /// Whether the import CSV file has a header alias row
        /// </summary>
        /// <returns></returns>
        protected override bool HasHeaderAliasRow()
        {
            // The CSV carries an alias row under the header row.
            return true;
        }

        /// <summary>
        /// Gets the list of required headers
        /// </summary>
        protected override IEnumerable<string> GetRequiredHeadersList()
        {
            return new List<string>() { RadioProperties.SerialNumber };
        }

        /// <summary>
        /// Gets the list of valid headers
        /// </summary>
        protected override IEnumerable<string> GetValidHeadersList()
        {
            IList<string> columns = CSVHeaderConverter.GetAllCSVHeaderList();
            // TemplateName is accepted in addition to the standard CSV headers.
            columns.Add(RadioProperties.TemplateName);
            return columns;
        }

        /// <summary>
        /// Gets the ImportRadiosToGridBatchOp object
        /// </summary>
        /// <param name="csvFile"></param>
        /// <returns></returns>
        protected override AbstractBatchOp<string> GetImportBatchOp(CsvFile csvFile)
        {
            // The current thread's culture is handed to the batch operation for parsing values.
            var result = new ASTROImportCSVBatchOp(group, Thread.CurrentThread.CurrentCulture, csvFile);
            result.RunWorkerCompleted += OnBatchJobCompleted;
            result.DataGridInfo = Interaction.GetDataGridInfoForRadios();
            return result;
        }

        private void OnBatchJobCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // To refresh ToTalRadios and ToTalTalkGroups in the group(General -> RadioInfo)
            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            // Publishing the refresh after the batch job lets group totals reflect the imported
            // radios.
            eventAggregator.GetEvent<RefreshGroupsTree>().Publish(null);
        }

        /// <summary>
        /// Processes the CSV data for ASTRO before sending it to batch operation to process.
        /// </summary>
        /// <param name="csvFile"></param>
        void AstroPreprocess(CsvFile csvFile)
        {
            //find the index of the column for the template or configuration name
            int configurationOrTemplateNameIndex = 0;
            // ASTRO mode matches on the configuration name column; any other mode on the template
            // name column.
            string templateOrConfigurationName = (RuntimeInfo.ModeIdentifier == ModeIdentifier.ASTRO)
                ? RadioProperties.ConfigurationName : RadioProperties.TemplateName;
            foreach (string header in csvFile.Headers)
            {
                if (header == templateOrConfigurationName)
                {
                    break;
                }
                // When the loop runs off the end without a match, the index is set to -1 to mean
                // not found.
                configurationOrTemplateNameIndex++;
                //If we reached the end of the header list, then we didn't find configuration name or template name
                //so we should skip having to to process it
                if (csvFile.Headers.Count == configurationOrTemplateNameIndex)
                {
                    configurationOrTemplateNameIndex = -1;
                }
            }
            //failed to find the column for either template name or configuration name, so nothing is issued to preprocess
            //when the first position is zero, then configuration/templateName is in the position of serial number as default
            if (configurationOrTemplateNameIndex == 0 || configurationOrTemplateNameIndex == -1)
                return;

            //if the mode is ASTRO
            //also, the association is invalid if the wifi is not provisioned.  Unset wifi password validation when it is not provisioned
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.ASTRO)
            {
                // Each row costs server lookups, so large files make this loop slow.
                for (int i = 0; i < csvFile.RecordCount; i++)
                {
                    string configName = csvFile[i, templateOrConfigurationName].Trim();
                    if (!string.IsNullOrEmpty(configName))
                    {
                        RecordSummary configRecord = ServerAccessor.GetInstance().GetConfigRecordByName(configName);
                        if (configRecord != null && !string.IsNullOrEmpty(configRecord.UUID))
                        {
                            DBNode fieldWifiEnable = ServerAccessor.GetInstance().GetDBNodeContainedByConfiguration(new Guid(configRecord.UUID), "DataWide");
                            if (fieldWifiEnable != null)
                            {
                                DBNode node = fieldWifiEnable.BFSNodeByNodeName("DataWideWIFIEnable_42506");
                                if (node != null)
                                {
                                    // The Wi-Fi enable field's value is read as a boolean in the
                                    // current culture.
                                    bool fieldEnabled = Convert.ToBoolean(((node as DBField).Value), CultureInfo.CurrentCulture);
                                    if (fieldWifiEnable != null && fieldEnabled && !Convert.ToBoolean(new PrepareWiFiPasswordValidationCommand().Execute(configRecord), CultureInfo.CurrentCulture))
                                    {
                                        // Clearing the name imports the radio without that
                                        // configuration instead of rejecting the row.
                                        csvFile.Records[i].Fields[configurationOrTemplateNameIndex] = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //if the mode is NON-ASTRO, filter the distinct name of radio instances and associated template objects
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.NONASTRO)
            {
                // Names are trimmed and deduplicated so each template is fetched and checked once.
                List<string> templateNamesUsed = csvFile.Records.Select(x => x.Fields[configurationOrTemplateNameIndex].Trim()).Distinct().ToList();
                foreach (var template in ServerAccessor.GetInstance().GetTemplateListByNameList(templateNamesUsed))
                {
                    if (((template as APXTemplate).WiFiEnable == true) && !Convert.ToBoolean(new PrepareWiFiPasswordValidationCommand().Execute(template as APXTemplate), CultureInfo.CurrentCulture))
                    {
                        //if the wifi is not provisioned, also unset the wifi password validation when it is not provisioned
                        csvFile.Records.ForEach(x =>
                        {
                            // This comparison is on the raw, untrimmed field, so a padded name in
                            // the file is not cleared.
                            if (x.Fields[configurationOrTemplateNameIndex] == template.Name) x.Fields[configurationOrTemplateNameIndex] = string.Empty;
                        });
                    }
                }
            }
        }
    }
}
