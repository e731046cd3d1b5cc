/*
 * Declares two internal validator contracts: a column check with an out error, and a void model
 * check.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    interface IRadioSystemColumnValidator
    {
        bool ValidateResult(out string error);
    }

    interface IRadioSystemModelValidator
    {
        void Validate();
    }
}
