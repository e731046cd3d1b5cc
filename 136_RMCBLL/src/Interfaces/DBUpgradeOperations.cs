/*
 * Exposes DB upgrade operations for a PAC type. Each call passes its PAC type, together with a
 * version, node or upgrade set, unchanged to OperationFactory.Instance and returns the factory's
 * result.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using BL.Operations;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace RMCBLL.Interfaces
{
    /// <summary>
    /// Keeps no fields, so the shared instance from RMCBLLFactory carries nothing between calls.
    /// The source and target versions are decided entirely by the caller. Any needed ordering among
    /// the info, resolve and finalize calls is left to the caller and the factory.
    /// </summary>
    public class DBUpgradeOperations : IDBUpgradeOperations
    {
        public DBUpgradeInfo GetDBUpgradeInfo(PACType pacType, BLVersion sourceVersion)
        {
            return OperationFactory.Instance.GetDBUpgradeInfo(pacType, sourceVersion);
        }

        public DBNode InitDBNodeToLatestStruct(PACType pacType, DBNode set)
        {
            return OperationFactory.Instance.InitDBNodeToLatestStruct(pacType, set);
        }

        public IList<DBUpgradeResolverSetRequest> GetDBUpgradeResolverSetRequests(PACType pacType, BLVersion toVersion)
        {
            return OperationFactory.Instance.GetDBUpgradeResolverSetRequests(pacType, toVersion);
        }

        public DBResolverSaveData ResolveDBSet(PACType pacType, DBUpgradeSet set)
        {
            return OperationFactory.Instance.ResolveDBSet(pacType, set);
        }

        public BLEditSaveDataArg FinalizeDBUpgrade(PACType pacType, DBNode set)
        {
            return OperationFactory.Instance.FinalizeDBUpgrade(pacType, set);
        }

        public DBUpgradeFinalizeInfo GetDBUpgradeFinalizeInfo(PACType pacType, BLVersion sourceVersion)
        {
            return OperationFactory.Instance.GetDBUpgradeFinalizeInfo(pacType, sourceVersion);
        }
    }
}
