/*
 * Root of the preload configuration for one PAC. It is loaded from a repository resource and holds
 * PreloadSet entries, which in turn hold PreloadField entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.RFHooks;

namespace RMCBLL
{
    [Serializable()]
    [XmlInclude(typeof(PreloadSet))]
    [XmlInclude(typeof(PreloadField))]
    public class PreloadSetting
    {
        private List<PreloadSet> _preloadSets;

        /// <summary>
        /// The resource name is the repository's data model settings prefix followed by
        /// PreloadSetting.xml. Nothing is stored here, so every call asks the repository manager
        /// again.
        /// </summary>
        public static PreloadSetting GetPreloadSetting(PACType pac)
        {
            var repositoryManager = RFHandlerFactory.Instance().GetRepositoryManager(pac);
            var preloadFile = repositoryManager.RetrieveDataModelSettingsResPrefix() + "PreloadSetting.xml";
            return repositoryManager.GetResourceData<PreloadSetting>(preloadFile);
        }

        /// <summary>
        /// Sets appear as repeated PreloadSet elements directly under the root, with no wrapping
        /// list element.
        /// </summary>
        [XmlElement(ElementName = "PreloadSet")]
        public List<PreloadSet> PreloadSets
        {
            get
            {
                return _preloadSets;
            }
            set
            {
                _preloadSets = value;
            }
        }

    }
}
