/*
 * Gives product-specific access to the assemblies, embedded resources and paths that hold
 * constraint, compile, model-tiering and database metadata. GetMetadataTag maps a MetaDataType to
 * a resource-name fragment. GetAllEmbeddedResources uses that fragment to filter an assembly's
 * manifest resource names, which derived classes can use to implement GetManifest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Utility;

namespace BL.RFHooks
{
    using System.IO;
    using System.Reflection;

    #region RepositoryManager

    public abstract class RepositoryManager : IRFHandler
    {
        public static string RepoMgrName = "RepositoryManager";

        /// <summary>
        /// These four protected lists start null and are left for derived classes to fill; nothing
        /// here assigns them.
        /// </summary>
        protected List<Assembly> ConstraintAssemblies = null;

        protected List<Assembly> CompileLogicAssemblies = null;

        protected List<Assembly> CMDBLLSpecialLogicAssemblies = null;

        protected List<Assembly> DBUpgradeResolverAssemlies = null;
        /// <summary>
        /// Get the constraint assemblies
        /// </summary>
        /// <returns></returns>
        public abstract List<Assembly> GetConstraintAssemblies();

        /// <summary>
        /// Get the compile logic assemblies
        /// </summary>
        /// <returns></returns>
        public abstract List<Assembly> GetCompileLogicAssemlies();

        public abstract List<Assembly> GetCMDBLLSpecialLogicAssemlies();
        public abstract List<Assembly> GetDBUpgradeResolverAssemlies();
        /// <summary>
        /// Get the Resource Stream by the specified resource name
        /// </summary>
        /// <param name="resourceName">the full resource name split by "." eg: assemblyname.resourcefoldername.subfoldername1.resource</param>
        /// <returns></returns>
        public abstract StreamReader GetResourceStream(string resourceName);
        /// <summary>
        /// Get the Resource Object stored in Resource by the specified resource name
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public abstract T GetResourceData<T>(string resourceName) where T : class;

        public abstract List<string> GetManifest(MetaDataType metadataType);

        public abstract string RetrieveFeatureMapResPrefix();
        public abstract string RetrieveModelTieringResPrefix();
        public virtual List<string> GetMTFFieldsResourceNames()
        {
            // The default is a single resource name: the model-tiering prefix plus "Fields.xml",
            // so a prefix "P." gives "P.Fields.xml".
            return new List<string> { RetrieveModelTieringResPrefix() + "Fields.xml" };
        }
        public abstract string RetrieveDBFileFolder();

        public abstract string RetrieveAttributeResPrefix();

        public abstract string RetrieveASKFieldMapPath();

        public abstract string DBUpgradeSetsPath { get; }

        public abstract string RetrieveDataModelSettingsResPrefix();

        public virtual string RetrieveDataModelReleaseVersionsPath()
        {
            // Returns an empty string unless overridden.
            return string.Empty;
        }
        public string Name
        {
            get
            {
                return RepoMgrName;
            }
        }

        /// <summary>
        /// Throws NotSupportedException for any MetaDataType not listed, so a new enum value needs
        /// a branch here before GetAllEmbeddedResources can use it.
        /// </summary>
        protected string GetMetadataTag(MetaDataType type)
        {
            if (type == MetaDataType.Attribute)
            {
                return "FieldAttribute.";
            }
            else if (type == MetaDataType.CPLayout)
            {
                return "CompileData.CPLayout.";
            }
            else if (type == MetaDataType.CPSetting)
            {
                return "CompileData.Settings.";
            }
            else if(type==MetaDataType.ModelTiering)
            {
                return "ModelTiering.";
            }
            else if (type == MetaDataType.DBSet)
            {
                return "DBFile.Set.";
            }
            else if (type == MetaDataType.DBSetOfRadio)
            {
                return "DBFile.SetOfRadio.";
            }
            else if (type == MetaDataType.DBConfig)
            {
                return "DBFile.Config.";
            }
            else if (type == MetaDataType.DBRadio)
            {
                return "DBFile.Radio.";
            }
            else
            {
                throw new NotSupportedException();
            }

        }
        protected List<string> GetAllEmbeddedResources(Assembly assembly, MetaDataType metadataType)
        {
            var tag = GetMetadataTag(metadataType);
            string[] resources = assembly.GetManifestResourceNames();
            // A case-sensitive substring match anywhere in the name. The trailing dot keeps
            // "DBFile.Set." from matching "DBFile.SetOfRadio." resources.
            var list = resources.Where(t => t.Contains(tag)).ToList();

            return list;
        }
    }

    #endregion //RepositoryManager

}
