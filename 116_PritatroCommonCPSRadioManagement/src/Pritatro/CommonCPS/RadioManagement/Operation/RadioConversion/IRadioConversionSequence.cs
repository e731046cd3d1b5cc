/*
 * Declares one operation that turns a RadioBase device into a RadioConvertionResult.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    public interface IRadioConversionSequence
    {
        /// <summary>
        /// Both Guids are nullable, and convertedRadio may be omitted, in which case it is null.
        /// </summary>
        RadioConvertionResult ConvertRadio(RadioBase device, Guid? jobContainerGuid, Guid? rwJobContainerUuid, Radio convertedRadio = null);
    }
}
