using System.Collections;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command that prepares the codeplug password change for ASTRO radios: the enablement comes
    /// from the base command, and the dialog opens on the radio's details as the PCR command's does.
    /// </summary>
    public class ASTROPrepareModifyCodeplugPasswordCommand : PrepareModifyCodeplugPasswordCommand
    {
        /// <summary>
        /// Virtual so a derived command can supply a different validator for the password context.
        /// </summary>
        protected virtual ModifyPasswrodContextValidator CreateContextValidator() => new ModifyPasswrodContextValidator();

        /// <summary>
        /// The dialog works on a clone of the selected radio; without the radio's details on the
        /// server there is no current password to check against, and no dialog opens.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            ASTRORadio radio = ((ICollection)paras[0]).Cast<ASTRORadio>().First().Clone() as ASTRORadio;
            RadioDetails radioDetails = LocalService.GetRadioDetailsBySerialNumber(radio.SerialNumber);
            if (radioDetails == null)
            {
                return false;
            }
            ASTROModifyCodeplugPasswordContext context = new ASTROModifyCodeplugPasswordContext
            {
                Radio = radio,
                ID = radio.ID,
                RadioPassword = radioDetails.Radio.CurrentCodeplug.CodeplugPassword,
                Validator = CreateContextValidator()
            };
            context.PasswordPerDevice = radio.PasswordPerDevice;
            if (radio.PasswordPerDevice)
            {
                context.NewRadioPassword = context.RadioPassword;
                context.AstroReadPasswordEnabled = (radio.PasswordPolicy & ASTROPasswordPolicy.Read) != 0;
                context.AstroWritePasswordEnabled = (radio.PasswordPolicy & ASTROPasswordPolicy.Write) != 0;
                context.AstroOpenFilePasswordEnabled = (radio.PasswordPolicy & ASTROPasswordPolicy.OpenFile) != 0;
            }
            Interaction.ShowModifyCodeplugPasswordDialog(context);
            return true;
        }
    }
}
