/*
 * Creates a new loader for the given PAC type on every call, either the regular loader or the
 * loader meant for tests; nothing is cached.
 */
using BL.Constructor.Interface;

using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    public static class BLLoaderFactory
    {
        public static IBLLoader Instance(PACType curPac)
        {
            return new BLLoader(curPac);
        }

        public static IBLLoaderForTest LoaderForTestInstance(PACType curPac)
        {
            return new BLLoaderForTest(curPac);
        }
    }
}
