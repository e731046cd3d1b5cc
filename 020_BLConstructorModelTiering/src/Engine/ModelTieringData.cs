/*
 * Holds loaded model tiering data in a static cache. TieringDataCache keeps one PACType-keyed
 * dictionary of TieringData for each value of GlobalUtility.FeatureTestMode. MTFData creates the
 * dictionary for the current mode the first time it is read, so each mode keeps its own entries.
 * TieringData bundles the field, recordset, option, alias, supported-version and XML pieces of one
 * entry, and each starts as an empty new instance.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.ModelTiering.Engine
{
    public class TieringDataCache
    {
        /// <summary>
        /// Outer key is the test mode and inner key the PACType; being static, it is shared across
        /// the whole process.
        /// </summary>
        private static Dictionary<TestModeEnum, Dictionary<PACType,TieringData>> mtfData = new Dictionary<TestModeEnum, Dictionary<PACType, TieringData>>();


        private static Dictionary<PACType, List<string>> fpsOptions = new Dictionary<PACType, List<string>>();

        public static Dictionary<PACType, TieringData> MTFData
        {
            get
            {
                // MTFData never returns null, and the dictionary it returns depends on
                // FeatureTestMode at the moment of the call, so switching the mode switches the
                // cache seen.
                if (!mtfData.ContainsKey(GlobalUtility.FeatureTestMode))
                {
                    mtfData[GlobalUtility.FeatureTestMode]=new Dictionary<PACType, TieringData>();
                }
                return mtfData[GlobalUtility.FeatureTestMode];
            }
        }
        /// <summary>
        /// FPSOptions is one static dictionary, not split by test mode, and the setter replaces it
        /// whole.
        /// </summary>
        public static Dictionary<PACType, List<string>> FPSOptions
        {
            get
            {
                return fpsOptions;
            }
            set
            {
                fpsOptions = value;
            }
        }
    }

    public class TieringData
    {
        /// <summary>
        /// Every member starts as an empty instance, so the getters return non-null values unless a
        /// caller sets null.
        /// </summary>
        private Fields m_ModelTieringFieldes = new Fields();

        /// <summary>
        /// property to ModelTieringFieldes
        /// </summary>
        public Fields ModelTieringFieldes
        {
            get { return m_ModelTieringFieldes; }
            set { m_ModelTieringFieldes = value; }
        }

        private Recordsets m_ModelTieringRecset = new Recordsets();

        /// <summary>
        /// property to ModelTieringRecset
        /// </summary>
        public Recordsets ModelTieringRecset
        {
            get { return m_ModelTieringRecset; }
            set { m_ModelTieringRecset = value; }
        }

        private SupportedHOptions m_ModelTieringHOption = new SupportedHOptions();

        /// <summary>
        /// property to ModelTieringHOption
        /// </summary>
        public SupportedHOptions ModelTieringHOption
        {
            get { return m_ModelTieringHOption; }
            set { m_ModelTieringHOption = value; }
        }

        private AliasMap m_ModelTieringAliasMap = new AliasMap();

        /// <summary>
        /// property to ModelTieringAliasMap
        /// </summary>
        public AliasMap ModelTieringAliasMap
        {
            get { return m_ModelTieringAliasMap; }
            set { m_ModelTieringAliasMap = value; }
        }

        private SupportedVersions m_ModelTieringSupportedVersion = new SupportedVersions();

        /// <summary>
        /// property to ModelTieringSupportedVersion
        /// </summary>
        public SupportedVersions ModelTieringSupportedVersion
        {
            get { return m_ModelTieringSupportedVersion; }
            set { m_ModelTieringSupportedVersion = value; }
        }

        private XmlDocument m_ModelTieringPCI = new XmlDocument();

        /// <summary>
        /// property to ModelTieringPCI
        /// </summary>
        public XmlDocument ModelTieringPCI
        {
            get { return m_ModelTieringPCI; }
            set { m_ModelTieringPCI = value; }
        }

        /// <summary>
        /// Plain flag, false by default, stored for callers.
        /// </summary>
        private bool isExpressAdditinalPropertyProcessed;

        public bool IsExpressAdditinalPropertyProcessed
        {
            get { return isExpressAdditinalPropertyProcessed; }
            set { isExpressAdditinalPropertyProcessed = value; }
        }
    }
}
