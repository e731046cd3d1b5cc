namespace BL.Operations
{
    using System.Collections.Generic;
    using System.ServiceModel.Channels;
    using BL.Constructor.Interface;
    using BL.DBUpgrade.Interface;
    using BL.DBUpgrade.Interface.Database;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
    using CommonUtility;
    
    /// <summary>
    /// IDBUpgradeOperations
    /// </summary>
    public interface IDBUpgradeOperations
    {
        /// <summary>
        /// get Critical Sets that must be resolved before CP upgrade.  .
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="sourceVersion">dbversion of source from which upgrade is happening.</param>
        /// <returns>Get DBUpgradeInfo for dbVersion.</returns>
        DBUpgradeInfo GetDBUpgradeInfo(PACType pacType, BLVersion sourceVersion);

        /// <summary>
        /// Initialize DBNode to latest structure.
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="set">set to initialized.</param>
        /// <returns>Initialized set.</returns>
        DBNode InitDBNodeToLatestStruct(PACType pacType, DBNode set);

        /// <summary>
        /// Get information for upgrading DB to latest version.
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="toVersion">DB version to get info.</param>
        /// <returns>Information for upgrading DB.</returns>
        IList<DBUpgradeResolverSetRequest> GetDBUpgradeResolverSetRequests(PACType pacType, BLVersion toVersion);

        /// <summary>
        /// Resolve critical set.
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="set">set to resolve.</param>
        /// <returns>Resolved set.</returns>
        DBResolverSaveData ResolveDBSet(PACType pacType, DBUpgradeSet set);

        /// <summary>
        /// get Self-Resolvable/Resolved Sets that must be resolved before CP upgrade.
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="sourceVersion">dbversion of source from which upgrade is happening
        /// Used in DBFinalize part.</param>
        /// <returns>Get DBUpgradeInfo for dbVersion.</returns>
        DBUpgradeFinalizeInfo GetDBUpgradeFinalizeInfo(PACType pacType, BLVersion sourceVersion);

        /// <summary>
        /// Upgrade DB.
        /// </summary>
        /// <param name="pacType">pactype</param>
        /// <param name="set">repository set.</param>
        /// <returns>Saved repository sets.</returns>
        BLEditSaveDataArg FinalizeDBUpgrade(PACType pacType, DBNode set);
    }
}
