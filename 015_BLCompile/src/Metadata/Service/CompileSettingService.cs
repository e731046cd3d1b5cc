/*
 * Loads compile settings from XML resources once, during construction, and hands them out
 * afterwards. The constructor takes the repository manager from the injected IRFHandlerService and
 * reads every resource under the same feature-map prefix. Feature maps and alias item maps are
 * parsed node by node with XmlDocument. The feature classify, virtual CP field map and converter
 * map are deserialized whole by GetResourceData. A failure in any load escapes the constructor, so
 * no instance exists with partly loaded settings.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BL.Compile.Definitions.RFHandler;
using BL.Compile.Metadata.Interface;


namespace BL.Compile.Metadata.Service
{
    /// <summary>
    /// Getters return the loaded objects themselves, so a change a caller makes to one of them is
    /// seen by every later caller.
    /// </summary>
    class CompileSettingService : ICompileSettingService_Internal
    {
        private IRFHandlerService _rfHandlerService = null;

        private List<FeatureMap> _featureMaps = new List<FeatureMap>();
        private List<AliasItemMap> _aliasItemMap = new List<AliasItemMap>();
        private FeatureClassify _featureClassify = null;
        private VirtualCPFieldMap _virtualCPFieldMap = null;
        private ConverterMap _converterMap = null;

        internal CompileSettingService(IRFHandlerService rfHandlerService)
        {
            // Must be assigned before the loads below, because each Load method reads through it
            // immediately.
            _rfHandlerService = rfHandlerService;
            LoadFeatureMap();
            LoadFeatureClassify();
            LoadVirtualCPFieldMap();
            LoadAliasItemMap();
            LoadConverterMap();
        }

        #region ICompileSettingService_Internal

        public VirtualCPFieldMap GetVirtualCPFieldMap()
        {
            return _virtualCPFieldMap;
        }

        public List<FeatureIdentifier> GetFeatureIdentifierList()
        {
            return _featureClassify.FeatureIdentifierList;
        }

        public ConverterMap GetConverterMap()
        {
            return _converterMap;
        }

        /// <summary>
        /// Matches on the alias name, not the container name, and returns the first map whose
        /// AliasItemName is exactly equal, or null when none is.
        /// </summary>
        public AliasItemMap FindContainerItemName(string itemName)
        {
            return _aliasItemMap.Find(s => s.AliasItemName == itemName);
        }

        #endregion
                

        #region private

        private void LoadFeatureMap()
        {
            // Each resource path is the shared prefix plus a fixed file name, built the same way
            // in every Load method.
            string resFilePath = _rfHandlerService.GetRepositoryManager ().RetrieveFeatureMapResPrefix () + "FeatureIdMap.xml";
            StreamReader mapFileStream = _rfHandlerService.GetRepositoryManager().GetResourceStream(resFilePath);
            try
            {
                var featureMapDoc = new System.Xml.XmlDocument();
                // With a null resolver the document does not fetch external entities or DTDs while
                // loading.
                featureMapDoc.XmlResolver = null;
                featureMapDoc.Load(mapFileStream);
                System.Xml.XmlNodeList mapNodeList = featureMapDoc.SelectNodes("FeatureMaps/FeatureMap");
                foreach (System.Xml.XmlNode item in mapNodeList)
                {
                    FeatureMap featureItem = new FeatureMap();
                    {
                        // All four attributes must be present, because a missing one makes the
                        // indexer return null and the .Value access throw.
                        featureItem.BaseSetName = item.Attributes["BaseSetName"].Value;
                        featureItem.TargetSetName = item.Attributes["TargetSetName"].Value;
                        featureItem.NavigationField = item.Attributes["NavigationField"].Value;
                        // Parsing ignores case, so "refer" and "CONTAIN" both work, and a numeric
                        // string such as "1" is accepted too. An unknown name throws
                        // ArgumentException, which ends construction.
                        featureItem.Relationship = (SetRelationship)Enum.Parse(typeof(SetRelationship), item.Attributes["Relationship"].Value, true);
                    }
                    _featureMaps.Add(featureItem);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void LoadAliasItemMap()
        {
            string resFilePath = _rfHandlerService.GetRepositoryManager().RetrieveFeatureMapResPrefix() + "AliasItemMap.xml";
            StreamReader mapFileStream = _rfHandlerService.GetRepositoryManager().GetResourceStream(resFilePath);

            try
            {
                var aliasItemMapDoc = new System.Xml.XmlDocument();
                aliasItemMapDoc.XmlResolver = null;
                aliasItemMapDoc.Load(mapFileStream);
                System.Xml.XmlNodeList mapNodeList = aliasItemMapDoc.SelectNodes("AliasItemMaps/AliasItemMap");
                foreach (System.Xml.XmlNode item in mapNodeList)
                {
                    AliasItemMap aliasItemMap = new AliasItemMap();
                    {
                        aliasItemMap.AliasItemName = item.Attributes["AliasItemName"].Value;
                        aliasItemMap.ContainerItemName = item.Attributes["ContainerItemName"].Value;
                        aliasItemMap.EmbeddedSetName = item.Attributes["EmbeddedSetName"].Value;
                        // The text must name an AliasMapRelationship member, with case ignored,
                        // just as for feature maps.
                        aliasItemMap.Relationship = (AliasMapRelationship)Enum.Parse(typeof(AliasMapRelationship), item.Attributes["Relationship"].Value, true);
                    }
                    _aliasItemMap.Add(aliasItemMap);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void LoadFeatureClassify()
        {
            string resFilePath = _rfHandlerService.GetRepositoryManager().RetrieveFeatureMapResPrefix() + "FeatureClassify.xml";
            // GetResourceData deserializes the whole file, and GetFeatureIdentifierList later
            // reads its identifier list.
            _featureClassify = _rfHandlerService.GetRepositoryManager().GetResourceData<FeatureClassify>(resFilePath);
        }

        private void LoadVirtualCPFieldMap()
        {
            string resFilePath = _rfHandlerService.GetRepositoryManager().RetrieveFeatureMapResPrefix() + "VirtualCPFieldMap.xml";
            _virtualCPFieldMap = _rfHandlerService.GetRepositoryManager().GetResourceData<VirtualCPFieldMap>(resFilePath);
        }

        private void LoadConverterMap()
        {
            string resFilePath = _rfHandlerService.GetRepositoryManager().RetrieveFeatureMapResPrefix() + "ConverterMap.xml";
            _converterMap = _rfHandlerService.GetRepositoryManager().GetResourceData<ConverterMap>(resFilePath);
        }



        #endregion
    }


}
