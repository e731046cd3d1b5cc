using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBUpgrade
{
    /// <summary>
    /// One DB upgrade per PAC, made on first use (it reads the PAC's upgrade metadata, resolvers
    /// and set structures).
    /// </summary>
    public static class DBUpgradeFactory
    {
        private static readonly Dictionary<PACType, DBUpgrade> instances = new Dictionary<PACType, DBUpgrade>();

        private static readonly object lockObj = new object();

        public static DBUpgrade Instance(PACType pacType)
        {
            lock (lockObj)
            {
                DBUpgrade upgrade;
                if (!instances.TryGetValue(pacType, out upgrade))
                {
                    upgrade = new DBUpgrade(pacType);
                    instances.Add(pacType, upgrade);
                }

                return upgrade;
            }
        }
    }
}
