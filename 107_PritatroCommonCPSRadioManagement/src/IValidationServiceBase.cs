/*
 * Adds one check to IService that validates all of a radio's fields into a caller-supplied string
 * dictionary.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IValidationServiceBase : IService
    {
        bool ValidateAllRadioFields(Radio RadioFromServer, Dictionary<string, string> errorList);
    }
}
