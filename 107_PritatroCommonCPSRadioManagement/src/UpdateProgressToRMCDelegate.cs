/*
 * Callback signature that reports progress as one integer current value.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate void UpdateProgressToRMCDelegate(int curValue);
}
