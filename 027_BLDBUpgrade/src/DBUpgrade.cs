using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using GM = Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.DBUpgrade
{
    /// <summary>
    /// Public Interface of DBUpgrade
    /// </summary>
    public class DBUpgrade
    {
        PACType pacType;
        DBUpgradeRadioFeatureData upgradeData;
        SetStructures setStructures;

        /// <summary>
        /// Constructor
        /// </summary>
        internal DBUpgrade(PACType pacType)
        {
            this.pacType = pacType;
            upgradeData = new DBUpgradeRadioFeatureData(pacType);
            setStructures = new SetStructures(pacType);
        }

        /// <summary>
        /// Get upgrade version from source version to latest structure.
        /// If the source version is higher than latest structure, return empty list.
        /// </summary>
        public GM.DBNodeDataModels.DBUpgradeInfo GetDBUpgradeInfo(BLVersion sourceVersion)
        {
            // Versions are compared on major and minor only, so the build and revision parts are
            // dropped before lookup.
            sourceVersion = sourceVersion.Trim();

            // An empty list means no upgrade step is needed, which includes a source version newer
            // than the latest structure.
            List<BLVersion> versions = upgradeData.GetDBUpgradeVersions(sourceVersion);

            //Set source version can be all the latest structure, if any set of the structure have latest version
            List<string> sets = upgradeData.GetDBUpgradeSets(sourceVersion);

            GM.DBNodeDataModels.DBUpgradeInfo info = new GM.DBNodeDataModels.DBUpgradeInfo
            {
                Versions = versions,
                Sets = sets
            };
            return info;
        }

        /// <summary>
        /// Initialize the node to the latest structure, with default value and empty collection.
        /// </summary>
        public DBNode InitDBNodeToLatestStruct(DBNode record)
        {
            // A new initializer is built on every call, so no state carries over between records.
            return new DBNodeInit(setStructures).ToLatestStructure(record);
        }

        public IList<DBUpgradeResolverSetRequest> GetDBUpgradeResolverSetRequests(BLVersion toVersion)
        {
            toVersion = toVersion.Trim();
            // The target version is trimmed the same way as the source so that lookups match on
            // major and minor only.
            return upgradeData.GetResolverSetRequests(toVersion);
        }

        public DBResolverSaveData ResolveDBSet(DBUpgradeSet set)
        {
            // The set's own version is overwritten with its trimmed form, so the caller sees the
            // change.
            set.ToVersion = set.ToVersion.Trim();
            List<ResolveMethod> resolverList = upgradeData.GetResolvers(set);
            // A set with no resolvers for its version produces no save data, and the caller gets
            // null rather than an empty result.
            if (resolverList.Any())
            {
                // All resolvers share one context, so each one sees the changes made by the
                // resolvers before it.
                ResolverConext resolveConext = new ResolverConext(set, setStructures);

                foreach (ResolveMethod resolver in resolverList)
                {
                    // Resolvers run in list order; reordering them can change the result when one
                    // depends on another's output.
                    resolver.Run(resolveConext);
                }

                // Save data is built only after every resolver has run, so it reflects their
                // combined changes.
                ResolverSaveDataBuilder saveDataBuilder = new ResolverSaveDataBuilder(resolveConext);
                return saveDataBuilder.Build();
            }

            //Don't need to build save data, if no resolver can be used.
            return null;
        }

        public DocChangedLog GenerateChangedLog(IBLDocument doc)
        {
            DocChangedLogCreator creator = new DocChangedLogCreator(doc);
            return creator.Execute();
        }

        public DBUpgradePreFinalizeData GetDBUpgradeFinalizeChangeData(DBNode set)
        {
            var dbNodeFinalize = new DBNodeFinalize(setStructures);
            return dbNodeFinalize.GetPreData(set);
        }

        public GM.DBNodeDataModels.DBUpgradeFinalizeInfo GetDBUpgradeFinalizeInfo(BLVersion sourceVersion)
        {
            //Set source version can be all the latest structure, if any set of the structure have latest version
            List<string> sets = upgradeData.GetDBUpgradeSets(sourceVersion);
            // Only top-level sets are kept, since finalization works from the top sets down.
            sets = sets.Where(x =>this.setStructures.IsTopSet(x)).ToList();

            GM.DBNodeDataModels.DBUpgradeFinalizeInfo info = new GM.DBNodeDataModels.DBUpgradeFinalizeInfo
            {
                TopSets = sets
            };
            return info;
        }

        public void ProcessDBUpgradeSaveData(BLEditSaveDataArg saveData, DBUpgradePreFinalizeData preData)
        {

            // A fresh finalizer is created here, so only the pre-finalize data passed in links
            // this call to the earlier one.
            DBNodeFinalize dbNodeFinalize = new DBNodeFinalize(setStructures);

            dbNodeFinalize.ProcessSaveData(saveData, preData);
        }
    }
}
