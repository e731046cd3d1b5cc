/*
 * Lets the user pick a license file and stores its path on an application license registration
 * context.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class OpenLicenseFileCommand : CommandBase
    {
        #region protected method
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }

            RegisterApplicationLicenseContext lisenceContext = paras[0] as RegisterApplicationLicenseContext;
            if (lisenceContext == null)
            {
                return null;
            }

            string licenseFile = Interaction.ShowOpenFileDialogForLicense();

            // An empty result, such as a cancelled dialog, keeps the previously stored path.
            if (!string.IsNullOrEmpty(licenseFile))
            {
                lisenceContext.LicenseFile = licenseFile;
            }

            return null;
        }
        #endregion
    }
}
