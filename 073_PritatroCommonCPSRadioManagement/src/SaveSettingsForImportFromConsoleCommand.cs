/*
 * Imports unit ID and alias pairs from a CSV file named in the import context and passes them,
 * with the context's document, to the local service's ImportFromConsole. CanExecute allows the
 * command only when the context holds at least one system type/name entry. ExecuteCmd appends a
 * trace of every step to debug.txt in the application's base directory and closes that writer
 * before each return that follows a file path check. Failures are shown in a notification dialog,
 * and null is returned. Otherwise the service's message is shown as the import result, and the
 * parsed collection is returned.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;

    internal class SaveSettingsForImportFromConsoleCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // paras[0] is cast directly, so it must be a SettingsForImportFromConsoleContext.
            if (((SettingsForImportFromConsoleContext) paras[0]).SysTypeAndSysName == null)
            {
                return false;
            }
            if (((SettingsForImportFromConsoleContext) paras[0]).SysTypeAndSysName.Count <= 0)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // AppendText creates debug.txt if it is absent and otherwise adds to its end, so
            // traces from each run accumulate.
            StreamWriter writer = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\debug.txt");
            writer.WriteLine("****************SaveSettingsForImportFromConsoleCommand ExecuteCmd**************************************");
            // With no arguments there is nothing to import, and null is returned.
            if (paras.Length == 0)
            {
                return null;
            }
            SettingsForImportFromConsoleContext context = paras[0] as SettingsForImportFromConsoleContext;
            NameValueCollection unitIdAndAliasList = null;
            bool isCsvInvalid = false;
            if ((paras == null) || (paras.Count<object>() <= 0))
            {
                throw new ArgumentNullException();
            }
            Group group = paras[0] as Group;
            string filePath = ((SettingsForImportFromConsoleContext) paras[0]).FilePath;
            string exceptionMessage = string.Empty;
            writer.WriteLine("File path: " + filePath);
            writer.WriteLine("!string.IsNullOrEmpty(filePath):" + (!string.IsNullOrEmpty(filePath)).ToString());
            // A null or empty path skips the import, and the still-empty exceptionMessage is shown
            // as the result.
            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    ICSVProvider provider = Pritatro.CommonCPS.RadioManagement.SharedServices.CSVProvider.GetProvider(filePath);
                    if (provider == null)
                    {
                        writer.WriteLine("CSVProvider is null ");
                    }
                    // An invalid CSV is reported to the user right away and flagged, so its unit
                    // list is not read.
                    if (!provider.isCsvValid())
                    {
                        Pritatro.CommonCPS.RadioManagement.InteractionHelper.InteractionFactory.GetInstance().ShowNotificationDialog("The selected csv file doesn't have the right information. Please select a valid file and try again.", Resources.RMC_ImportCsv_Errors);
                        isCsvInvalid = true;
                    }
                    // When the CSV is invalid, unitIdAndAliasList stays null and ImportFromConsole
                    // still runs with that null.
                    if (!isCsvInvalid)
                    {
                        unitIdAndAliasList = provider.getUnitIdAndAliasList();
                    }
                    IASTROLocalService localService = this.LocalService as IASTROLocalService;
                    // The service returns its outcome text through exceptionMessage, which is
                    // later written to the log and shown to the user.
                    localService.ImportFromConsole(context.Document, unitIdAndAliasList, context, out exceptionMessage);
                }
                catch (CommonException exception)
                {
                    // CommonException messages are logged with their target site and shown to the
                    // user; the import then ends with null.
                    writer.WriteLine("CommonException:" + exception.Message);
                    writer.WriteLine("TargetSite: " + exception.TargetSite);
                    writer.Close();
                    Pritatro.CommonCPS.RadioManagement.InteractionHelper.InteractionFactory.GetInstance().ShowNotificationDialog(exception.Message, Resources.RMC_ImportCsv_Errors);
                    return null;
                }
                catch (Exception exception2)
                {
                    // Other exceptions also log their stack trace before the same
                    // notify-and-return-null handling.
                    writer.WriteLine("Exception:" + exception2.Message);
                    writer.WriteLine(exception2.StackTrace);
                    writer.WriteLine(exception2.TargetSite);
                    writer.WriteLine("return null");
                    writer.Close();
                    Pritatro.CommonCPS.RadioManagement.InteractionHelper.InteractionFactory.GetInstance().ShowNotificationDialog(exception2.Message, Resources.RMC_ImportCsv_Errors);
                    return null;
                }
            }
            writer.WriteLine("Result: " + exceptionMessage);
            // Concatenation writes nothing for a null collection; otherwise it writes
            // NameValueCollection's default ToString, which is its type name and not its entries.
            writer.WriteLine("collections:" + unitIdAndAliasList);
            writer.Close();
            Pritatro.CommonCPS.RadioManagement.InteractionHelper.InteractionFactory.GetInstance().ShowImportFromConsoleResult(exceptionMessage);
            // The caller gets the parsed pairs, or null if the path was empty or the CSV was
            // invalid.
            return unitIdAndAliasList;
        }
    }
}
