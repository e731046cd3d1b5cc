/*
 * Untyped callback that takes any number of arguments and returns one object.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate object SaveCodeplugToRMCDelegate(params object[] paras);
}
