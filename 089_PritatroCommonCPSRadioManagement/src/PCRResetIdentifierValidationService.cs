using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Checks the reset identifiers dialog's radio ID, CAI and link type as they change.
    /// </summary>
    public class PCRResetIdentifierValidationService : IUIModelValidate
    {
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ResetIdentifiersContext context = uiModel as ResetIdentifiersContext;
            IPCRUIValidaionService validationService = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;

            // With no property change there is nothing to validate, and the existing error texts
            // stay as they are.
            if (e == null)
                return;

            string msg = string.Empty;

            // Each property sets only its own error text. An empty string clears a previous error.
            if (e.PropertyName == "RadioID")
            {
                if (!context.RadioID.HasValue)
                    msg = Resources.RadioID_Cannot_Emtpy;
                else
                    validationService.ValidateRadioID(context.RadioID, out msg);

                context.RadioIDError = msg;
            }
            else if (e.PropertyName == "CAI")
            {
                if (!context.CAI.HasValue)
                    msg = Resources.CAI_Cannot_Empty;
                else
                    validationService.ValidateCAI(context.CAI, out msg);

                context.CAIError = msg;
            }
            else if (e.PropertyName == "LinkTypes")
            {
                // LinkTypes is checked only for presence. No further validation is done on its
                // value.
                if (!context.LinkTypes.HasValue)
                    msg = Resources.LinkType_Cannot_Empty;
                context.LinkTypesError = msg;
            }
        }
    }
}
