/*
 * Lazily creates and caches one Configuration object, choosing its concrete type from the
 * RuntimeInfo mode and PAC identifier. In CONFIG mode the PAC identifier picks one of four
 * subclasses, and any other mode gets the base Configuration. Once cached, the same object is
 * returned even if RuntimeInfo changes later.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement.ConfigEditor
{
    public static class ConfigurationFactory
    {
        private static Configuration instance = null;

        public static Configuration GetInstance()
        {
            if (instance == null)
            {
                // In CONFIG mode with a PAC identifier that matches none of the four branches,
                // instance stays null. That null is returned, and the next call runs the selection
                // again.
                if (RuntimeInfo.ModeIdentifier == ModeIdentifier.CONFIG)
                {
                    if (RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
                    {
                        instance = new APXConfiguration();
                    }
                    else if (RuntimeInfo.PACIdentifier == PACIdentifier.MCL)
                    {
                        instance = new MatrixConfiguration();
                    }
                    else if (RuntimeInfo.PACIdentifier == PACIdentifier.DENALI)
                    {
                        instance = new DenaliConfiguration();
                    }
                    else if (RuntimeInfo.PACIdentifier == PACIdentifier.TELTERA)
                    {
                        instance = new TELTERAConfiguration();
                    }
                }
                else
                {
                    instance = new Configuration();
                } 
            }

            return instance;
        }
    }
}
