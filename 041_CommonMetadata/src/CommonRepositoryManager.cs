/*
 * Gives a repository manager the locations of the common metadata: dotted embedded-resource names
 * and prefixes for model tiering, feature maps, field attributes, the ASK field map and DB upgrade
 * data, plus disk paths beside the assembly for the constraint DLL and the DB file folder.
 * Resource reads and the manifest use the assembly of the runtime type. The disk paths are fixed
 * once, when the static fields initialize. Of the four assembly-list methods, only the constraint
 * one returns an assembly.
 */
using BL.RFHooks;
using BL.Utility;
using Pritatro.Common.CommonLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Common.Metadata
{
    public class CommonRepositoryManager : RepositoryManager
    {
        private static string ModelTieringResPrefix = "Common.Metadata.ModelTiering.";
        private static string ConstraintAssemblyName = "Common.RadioFeatures.Constraints.dll";
        private static string FeatureMapResPrefix = "Common.Metadata.CompileData.Settings.";
        private static string FieldAttributeResPrefix = "Common.Metadata.FieldAttribute.";
        private static string DBFileFolderName = "DBFile";
        private static string ASKFieldMapPath = "Common.Metadata.ASKFieldMap.CpsToAskFieldMap.xml";
        /// <summary>
        /// Static initializers run in textual order, so this must stay above ConstraintAssemblyPath
        /// and DBFileFolder. If it were moved below them, it would still be null when Path.Combine
        /// runs, and type initialization would fail.
        /// </summary>
        private static string MetadataBaseFolder =
            Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(CommonRepositoryManager)).Location);
        private static string ConstraintAssemblyPath = Path.Combine(MetadataBaseFolder, ConstraintAssemblyName);
        private static string DBFileFolder = Path.Combine(MetadataBaseFolder, DBFileFolderName);
        private static string DataModelReleaseVersions = "Common.Metadata.DBUpgrade.DataModelReleaseVersions.xml";
        private static string dbUpgradeSetsPath = "Common.Metadata.DBUpgrade.DBUpgradeSets.xml";

        /// <summary>
        /// Each call loads the constraint DLL from this assembly's folder and wraps it in a new
        /// one-element list. If the file is missing, Assembly.LoadFrom throws.
        /// </summary>
        public override List<Assembly> GetConstraintAssemblies()
        {
            List<Assembly> constraintAssemblies = new List<Assembly>();
            constraintAssemblies.Add(Assembly.LoadFrom(ConstraintAssemblyPath));
            return constraintAssemblies;
        }

        /// <summary>
        /// The common metadata names no compile logic, CMD-BLL special logic or DB upgrade
        /// resolver assemblies of its own; the product's repositories list those.
        /// </summary>
        public override List<Assembly> GetCompileLogicAssemlies()
        {
            return new List<Assembly>();
        }

        public override List<Assembly> GetCMDBLLSpecialLogicAssemlies()
        {
            return new List<Assembly>();
        }

        public override List<Assembly> GetDBUpgradeResolverAssemlies()
        {
            return new List<Assembly>();
        }

        public override string RetrieveModelTieringResPrefix()
        {
            return ModelTieringResPrefix;
        }

        /// <summary>
        /// this.GetType() is the runtime type, so a subclass in another assembly reads resources
        /// from its own assembly, not from this one.
        /// </summary>
        public override System.IO.StreamReader GetResourceStream(string resourceName)
        {
            return EmbeddedResourceManager.GetStreamReader(this.GetType().Assembly, resourceName);
        }

        public override T GetResourceData<T>(string resourceName)
        {
            return EmbeddedResourceManager.GetResource<T>(this.GetType().Assembly, resourceName);
        }

        /// <summary>
        /// Uses the same runtime-type assembly as GetResourceStream and GetResourceData, and passes
        /// the metadata type on to GetAllEmbeddedResources.
        /// </summary>
        public override List<string> GetManifest(MetaDataType metadataType)
        {
            return GetAllEmbeddedResources(this.GetType().Assembly, metadataType);
        }

        public override string RetrieveFeatureMapResPrefix()
        {
            return FeatureMapResPrefix;
        }

        public override string RetrieveAttributeResPrefix()
        {
            return FieldAttributeResPrefix;
        }

        public override string RetrieveDBFileFolder()
        {
            return DBFileFolder;
        }

        public override string RetrieveDataModelSettingsResPrefix()
        {
            return String.Empty;
        }

        public override string RetrieveASKFieldMapPath()
        {
            return ASKFieldMapPath;
        }

        public override string RetrieveDataModelReleaseVersionsPath()
        {
            return DataModelReleaseVersions;
        }

        /// <summary>
        /// Unlike the Retrieve methods, this name is exposed as a read-only property over a static
        /// field.
        /// </summary>
        public override string DBUpgradeSetsPath
        {
            get
            {
                return dbUpgradeSetsPath;
            }
        }
    }
}
