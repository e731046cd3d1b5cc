/*
 * Hands out one lazily created PACResource as IResource, reused by every later Instance call.
 */
namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    public class PacResourceFactory
    {
        private static IResource retValue = null;

        public static IResource Instance()
        {
            if (retValue == null)
            {
                retValue = new PACResource();
            }
            return retValue;
        }

    }
}
