/*
 * Supplies the base repository manager with the metadata this assembly owns: plug-in assemblies
 * loaded from the folder this assembly sits in, plus names and prefixes of resources embedded in
 * it. The constructor fills each inherited assembly list only while it is still null, and the Get
 * overrides hand those lists back unchanged. Resource reads go through EmbeddedResourceManager
 * against the runtime type's assembly; the Retrieve overrides return fixed strings.
 */
using BL.RFHooks;
using BL.Utility;
using Pritatro.Common.CommonLib;
using System.Reflection;
using System.Collections.Generic;
using System.IO;

namespace Converged.Metadata
{
    public class ConvergedRepositoryManager : RepositoryManager
    {
        /// <summary>
        /// Arrays, so another constraint or upgrade resolver assembly can be added by listing its
        /// file name; each entry is loaded from MetadataBaseFolder.
        /// </summary>
        private static string[] ConstraintAssemblyNames = { "ASTRO.RadioFeatures.Constraints.dll" };
        private static string ConverterAssemblyName = "ASTRO.RadioFeatures.CompileLogic.dll";
        private static string CMDLogicAssemblyName = "Converged.CMDBLL.SpecialLogic.dll";
        private static string[] DBUpgradeResolverAssemblyNames = { "ASTRO.RadioFeatures.DBUpgrade.dll" };

        /// <summary>
        /// Dotted names of resources embedded in the assembly, not disk paths; each prefix ends
        /// with a dot and is returned as is.
        /// </summary>
        private static string FeatureMapResPrefix = "Converged.Metadata.CompileData.Settings.";
        private static string FieldAttributeResPrefix = "ASTRO.Metadata.FieldAttribute.";
        private static string DataModelSettingsResPrefix = "Converged.Metadata.DBFile.Settings.";
        private static string ModelTieringResPrefix = "Converged.Metadata.ModelTiering.";
        /// <summary>
        /// Unlike the names around it, this is a folder on disk, resolved next to this assembly as
        /// DBFileFolder.
        /// </summary>
        private static string DBFileFolderName = "DBFile";
        private static string ASKFieldMapPath = "Converged.Metadata.ASKFieldMap.CpsToAskFieldMap.xml";
        private static string dbUpgradeSetsPath = "Converged.Metadata.DBUpgrade.DBUpgradeSets.xml";

        /// <summary>
        /// Static initializers run in textual order, so this must stay above the three paths built
        /// from it; for an assembly in C:\App, ConverterAssemblyPath becomes
        /// C:\App\ASTRO.RadioFeatures.CompileLogic.dll.
        /// </summary>
        private static string MetadataBaseFolder = Path.GetDirectoryName(Assembly.GetAssembly(typeof(ConvergedRepositoryManager)).Location);
        private static string ConverterAssemblyPath = Path.Combine(MetadataBaseFolder, ConverterAssemblyName);
        private static string CMDLogicAssemblyPath = Path.Combine(MetadataBaseFolder, CMDLogicAssemblyName);
        private static string DBFileFolder = Path.Combine(MetadataBaseFolder, DBFileFolderName);

        public ConvergedRepositoryManager()
            : base()
        {
            //Load Constraint Assemblies
            if (ConstraintAssemblies == null)
            {
                // Reached only when the inherited list is still null after base(), so a list that
                // is already set is kept and not loaded again.
                ConstraintAssemblies = new List<Assembly>();
                foreach (string assemblyName in ConstraintAssemblyNames)
                {
                    string assemblyPath = Path.Combine(MetadataBaseFolder, assemblyName);
                    // Assembly.LoadFrom throws if the file is missing or is not a valid assembly,
                    // which fails the constructor and leaves this list empty or partly filled.
                    ConstraintAssemblies.Add(Assembly.LoadFrom(assemblyPath));
                }
            }
            //Load CompileLogic Assamblies
            if (CompileLogicAssemblies == null)
            {
                CompileLogicAssemblies = new List<Assembly>();
                CompileLogicAssemblies.Add(Assembly.LoadFrom(ConverterAssemblyPath));
            }

            //Load CMDBLLSpecialLogic Assamblies
            if (CMDBLLSpecialLogicAssemblies == null)
            {
                CMDBLLSpecialLogicAssemblies = new List<Assembly>();
                CMDBLLSpecialLogicAssemblies.Add(Assembly.LoadFrom(CMDLogicAssemblyPath));
            }

            //load db upgrade resolver Assemblies
            if (DBUpgradeResolverAssemlies == null)
            {
                DBUpgradeResolverAssemlies = new List<Assembly>();
                foreach (string DBUpgradeName in DBUpgradeResolverAssemblyNames)
                {
                    string DBUpgradePath = Path.Combine(MetadataBaseFolder, DBUpgradeName);
                    DBUpgradeResolverAssemlies.Add(Assembly.LoadFrom(DBUpgradePath));
                }
            }
        }

        public override List<Assembly> GetConstraintAssemblies()
        {
            return ConstraintAssemblies;
        }

        public override List<Assembly> GetCompileLogicAssemlies()
        {
            return CompileLogicAssemblies;
        }

        public override List<Assembly> GetCMDBLLSpecialLogicAssemlies()
        {
            return CMDBLLSpecialLogicAssemblies;
        }

        public override List<Assembly> GetDBUpgradeResolverAssemlies()
        {
            return DBUpgradeResolverAssemlies;
        }

        public override StreamReader GetResourceStream(string resourceName)
        {
            // Uses the runtime type's assembly, so a subclass in another assembly would read its
            // own resources, while MetadataBaseFolder stays tied to this class.
            return EmbeddedResourceManager.GetStreamReader(this.GetType().Assembly, resourceName);
        }

        public override T GetResourceData<T>(string resourceName)
        {
            return EmbeddedResourceManager.GetResource<T>(this.GetType().Assembly, resourceName);
        }

        public override List<string> GetManifest(MetaDataType metadataType)
        {
            // Filtering by metadataType is done by the inherited GetAllEmbeddedResources, again on
            // the runtime type's assembly.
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

        public override string RetrieveModelTieringResPrefix()
        {
            return ModelTieringResPrefix;
        }

        public override string RetrieveDBFileFolder()
        {
            return DBFileFolder;
        }

        public override string RetrieveDataModelSettingsResPrefix()
        {
            return DataModelSettingsResPrefix;
        }

        public override string RetrieveASKFieldMapPath()
        {
            return ASKFieldMapPath;
        }

        /// <summary>
        /// A property rather than a Retrieve method, but like ASKFieldMapPath it yields a full
        /// resource name, not a prefix.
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
