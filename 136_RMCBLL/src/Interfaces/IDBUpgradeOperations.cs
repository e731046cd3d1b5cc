using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace RMCBLL.Interfaces
{
    /// <summary>
    /// Handle the upgrade DBNode and related documents. Defined by Columbo DBNode upgrade design. 
    /// </summary>
    public interface IDBUpgradeOperations
    {
        /// <summary>
        /// Get DBUpgradeInfo for the specified PAC.
        /// Function by Columbo DBNode upgrade design. 
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="sourceVersion"></param>
        /// <returns></returns>
        DBUpgradeInfo GetDBUpgradeInfo(PACType pacType, BLVersion sourceVersion);

        /// <summary>
        /// Analyse and fill the structures to the latest like the MVO version.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        DBNode InitDBNodeToLatestStruct(PACType pacType, DBNode set);

        /// <summary>
        /// Get DBUpgradeResolverSetRequest list for this pac and target version. For later use of DB Upgrade.
        /// Function provided by Columbo DBNode upgrade design. 
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="toVersion"></param>
        /// <returns></returns>
        IList<DBUpgradeResolverSetRequest> GetDBUpgradeResolverSetRequests(PACType pacType, BLVersion toVersion);

        /// <summary>
        /// Resolve a DB set with the specified dbSetTypes.
        /// Function by Columbo DBNode upgrade design. 
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="set"></param>
        /// <returns></returns>
        DBResolverSaveData ResolveDBSet(PACType pacType, DBUpgradeSet set);

        /// <summary>
        /// Pairs with FinalizeDBUpgrade, which produces the save data once the upgrade is finished.
        /// </summary>
        DBUpgradeFinalizeInfo GetDBUpgradeFinalizeInfo(PACType pacType, BLVersion sourceVersion);

        /// <summary>
        /// Last step of the upgrade; the returned save data still has to be saved by the caller.
        /// </summary>
        BLEditSaveDataArg FinalizeDBUpgrade(PACType pacType, DBNode set);
    }
}
