/*
 * Runs a registered constraint method by identifier, choosing either the versioned or the default
 * method, and returns its boolean result together with an error code read back from the method's
 * second, output parameter.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility.Arguments;
using System.Reflection;

namespace SharedUtility
{
    public class SharedConstrainsAdapter
    {

        /// <summary>
        /// This function to call constraint based on product and CPversion
        /// </summary>
        /// <param name="Cons_ID"></param>
        /// <param name="inProduct"></param>
        /// <param name="inVersion"></param>
        /// <param name="args"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static bool CallConstraint(string Cons_ID, ProductFamily inProduct, string inVersion, IArgumentOfSharedConstraint args, out CommonErrorCode errorCode)
        {
            errorCode = 0;
            object result = null;
            // A zero product or an empty version switches to the default method, which needs no
            // version matching.
            if (inProduct == 0 || string.IsNullOrEmpty(inVersion))
            {
                //Function with no product and cpversion, used defalut.
                MethodInfo methodInfo = SC_Manager.Instance.GetConstraintDefault(Cons_ID);
                if (methodInfo != null)
                {
                    // The second slot starts as null and is read back after Invoke to pick up the
                    // method's out value.
                    object[] inputArguement = new object[] { args, null };
                    result = methodInfo.Invoke(null, inputArguement);
                    // A null out value gives error code 0.
                    errorCode = (CommonErrorCode)((inputArguement[1] == null ? 0 : inputArguement[1]));
                }
                else
                {
                    // With no default method registered, the constraint is treated as passed.
                    return true;
                }
            }
            else
            {
                var productcpVersion = new ProductCPVersionAttribute()
                {
                    Product = inProduct,
                    Version = inVersion
                };
                // Throws CommonException when no method, or more than one, matches the identifier
                // and version.
                MethodInfo methodInfo = SC_Manager.Instance.GetConstraint(Cons_ID, productcpVersion);
                if (methodInfo != null)
                {
                    object[] inputArguement = new object[] { args, null };
                    result = methodInfo.Invoke(null, inputArguement);
                    errorCode = (CommonErrorCode)((inputArguement[1] == null ? 0 : inputArguement[1]));
                }
            }
            // A null result, as when no method ran, is reported as false.
            return (bool)(result == null ? false : result);
        }
    }
}
