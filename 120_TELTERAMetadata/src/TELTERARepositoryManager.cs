namespace TELTERA.Metadata
{
    using BL.RFHooks;
    using BL.Utility;

    using Pritatro.Common.CommonLib;

    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Retrieve all metadata, constraint, compile logic, cmdbll
    /// </summary>
    public class TELTERARepositoryManager : RepositoryManager
    {
        /// <summary>
        /// The constraint assembly names. Currently we put all constraints in one assembly -- named as TELTERA.RadioFeatures.Constraints.dll
        /// </summary>
        private static string[] ConstraintAssemblyNames = new[] { "TELTERA.RadioFeatures.Constraints.dll" };

        /// <summary>
        /// Define compile logic assembly file name for .net.
        /// </summary>
        private static string ConverterAssemblyName = "TELTERA.RadioFeatures.CompileLogic.dll";

        /// <summary>
        /// The CMD logic assembly file name for .net.
        /// </summary>
        private static string CMDLogicAssemblyName = "TELTERA.CMDBLL.SpecialLogic.dll";
        
        /// <summary>
        /// The upgrade-resolver assembly names
        /// </summary>
        private static string[] DBUpgradeResolverAssemblyNames = new[] { "TELTERA.RadioFeatures.DBUpgrade.dll" };

        /// <summary>
        /// The Resource names in assemblies for compile logic
        /// </summary>
        private static string FeatureMapResPrefix = "TELTERA.Metadata.CompileData.Settings.";

        /// <summary>
        /// The field attribute res prefix.
        /// </summary>
        private static string FieldAttributeResPrefix = "TELTERA.Metadata.FieldAttribute.";

        /// <summary>
        /// The data model settings res prefix.
        /// </summary>
        private static string DataModelSettingsResPrefix = "TELTERA.Metadata.DBFile.Settings.";

        /// <summary>
        /// The model tiering config resource prefix.
        /// </summary>
        private static string ModelTieringResPrefix = "TELTERA.Metadata.ModelTiering.";

        /// <summary>
        /// The db file folder name, all db file will be located in this folder.
        /// </summary>
        private static string DBFileFolderName = "DBFile";

        /// <summary>
        /// The db upgrade sets path
        /// </summary>
        private static string dbUpgradeSetsPath = "TELTERA.Metadata.DBUpgrade.DBUpgradeSets.xml";

        /// <summary>
        /// The metadata base folder, the folder holding this assembly.
        /// </summary>
        private static string MetadataBaseFolder = Path.GetDirectoryName(Assembly.GetAssembly(typeof(TELTERARepositoryManager)).Location);

        /// <summary>
        /// The converter assembly path, rule is: MetadataBaseFolder/ConverterAssemblyName
        /// </summary>
        private static string ConverterAssemblyPath = Path.Combine(MetadataBaseFolder, ConverterAssemblyName);

        /// <summary>
        /// The cmd logic assembly path, rule is: MetadataBaseFolder/CMDLogicAssemblyName
        /// </summary>
        private static string CMDLogicAssemblyPath = Path.Combine(MetadataBaseFolder, CMDLogicAssemblyName);

        /// <summary>
        /// The dbfile folder, consists of metadata base folder and dbfile folder name
        /// </summary>
        private static string DBFileFolder = Path.Combine(MetadataBaseFolder, DBFileFolderName);
        
        /// <summary>
        /// Initializes all assemblies
        /// </summary>
        public TELTERARepositoryManager()
        {
            // constraint assemblies
            if (ConstraintAssemblies == null)
            {
                // The list is assigned before any load. If LoadFrom throws (for example, a missing
                // file), the field keeps the assemblies loaded so far, and later null checks will
                // not try again.
                ConstraintAssemblies = new List<Assembly>();
                foreach (string anAssemblyName in ConstraintAssemblyNames)
                {
                    // Plug-in paths are resolved next to this assembly, not from the working
                    // directory. For example, C:\App\TELTERA.Metadata.dll gives
                    // C:\App\TELTERA.RadioFeatures.Constraints.dll.
                    string assemblyPath = Path.Combine(MetadataBaseFolder, anAssemblyName);
                    // LoadFrom throws if the file is missing, so a missing plug-in fails
                    // construction.
                    ConstraintAssemblies.Add(Assembly.LoadFrom(assemblyPath));
                }
            }

            // Loaded only while the list is unset, so a list that is already filled is kept and
            // not reloaded.
            if (CompileLogicAssemblies == null)
            {
                CompileLogicAssemblies = new List<Assembly>();
                CompileLogicAssemblies.Add(Assembly.LoadFrom(ConverterAssemblyPath));
            }

            // Same rule as for compile logic: the special command logic is loaded only if the list
            // is still null.
            if (CMDBLLSpecialLogicAssemblies == null)
            {
                CMDBLLSpecialLogicAssemblies = new List<Assembly>();
                CMDBLLSpecialLogicAssemblies.Add(Assembly.LoadFrom(CMDLogicAssemblyPath));
            }

            // upgrade assemblies
            if (DBUpgradeResolverAssemlies == null)
            {
                // The upgrade resolvers are filled only here. The getter below does no lazy load
                // of its own.
                DBUpgradeResolverAssemlies = new List<Assembly>();
                foreach (string anAssemblyName in DBUpgradeResolverAssemblyNames)
                {
                    // Same base-folder rule as for the constraints. Every name in
                    // DBUpgradeResolverAssemblyNames must sit beside this assembly.
                    string assemblyPath = Path.Combine(MetadataBaseFolder, anAssemblyName);
                    DBUpgradeResolverAssemlies.Add(Assembly.LoadFrom(assemblyPath));
                }
            }
        }

        /// <summary>
        /// Returns the constraint assemblies
        /// </summary>
        /// <returns>
        ///     The <see cref="List{Assembly}"/>.
        /// </returns>
        public override List<Assembly> GetConstraintAssemblies()
        {
            // constraint assemblies
            if (ConstraintAssemblies == null)
            {
                // Repeats the constructor's load, so callers get the same list whichever runs
                // first.
                ConstraintAssemblies = new List<Assembly>();
                foreach (string anAssemblyName in ConstraintAssemblyNames)
                {
                    string assemblyPath = Path.Combine(MetadataBaseFolder, anAssemblyName);
                    ConstraintAssemblies.Add(Assembly.LoadFrom(assemblyPath));
                }
            }

            return ConstraintAssemblies;
        }

        /// <summary>
        /// Returns the compile assemblies.
        /// </summary>
        /// <returns>
        ///     The <see cref="List{Assembly}"/>.
        /// </returns>
        public override List<Assembly> GetCompileLogicAssemlies()
        {
            // compile logic assembly
            if (CompileLogicAssemblies == null)
            {
                // Holds only the single converter assembly, resolved from ConverterAssemblyPath.
                CompileLogicAssemblies = new List<Assembly>();
                CompileLogicAssemblies.Add(Assembly.LoadFrom(ConverterAssemblyPath));
            }

            return CompileLogicAssemblies;
        }

        /// <summary>
        /// Returns the cmd assemblies.
        /// </summary>
        /// <returns>
        ///     The <see cref="List{Assembly}"/>.
        /// </returns>
        public override List<Assembly> GetCMDBLLSpecialLogicAssemlies()
        {
            // cmdbll logic assembly
            if (CMDBLLSpecialLogicAssemblies == null)
            {
                // Holds only the single command logic assembly, resolved from
                // CMDLogicAssemblyPath.
                CMDBLLSpecialLogicAssemblies = new List<Assembly>();
                CMDBLLSpecialLogicAssemblies.Add(Assembly.LoadFrom(CMDLogicAssemblyPath));
            }

            return CMDBLLSpecialLogicAssemblies;
        }

        /// <summary>
        /// returns the upgrader assemblies
        /// </summary>
        /// <returns>
        ///     The <see cref="List{Assembly}"/>.
        /// </returns>
        public override List<Assembly> GetDBUpgradeResolverAssemlies()
        {
             // Returned as the constructor left it, with no null check or reload.
             return DBUpgradeResolverAssemlies;
        }
        
        /// <summary>
        /// Retrieves the stream of resource based on the resource name
        /// </summary>
        /// <param name="resourceName">
        /// The resource Name.
        /// </param>
        /// <returns>
        /// The <see cref="StreamReader"/>.
        /// </returns>
        public override StreamReader GetResourceStream(string resourceName)
        {
            // this.GetType() gives the runtime type, so a subclass defined in another assembly
            // would read resources from its own assembly rather than from TELTERA.Metadata.
            return EmbeddedResourceManager.GetStreamReader(this.GetType().Assembly, resourceName);
        }

        /// <summary>
        /// Retrieves the resouce data based on the resource name and template
        /// </summary>
        /// <param name="resourceName">Resource name</param>
        /// <typeparam name="T">Resouce data template</typeparam>
        /// <returns>
        /// The resource data
        /// </returns>
        public override T GetResourceData<T>(string resourceName)
        {
            // The resource is looked up in the runtime type's assembly, as in GetResourceStream.
            return EmbeddedResourceManager.GetResource<T>(this.GetType().Assembly, resourceName);
        }

        /// <summary>
        /// Gets all resources from the matadata assembly, based on specified metadata type.
        /// </summary>
        /// <param name="metadataType">
        /// The metadata type.
        /// </param>
        /// <returns>
        /// The resource name list of specified metadata type.
        /// </returns>
        public override List<string> GetManifest(MetaDataType metadataType)
        {
            // The metadata type is passed through to the base class helper, which picks the
            // matching resources.
            return this.GetAllEmbeddedResources(this.GetType().Assembly, metadataType);
        }

        /// <summary>
        /// The retrieve feature map res prefix.
        /// </summary>
        /// <returns>
        /// The feature map resource prefix: TELTERA.Metadata.CompileData.Settings.
        /// </returns>
        public override string RetrieveFeatureMapResPrefix()
        {
            // The prefix ends in a dot, so a full resource name is formed by appending the rest of
            // the name directly.
            return FeatureMapResPrefix;
        }

        /// <summary>
        /// Gets the resource name prefix of Attributes Settings
        /// </summary>
        /// <returns>
        /// The resource name prefix of Attributes Settings:TELTERA.Metadata.FieldAttribute.
        /// </returns>
        public override string RetrieveAttributeResPrefix()
        {
            // Also ends in a dot so it can be joined to a resource name.
            return FieldAttributeResPrefix;
        }

        /// <summary>
        /// Retrieve model tiering resource prefix
        /// </summary>
        /// <returns>Model tiering resource prefix</returns>
        public override string RetrieveModelTieringResPrefix()
        {
            // Dot-terminated prefix, like the others.
            return ModelTieringResPrefix;
        }

        /// <summary>
        /// retrieve db file folder full path
        /// </summary>
        /// <returns>
        /// The db file folder full path.
        /// </returns>
        public override string RetrieveDBFileFolder()
        {
            // A full path, for example C:\App\DBFile when this assembly sits in C:\App. The
            // folder's existence is not checked here.
            return DBFileFolder;
        }

        /// <summary>
        /// retrieve data model settings resource prefix
        /// </summary>
        /// <returns>The data model settings resource prefix.</returns>
        public override string RetrieveDataModelSettingsResPrefix()
        {
            // Dot-terminated prefix, like the others.
            return DataModelSettingsResPrefix;
        }

        /// <summary>
        /// TELTERA radios take no system key (ASK), so no field is protected by one.
        /// </summary>
        /// <returns>An empty path: the family has no ASK field map.</returns>
        public override string RetrieveASKFieldMapPath()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the resource path for DBUpgradeSets.xml
        /// </summary>
        /// <returns>DBUpgradeSets.xml path</returns>
        public override string DBUpgradeSetsPath
        {
            get
            {
                // This is a dot-separated manifest resource name, not a file system path.
                return dbUpgradeSetsPath;
            }
        }
    }
}
