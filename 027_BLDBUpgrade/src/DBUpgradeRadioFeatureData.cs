/*
 * Gathers, for one PAC type, what a database upgrade needs: the released data model versions, the
 * upgrade sets declared in metadata and the sets and resolvers supplied by resolver assemblies.
 * The constructor loads these in a fixed order: versions from the common repository, set metadata
 * from the PAC repository, then a resolver collection built from that repository's assemblies and
 * initialised. Every public method reads fields filled there. Callers ask for the versions newer
 * than a source version, the merged set names to upgrade, resolver set requests for a target
 * version, and the resolver methods for one set.
 */
using BL.DBUpgrade.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using GenericModel = Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.DBUpgrade
{
    class DBUpgradeRadioFeatureData
    {
        private PACType pacType;
        private RepositoryManager pacRepositoryManager;

        private List<BLVersion> dataModelVersions;
        private MetaData.DBUpgradeSetsMetaData dbUpgradeSetsMetaData;

        private DBResolversCollection resolverCollections;

        public DBUpgradeRadioFeatureData(PACType pacType)
        {
            this.pacType = pacType;
            // Must be assigned before InitMetaSets and InitRFResolvers, which both read it.
            pacRepositoryManager = RFHandlerFactory.Instance().GetRepositoryManager(pacType);

            InitDataModelVersion();
            InitMetaSets();
            InitRFResolvers();
        }

        private void InitDataModelVersion()
        {
            var cmnRepoManager = RFHandlerFactory.Instance().GetCommonRepositoryManager();
            var verMetaDataPath = cmnRepoManager.RetrieveDataModelReleaseVersionsPath();
            MetaData.DataModelReleaseVersions releaseModel = cmnRepoManager.GetResourceData<MetaData.DataModelReleaseVersions>(verMetaDataPath);

            // Each Version entry's Value is parsed into a BLVersion; entries keep file order and
            // duplicates are not removed here.
            dataModelVersions = releaseModel.Version.Select(x => new BLVersion(x.Value)).ToList();
        }

        private void InitMetaSets()
        {
            var metaSetsPath = pacRepositoryManager.DBUpgradeSetsPath;
            dbUpgradeSetsMetaData = pacRepositoryManager.GetResourceData<MetaData.DBUpgradeSetsMetaData>(metaSetsPath);
        }

        private void InitRFResolvers()
        {
            var assemblies = pacRepositoryManager.GetDBUpgradeResolverAssemlies();
            resolverCollections = new DBResolversCollection(assemblies);
            // Init runs here so that later lookups such as GetUpgradeSetsName, GetResolveSets and
            // GetResolvers work on a ready collection.
            resolverCollections.Init();
        }

        public List<BLVersion> GetDBUpgradeVersions(BLVersion sourceVersion)
        {
            // Strictly greater, so the source itself is excluded and the list is then sorted
            // ascending by BLVersion's ordering; for example, releases 3.0, 1.0, 2.0 with source
            // 2.0 give [3.0].
            var versions =  dataModelVersions.Where(x => x > sourceVersion).ToList();
            versions.Sort();

            return versions;
        }

        public List<string> GetDBUpgradeSets(BLVersion sourceVersion)
        {
            // A HashSet merges both sources, so a set named in metadata and also by a resolver
            // appears once; the returned list's order is not defined by this method.
            var sets = new HashSet<string>();

            //NOTE: from metadata xml file
            var metaDataUpSets = dbUpgradeSetsMetaData.UpgradeSets.Where(x => new BLVersion(x.Version) > sourceVersion);
            // Only metadata entries whose Version is strictly newer than the source count, and
            // each entry may contribute several set names.
            foreach(var versionItem in metaDataUpSets)
            {
                foreach(var setItem in versionItem.Set)
                {
                    sets.Add(setItem.Value);
                }
            }

            //NOTE: from RF resolver
            var resolverSets = resolverCollections.GetUpgradeSetsName(sourceVersion);
            foreach (var item in resolverSets)
            {
                sets.Add(item);
            }

            return sets.ToList();
        }

        public List<GenericModel.DBNodeDataModels.DBUpgradeResolverSetRequest> GetResolverSetRequests(BLVersion toVersion)
        {
            var requests = new List<GenericModel.DBNodeDataModels.DBUpgradeResolverSetRequest>();

            //NOTE: new rf interface
            var resolversSets = resolverCollections.GetResolveSets(toVersion);
            foreach(var resolvSet in resolversSets)
            {
                var request = ConvertToRequest(resolvSet);
                // The target version is stamped on every request after conversion, since
                // ConvertToRequest does not set it.
                request.ToVersion = toVersion;

                requests.Add(request);
            }

            return requests;
        }

        private GenericModel.DBNodeDataModels.DBUpgradeResolverSetRequest ConvertToRequest(ResolveSet resolveSet)
        {
            var request = new GenericModel.DBNodeDataModels.DBUpgradeResolverSetRequest();

            request.MasterSetType = resolveSet.Info.MasterSet;

            // Relationship attributes are grouped by type: all SameConfigSetAttribute items form
            // one relationship and all ReferenceSetAttribute items form another, so a request gets
            // at most two; attributes of any other type are ignored.
            if (resolveSet.Relationships.Any())
            {
                var sameConfigSets = resolveSet.Relationships.Where(x => x is SameConfigSetAttribute);
                if (sameConfigSets.Any())
                {
                    var relation = BuildSameConfigRelationship(sameConfigSets);
                    request.Relationship.Add(relation);
                }

                var referSets = resolveSet.Relationships.Where(x => x is ReferenceSetAttribute);
                if (referSets.Any())
                {
                    var relation = BuildReferenceRelationship(referSets);
                    request.Relationship.Add(relation);
                }
            }

            return request;
        }

        private GenericModel.DBNodeDataModels.DBResolverRelationship BuildSameConfigRelationship(IEnumerable<RelatedSetAttribute> sets)
        {
            // The as-cast relies on the caller having filtered the input to
            // SameConfigSetAttribute.
            var relation = new GenericModel.DBNodeDataModels.ResolverSameConfigRelationship()
            {
                RelatedSets = sets.Select(x => (x as SameConfigSetAttribute).Set).ToList()
            };

            return relation;
        }

        private GenericModel.DBNodeDataModels.DBResolverRelationship BuildReferenceRelationship(IEnumerable<RelatedSetAttribute> sets)
        {
            var relation = new GenericModel.DBNodeDataModels.ResolverReferRelationship();

            GenericModel.DBNodeDataModels.ReferMapping mapping;
            // The foreach casts each item to ReferenceSetAttribute, which holds because the caller
            // filters first. Each attribute yields one mapping whose host pair keys the top set
            // and holds the embedded set as value.
            foreach (ReferenceSetAttribute item in sets)
            {
                mapping = new GenericModel.DBNodeDataModels.ReferMapping();
               
                mapping.HostSetType = new KeyValuePair<string, string>(item.HostTopSet, item.HostEmbedSet);
                mapping.ReferTopSetType = item.ReferTopSet;
                mapping.ReferField = item.ReferField;
                relation.ReferMappings.Add(mapping);
            }
            
            return relation;
        }

        /// <summary>
        /// Resolvers are looked up by the set's master set name together with the set's own target
        /// version.
        /// </summary>
        public List<ResolveMethod> GetResolvers(GenericModel.DBNodeDataModels.DBUpgradeSet set)
        {
            return resolverCollections.GetResolvers(set.MasterSet.Name, set.ToVersion);
        }
    }
}
