/*
 * Declares internal validator pairs for SAC and TGSA records. Each column validator returns a bool
 * with an out error, and each model validator exposes a void Validate.
 */
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    interface ISACRecordColumnValidator
    {
        bool SACValidateResult(out string error);
    }

    interface ISACRecordModelValidator
    {
        void Validate();
    }

    interface ITGSARecordColumnValidator
    {
        bool TGSAValidateResult(out string error);
    }

    interface ITGSARecordModelValidator
    {
        void Validate();
    }
   
}
