/*
 * Runs the WiFi password check for a validation context and writes the outcome back to it. A new
 * ASTROWiFiPWDValidation is built from the context and ValidatePWD is called. IsValidationPass and
 * HasInvalidPWD are then copied onto the context.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	internal class WiFiPasswordValidationCommand : CommandBase
	{
		public override bool CanExecute(params object[] paras)
		{
			return true;
		}

		protected override object ExecuteCmd(params object[] paras)
		{            
			WiFiPasswordValidationContext wiFiPasswordValidationContext = paras[0] as WiFiPasswordValidationContext;
			var asTROWiFiPWDValidation = new ASTROWiFiPWDValidation(wiFiPasswordValidationContext);
			
			wiFiPasswordValidationContext.IsValidationPass = asTROWiFiPWDValidation.ValidatePWD();  
            wiFiPasswordValidationContext.HasInvalidPWD = asTROWiFiPWDValidation.HasInvalidPWD;

			// The context is updated before the throw, so a caller catching the CommonException
			// still sees the result; a normal return means every password matched or no check was
			// due.
			if(wiFiPasswordValidationContext.HasInvalidPWD)
            {
                throw new CommonException(Resources.WiFi_Clone_Warning);
            }

			return wiFiPasswordValidationContext.IsValidationPass;          
		}
	}    
}
