/*
 * Generates the application host ID and lets the user save it as a text file. The file's folder is
 * remembered in user settings as the next starting folder. Any failure inside is rethrown as a
 * CommonException carrying a resource error message.
 */
using System.IO;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Windows.Forms;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class GetHostIDFileCommand : CommandBase
    {
        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                // The host ID is generated before the dialog opens, so a generation failure
                // surfaces before any dialog is shown.
                string hostID = ServiceContainer.Instance.AppLicenseService.GenerateHostID();
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Text Files | *.txt";
                    sfd.InitialDirectory = UserConfig.GetValidFolder(UserConfig.Settings.Get_HostID_Folder);
                    sfd.FilterIndex = 1;
                    sfd.DefaultExt = "txt";
                    sfd.FileName = "HostID.txt";

                    // Cancelling the dialog writes nothing and changes no settings.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        var filePath = sfd.FileName;

                        if (!string.IsNullOrEmpty(filePath))
                        {
                            var dirPath = System.IO.Path.GetDirectoryName(filePath);
                            if (!string.IsNullOrEmpty(dirPath))
                            {
                                // Only the folder of the chosen path is stored, and settings are
                                // saved right away.
                                UserConfig.Settings.Get_HostID_Folder = dirPath;
                                UserConfig.Settings.Save();
                            }
                        }

                        // The stream comes from the dialog's OpenFile. The host ID is written as a
                        // single line.
                        StreamWriter sw = new StreamWriter(sfd.OpenFile());
                        sw.WriteLine(hostID);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
            catch
            {
                // The original exception is not attached, so only the resource message reaches the
                // caller.
                throw new CommonException(Resources.RMC_License_GetHostID_Error);
            }
            return null;
        }
        #endregion
    }
}
