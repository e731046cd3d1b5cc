/*
 * Keeps one lazily built, process-wide cache of data mining set type lists and default
 * configuration documents. GetInstance hands out the single instance, whose dictionaries stay
 * empty or null until a caller first asks for them. Set type lists come from DataMiningUtility,
 * and the radio profile and configuration lists each copy a shared radio-and-configuration base
 * list before adding their own column entries. GetDoc keeps one default IBLDocument per product
 * family, built through the editor operations singleton. Dispose releases those documents and
 * clears the static instance, so the next GetInstance call builds a fresh cache.
 */
using System;
using System.Collections.Generic;
using RMCBLL;
using System.Windows;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Utility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Class to store the configuration structure
    /// Due to the configuration structure is needed by multipal class, it is better to created it here and let all global.
    /// </summary>
    public class DataMiningDataCache : IDisposable
    {
        #region Declare

        //singleton instance
        private static DataMiningDataCache instance;

        //set type to be shown on window of data mining criteria setting for query radio profile
        private Dictionary<string, string> dataMiningSetTypesForQueryRadio;

        //set type to be shown on window of data mining criteria setting for query configuration
        private Dictionary<string, string> dataMiningSetTypesForQueryConfig;

        //set type to be shown on window of data mining criteria setting for query software set
        private Dictionary<string, string> dataMiningSetTypesForQuerySet;

        //set type set to be shown on window of data mining criteria setting for query radio profile & query configuration
        private Dictionary<string, string> dataMiningSetTypesForQueryRadioAndConfig;

        //set type to embed set type and top set type dict
        private Dictionary<string, string> dataMiningEmbededSetTypeAndTopSetType;

        //set type binding to doc dict
        private Dictionary<Pritatro.CommonCPS.Server.EntityModel.ProductFamily, IBLDocument> dataMiningDoc;

        //key is set type binding string
        private Dictionary<String, List<UIFieldInfo>> hv;

        /// <summary>
        /// Makes Dispose(bool) run its cleanup once, so cached documents are not disposed twice.
        /// </summary>
        private bool disposed = false;

        #endregion Declare

        #region Constructor

        /// <summary>
        /// private constructor
        /// </summary>
        private DataMiningDataCache()
        {
            // Only these two dictionaries are created up front, so callers can add entries without
            // null checks; the other caches stay null until first requested.
            DataMiningSetTypeAndContainFields = new Dictionary<string, List<UIFieldInfo>>();
            DataMiningEmbededSetTypeAndTopSetType = new Dictionary<string, string>();
        }
        /// <summary>
        /// Dispose(false) only sets the disposed flag, so cached documents are released only
        /// through an explicit Dispose call.
        /// </summary>
        ~DataMiningDataCache()
        {
            Dispose(false);
        }
        #endregion Constructor

        #region Properties

        public Dictionary<string, List<UIFieldInfo>> DataMiningSetTypeAndContainFields
        {
            get
            {
                return this.hv;
            }
            // Replaces the whole dictionary, and null is accepted as it stands.
            set
            {
                this.hv = value;
            }
        }

        public Dictionary<String, string> DataMiningEmbededSetTypeAndTopSetType
        {
            get
            {
                return this.dataMiningEmbededSetTypeAndTopSetType;
            }
            set
            {
                // This is a reference comparison, so assigning the same dictionary instance does
                // nothing.
                if (value != this.dataMiningEmbededSetTypeAndTopSetType)
                {
                    this.dataMiningEmbededSetTypeAndTopSetType = value;
                }
            }
        }     

        #endregion Properites

        #region Public methods

        /// <summary>
        /// initiale entrence method
        /// </summary>
        public static DataMiningDataCache GetInstance()
        {
            // After Dispose sets instance back to null, this builds a new, empty cache instead of
            // returning the disposed one.
            if (instance == null)
            {
                instance = new DataMiningDataCache();
            }
            return instance;
        }

        /// <summary>
        /// Returns the set type dictionary for the query type, or null for any other query type.
        /// </summary>
        public Dictionary<String, String> GetDataMiningSetTypes(DataMiningQueryType queryType)
        {
            if (queryType == DataMiningQueryType.ConfigurationSet)
            {
                if (dataMiningSetTypesForQuerySet == null)
                {
                    // Fetched once and then reused, so every caller gets the same dictionary
                    // instance and any change a caller makes stays in the cache.
                    dataMiningSetTypesForQuerySet = DataMiningUtility.GetSetTypeListForQuerySet();
                }
                return dataMiningSetTypesForQuerySet;
            }
            else if (queryType == DataMiningQueryType.Configuration)
            {
                // Unlike the other lists, this one is rebuilt on every call, so each caller gets a
                // new dictionary: the base list plus ConfigurationColumns. If the base list
                // already held that key, Dictionary.Add would throw ArgumentException.
                dataMiningSetTypesForQueryConfig = new Dictionary<String, String>();
                if (dataMiningSetTypesForQueryRadioAndConfig == null)
                {
                    dataMiningSetTypesForQueryRadioAndConfig = DataMiningUtility.GetSetTypeListForQueryRadioAndConfig();
                }

                foreach (KeyValuePair<string, string> kvp in dataMiningSetTypesForQueryRadioAndConfig)
                {
                    dataMiningSetTypesForQueryConfig.Add(kvp.Key, kvp.Value);
                }

                dataMiningSetTypesForQueryConfig.Add("ConfigurationColumns", Resources.RMC_Configuration_Columns);
                return dataMiningSetTypesForQueryConfig;
            }
            else if (queryType == DataMiningQueryType.RadioProfile)
            {
                // Built only once: the base list plus Configuration, System and Radio columns.
                // DataProfileColumns is added only if the PAC identifier is Garteno at that first
                // build, and later calls return that same result.
                if (dataMiningSetTypesForQueryRadio == null)
                {
                    if (dataMiningSetTypesForQueryRadioAndConfig == null)
                    {
                        dataMiningSetTypesForQueryRadioAndConfig = DataMiningUtility.GetSetTypeListForQueryRadioAndConfig();
                    }

                    dataMiningSetTypesForQueryRadio = new Dictionary<String, String>();
                    foreach (KeyValuePair<string, string> kvp in dataMiningSetTypesForQueryRadioAndConfig)
                    {
                        dataMiningSetTypesForQueryRadio.Add(kvp.Key, kvp.Value);
                    }

                    dataMiningSetTypesForQueryRadio.Add("ConfigurationColumns", Resources.RMC_Configuration_Columns);
                    dataMiningSetTypesForQueryRadio.Add("SystemColumns", Resources.RMC_System_Columns);
                    dataMiningSetTypesForQueryRadio.Add("RadioColumns", Resources.RMC_Radio_Columns);
                    //Data profile under Radio is only supported for this PAC.
                    if (RuntimeInfo.PACIdentifier == PACIdentifier.Garteno)
                    {
                        dataMiningSetTypesForQueryRadio.Add("DataProfileColumns", Resources.RMC_DataProfile_Columns);
                    }
                }
                return dataMiningSetTypesForQueryRadio;
            }
            else
            {
                return null;
            }
        }
        
        public IBLDocument GetDoc(string setTypeBinding)
        {
            IBLDocument retDoc = null;

            // Looks up the product families for the binding under the current PAC type.
            List<Pritatro.CommonCPS.Server.EntityModel.ProductFamily> productFamilies = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetSetProductFamily(setTypeBinding, ConfigEditorUtility.CurPacType);
            // Only the first family is used, and an empty list would throw
            // ArgumentOutOfRangeException here.
            Pritatro.CommonCPS.Server.EntityModel.ProductFamily productFamilyEnt = productFamilies[0];
            if (dataMiningDoc == null)
            {
                dataMiningDoc = new Dictionary<ProductFamily, IBLDocument>();
            }

            // Documents are cached by product family, not by binding, so different bindings in the
            // same family share one document.
            if (!dataMiningDoc.ContainsKey(productFamilyEnt))
            {
                // The default structure is created with a null second argument and kept until
                // Dispose.
                retDoc = RMCBLLFactory.Get_EditorOperations_SingleInstance().CreateDefaultConfigurationStructure(productFamilyEnt, null);
                dataMiningDoc.Add(productFamilyEnt, retDoc);
            }
            else
            {
                retDoc = dataMiningDoc[productFamilyEnt];
            }

            return retDoc;
        }

        public IBLDocument GetDoc(string setTypeBinding, PACType pac)
        {
            IBLDocument doc = GetDoc(setTypeBinding);
            // The cached document is returned only if its converted product line matches pac.
            // Otherwise the caller gets null, but the document stays in the cache.
            if (doc != null && doc.ProductLine.Convert() == pac)
            {
                return doc;
            }
            else
            {
                return null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is true, each cached document is disposed, the document map is cleared,
        /// and the static instance and cached set type lists are dropped. When it is false, only
        /// the flag is set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
            {
                if (dataMiningDoc != null && dataMiningDoc.Count > 0)
                {
                    foreach (var item in dataMiningDoc)
                    {
                        item.Value.Dispose();
                    }
                    dataMiningDoc.Clear();
                }
                // Clearing the static reference makes GetInstance create a new cache, while this
                // object stays marked as disposed.
                instance = null;
                dataMiningSetTypesForQueryRadio = null;
                dataMiningSetTypesForQuerySet = null;
                dataMiningSetTypesForQueryRadioAndConfig = null;
            }
            disposed = true;
        }

        #endregion Public methods

    }
}
