/*
 * Chooses and runs validation for a PCRSystem model according to its product family.
 * SystemValidatorFactory.CreateValidator switches on the system's productFamily and returns a
 * SystemValidator subclass bound to that system. Each Validate call writes UI state straight onto
 * the shared _sys object: which fields are editable, the edit control for the redundancy group,
 * and the device ID mask and range tooltip. It then runs checks through the UI validation service
 * and stores any error text in the matching error property. Repeater-type systems accept device
 * IDs 1–21, DMR3 controller and MNIS systems accept 1–63, and Passport systems validate the DMR3
 * authentication key instead.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Constants = Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Used for both Repeater and IntegratedVoiceAndData systems.
    /// </summary>
    class RepeaterSystemValidator : SystemValidator
    {
        public RepeaterSystemValidator(PCRSystem sys)
            : base(sys)
        {
        }

        public override void Validate()
        {
            string error = string.Empty;
            // The radio ID can be edited only while the job status still allows a job to be
            // created.
            _sys.IsRadioIDEditable = SharedServices.ServiceContainer.Instance.ValidationService.CanCreateJob(_sys.JobStatus);
            _sys.IsDMR3AuthenticationKeyEditable = false;
            _sys.RedundancyGroupIdEditType = Constants.ValueEditType.Combo;
            // formatIDStr comes from the base class and is filled with the allowed minimum and
            // maximum, here 1 and 21; the tooltip is built from the same bounds.
            _sys.DeviceIDMask = string.Format(System.Globalization.CultureInfo.CurrentCulture, formatIDStr, 1, 21);
            _sys.DeviceIDRangeToolTip = GenerateDeviceIDRangeToolTip(1, 21);
            // The as cast gives null unless UIValidateService implements IPCRUIValidaionService,
            // and every check below is called on this result.
            var validator = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;
			// Error properties are assigned only when a check fails; a passing check leaves them
			// untouched.
			if(!validator.ValidateID(_sys.DeviceID, 1, 21, out error)) 
			{	
				_sys.DeviceIDError = error;
			}
			
            // The redundancy group index is passed as text, so the validator checks its string
            // form.
            if (!validator.ValidateRedundancyGroupId(_sys.RedundancyGroupIdIndex.ToString(), out error))
            {
                _sys.RedundancyGroupIdError = error;
            }
        }
    }

    class ParadiseSystemValidator : SystemValidator
    {
        public ParadiseSystemValidator(PCRSystem sys)
            : base(sys)
        {
        }

        public override void Validate()
        {
            string error = string.Empty;

            // Unlike the other validators, this one never makes the radio ID editable and does not
            // validate the device ID or the redundancy group.
            _sys.IsRadioIDEditable = false;
            _sys.RedundancyGroupIdEditType = Constants.ValueEditType.TextBox;
            // The mask spans 0 to int.MaxValue, so it does not narrow the device ID range, and no
            // range tooltip is set.
            _sys.DeviceIDMask = string.Format(System.Globalization.CultureInfo.CurrentCulture, formatIDStr, 0, int.MaxValue);

            var validator = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;
            // The key is checked whether or not it is editable, so an error can appear even when
            // the field is locked.
            if (!validator.ValidateDMR3AuthenticationKey(_sys.DMR3AuthenticationKey, out error))
            {
                _sys.DMR3AuthenticationKeyError = error;
            }

            // The key becomes editable only for a HomeFNE system whose job status allows job
            // creation; a missing FNE type or any other type locks it.
            if (_sys.DMR3FNEType.HasValue && _sys.DMR3FNEType.Value == DMR3FNEType.HomeFNE)
            {
                _sys.IsDMR3AuthenticationKeyEditable = SharedServices.ServiceContainer.Instance.ValidationService.CanCreateJob(_sys.JobStatus);
            }
            else
            {
                _sys.IsDMR3AuthenticationKeyEditable = false;
            }
        }
    }

    /// <summary>
    /// DMR-3 Controller.
    /// </summary>
    class DMR3ControllerSystemValidator : SystemValidator
    {
        public DMR3ControllerSystemValidator(PCRSystem sys)
            : base(sys)
        {
        }

        /// <summary>
        /// Uses the same steps as MNISSystemValidator: device ID range 1–63 and a combo box for the
        /// redundancy group.
        /// </summary>
        public override void Validate()
        {
            string error = string.Empty;

            _sys.IsRadioIDEditable = SharedServices.ServiceContainer.Instance.ValidationService.CanCreateJob(_sys.JobStatus);
            _sys.IsDMR3AuthenticationKeyEditable = false;
            _sys.RedundancyGroupIdEditType = Constants.ValueEditType.Combo;
            _sys.DeviceIDMask = string.Format(System.Globalization.CultureInfo.CurrentCulture, formatIDStr, 1, 63);
            _sys.DeviceIDRangeToolTip = GenerateDeviceIDRangeToolTip(1, 63);
            var validator = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;
            if (!validator.ValidateID(_sys.DeviceID, 1, 63, out error))
            {
                _sys.DeviceIDError = error;
            }

            // A null index is passed on as null rather than converted to text, so the validator
            // decides how to treat a missing value.
            if (!validator.ValidateRedundancyGroupId(_sys.RedundancyGroupIdIndex == null ? null : _sys.RedundancyGroupIdIndex.ToString(), out error))
            {
                _sys.RedundancyGroupIdError = error;
            }
        }
    }

    class MNISSystemValidator : SystemValidator
    {
        public MNISSystemValidator(PCRSystem sys)
            : base(sys)
        {
        }

        public override void Validate()
        {
            string error = string.Empty;

            _sys.IsRadioIDEditable = SharedServices.ServiceContainer.Instance.ValidationService.CanCreateJob(_sys.JobStatus);
            _sys.IsDMR3AuthenticationKeyEditable = false;
            _sys.RedundancyGroupIdEditType = Constants.ValueEditType.Combo;
            _sys.DeviceIDMask = string.Format(System.Globalization.CultureInfo.CurrentCulture, formatIDStr, 1, 63);
            _sys.DeviceIDRangeToolTip = GenerateDeviceIDRangeToolTip(1, 63);
            var validator = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;
            if (!validator.ValidateID(_sys.DeviceID, 1, 63, out error))
            {
                _sys.DeviceIDError = error;
            }

            if (!validator.ValidateRedundancyGroupId(_sys.RedundancyGroupIdIndex == null ? null : _sys.RedundancyGroupIdIndex.ToString(), out error))
            {
                _sys.RedundancyGroupIdError = error;
            }
        }
    }

    class SystemValidatorFactory
    {
        /// <summary>
        /// For example, a Passport system gets a ParadiseSystemValidator, and an
        /// IntegratedVoiceAndData system falls through to the Repeater case.
        /// </summary>
        public static IRadioSystemModelValidator CreateValidator(PCRSystem sys)
        {
            var pf = sys.productFamily;
            switch (pf)
            {
                case ProductFamily.IntegratedVoiceAndData:
                case ProductFamily.Repeater:
                    return new RepeaterSystemValidator(sys);
                case ProductFamily.Passport:
                    return new ParadiseSystemValidator(sys);
                case ProductFamily.DMR3Controller:
                    return new DMR3ControllerSystemValidator(sys);
                case ProductFamily.MNIS:
                    return new MNISSystemValidator(sys);
                // Any family without its own case gets the plain base SystemValidator.
                default:
                    return new SystemValidator(sys);
            }
        }
    }
}
