/*
 * Exports a configuration to an archive file chosen by the user. CanExecute accepts exactly one
 * Configuration and refuses in viewer mode. ExecuteCmd proposes a file name and shows the save
 * dialog, then does the work on a BackgroundWorker while a waiting indicator is shown. The worker
 * builds an entity configuration from the open document or from the server, opens or reuses a
 * document to look for invalid member nodes, and writes the archive. Errors are shown through
 * dialogs posted to the UI dispatcher, and the completion handler shows the success message.
 */
using System;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using RFResourceRepository;
using BL.Core.Interface;
using System.ComponentModel;
using System.Windows;
using System.Globalization;
using Microsoft.Practices.Prism.Commands;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ExportConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1 || paras[0] == null || !(paras[0] is Configuration))
            {
                return false;
            }
            else if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Viewer)
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            Configuration config = (Configuration)paras[0];
            string exportFileName = null;
            // The configuration name passes through ReplaceInvalidCharacters before it is used as
            // a file name.
            if (!string.IsNullOrEmpty(config.Name))
            {
                exportFileName = config.Name;
                exportFileName = exportFileName.ReplaceInvalidCharacters();
            }
            else
            {
                // A configuration with an empty name gets a new random GUID as its file name.
                exportFileName = Guid.NewGuid().ToString();
            }

            exportFileName = ConfigEditorService.AddFileSuffixForExportConfiguration(exportFileName);
            string fileFullPath = Interaction.ShowExportConfigurationDialog(exportFileName);
            // When the dialog returns a null or empty path, nothing is exported and the method
            // returns null.
            if (!string.IsNullOrEmpty(fileFullPath))
            {
                // Set inside DoWork and read in RunWorkerCompleted, which runs only after DoWork
                // has finished.
                bool exportSuccess = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += (sender, e) =>
                {
                    try
                    {
                        Pritatro.CommonCPS.Server.EntityModel.Configuration currentConfig = null;
                        try
                        {
                            //Synchronize if it is in edit server.
                            if (config.BLDocument != null)
                            {
                                // The configuration is passed by ref, so the sync may replace the
                                // config reference before conversion.
                                ConfigEditorUtility.SyncRootSetToConfiguration(ref config);

                                //Even when it is not modified, it still need be archived, because contained sub set maybe modified.
                                ConfigurationOriginalRadioInformation originalInfo = new ConfigurationOriginalRadioInformation(config.ToEntity());
                                // The open document is converted using the original radio
                                // information built from the configuration's entity. The name and
                                // comment are then copied from the UI model.
                                currentConfig = ConfigEditorService.ConvertDocument(config.BLDocument, originalInfo);
                                currentConfig.Name = config.Name;
                                currentConfig.Comment = config.Comments;
                            }
                            else
                            {
                                // When no document is open, the configuration is loaded from the
                                // server by its ID.
                                currentConfig = ServerAccessor.GetInstance(true).LoadConfiguration(config.ID.ToString());
                            }
                        }
                        catch (CommonException)
                        {
                            // A CommonException passes through unchanged. Any other failure
                            // becomes a node-graph conversion error that names the configuration
                            // in brackets.
                            throw;
                        }
                        catch
                        {
                            throw new CommonException(CommonErrorCode.NodeGraphFileConvertFailed, "[" + config.Name + "]");
                        }
                        if (currentConfig == null)
                        {
                            // A null result is reported with the same error as a failed
                            // conversion.
                            throw new CommonException(CommonErrorCode.NodeGraphFileConvertFailed, "[" + config.Name + "]");
                        }

                        IBLDocument currentBlDocument = null;
                        try
                        {
                            if (config.BLDocument != null)
                            {
                                // An open document is reused; otherwise a document is opened from
                                // the entity loaded above.
                                currentBlDocument = config.BLDocument;
                            }
                            else
                            {
                                currentBlDocument = ConfigEditorService.OpenConfiguration(currentConfig);
                            }
                        }
                        catch (CommonException)
                        {
                            throw;
                        }
                        catch
                        {
                            throw new CommonException(CommonErrorCode.BLDocumentConvertFailed, "[" + config.Name + "]");
                        }
                        if (currentBlDocument == null)
                        {
                            throw new CommonException(CommonErrorCode.BLDocumentConvertFailed, "[" + config.Name + "]");
                        }

                        var invalidNodes = currentBlDocument.GetInvalidNodeList();
                        // The invalid nodes are filtered through GetUnloadNodes, and only what
                        // remains blocks the export.
                        var invalidNodesExceptForbitEnableNode = ConfigEditorUtility.GetUnloadNodes(invalidNodes);
                        if (invalidNodesExceptForbitEnableNode.Count > 0)
                        {
                            string errors = string.Empty;
                            int i = 0;
                            foreach (var pair in invalidNodesExceptForbitEnableNode)
                            {
                                // At most five entries are listed, and a sixth entry adds "..."
                                // and stops. For example, eight invalid nodes produce five lines
                                // followed by "...".
                                if (i < 5)
                                {
                                    var target = pair.Value;
                                    // Uses the currently referenced set type, or the first
                                    // available reference type when that is empty.
                                    string type = string.IsNullOrEmpty(target.CurReferSetType)
                                        ? target.AvaiRefSetTypeLst[0]
                                        : target.CurReferSetType;
                                    string name = target.Value;

                                    // A value in UUID format is replaced by the set's name when
                                    // the server returns a summary for it; otherwise the raw value
                                    // is shown.
                                    if (ConfigEditorUtility.IsMatchUUIDFormat(name))
                                    {
                                        RecordSummary summary =
                                            ServerAccessor.GetInstance(true).GetSetSummary(new Guid(name));
                                        if (summary != null)
                                        {
                                            name = summary.SetName;
                                        }
                                    }

                                    errors += "\r\n" + string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", type, name);
                                }
                                else
                                {
                                    errors += "\r\n...";
                                    break;
                                }
                                i++;
                            }

                            string somethingIsMissing = RFResourceRepository.RFResourceHelper.Instance().
                                                    GetRFResourceValueByResourceID(CPSErrorCodes.InvalidFindSets.ToString());

                            // The error carries two parameters: the resource text and the
                            // accumulated list of entries.
                            throw new CommonException(new CommonExceptionData(CommonErrorCode.InvalidMemberNodeExist, new string[] { somethingIsMissing, errors }));
                        }

                        try
                        {
                            // A write error other than CommonException becomes an archive write
                            // failure carrying the exception's message.
                            ConfigEditorService.WriteAchivedFile(fileFullPath, currentConfig);
                        }
                        catch (CommonException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new CommonException(CommonErrorCode.ArchWriteFailure, ex.Message);
                        }

                        // Reached only when every step above completed without throwing.
                        exportSuccess = true;
                    }
                    catch (CommonException ex)
                    {
                        // The indicator is hidden here as well as in the completion handler.
                        Interaction.HideWaitingIndicator();
                        if (ex.CommonExceptionData != null && ex.CommonExceptionData.Paramters != null && ex.CommonExceptionData.Paramters.Length > 0)
                        {
                            // DoWork runs off the UI thread, so the dialog is posted to the
                            // application dispatcher. The exception's parameters are formatted
                            // into the localized message for its error code.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                string error = string.Format(CultureInfo.CurrentCulture, ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), ex.CommonExceptionData.Paramters);
                                Interaction.ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ExportConfiguration_Error + " " + error, Resources.Validator_MessageBox_Caption);
                            }));
                        }
                        else
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                Interaction.ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ExportConfiguration_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other exception is shown with its raw message.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_ExportConfiguration_Error + " " + ex.Message, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                };

                bw.RunWorkerCompleted += (sender, e) =>
                {
                    // Runs whether or not the export succeeded. The success message appears only
                    // when the flag was set, and the worker is disposed last.
                    Interaction.HideWaitingIndicator();
                    if (exportSuccess)
                    {
                        Interaction.ShowNotificationDialog(Pritatro.CommonCPS.ResourceRepository.Resources.Message_Export_successful, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Title_ExportConfiguration);
                    }
                    bw.Dispose();
                };
                 
                // The worker is started before the indicator is shown, and the handlers above hide
                // the indicator.
                bw.RunWorkerAsync();
                Interaction.ShowWaitingIndicator();
            }

            return null;
        }
    }
}
