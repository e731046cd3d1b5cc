/*
 * Callback signature that reports an incompatibility as a common error code.
 */
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate void IncompatibilityHandler(CommonErrorCode evt);
}
