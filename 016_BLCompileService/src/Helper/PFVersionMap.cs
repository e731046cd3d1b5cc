/*
 * Lazily caches the supported version list of each product family, with one map instance for each
 * GlobalUtility.FeatureTestMode value. The constructor registers a null placeholder for every
 * ProductFamily member that carries DefinedPACTypeAttribute. GetSupportedVersions fills a
 * placeholder from the family's MVO handler on first request and returns the cached list after
 * that, all under a lock held by the instance. Families without the attribute get no entry and
 * make GetSupportedVersions throw.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using BL.Compile.Definitions;
using BL.Constructor.Service;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using System.Reflection;
using System.Data.SqlClient;
using System.Collections;

namespace BL.Compile.Service.Helper
{
    internal class PFVersionMap : IPFVersionMap
    {
        public IList<BLVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            lock (locker)
            {
                if (verDict.ContainsKey(productFamily))
                {
                    // If the handler returns null, the entry stays null and the handler is asked
                    // again on the next call.
                    if (verDict[productFamily] == null)
                        verDict[productFamily] = MVOHandlerFactory.Instance(productFamily.Convert()).GetSupportedVersions(productFamily);
                    return verDict[productFamily];
                }
            }

            // Reached only when the family had no entry, meaning its enum member lacks
            // DefinedPACTypeAttribute.
            throw new Exception("Invalid ProductFamily");
        }

        internal static IPFVersionMap Instance
        {
            get
            {
                // Locking the static dictionary means each test mode gets exactly one instance,
                // even when several threads ask at the same time.
                lock (mapDic)
                {
                    if (!mapDic.ContainsKey(GlobalUtility.FeatureTestMode))
                    {
                        mapDic.Add(GlobalUtility.FeatureTestMode, new PFVersionMap());
                    }

                    return mapDic[GlobalUtility.FeatureTestMode];
                }
            }
        }

        #region Fields
        private object locker = new object();
        private Dictionary<ProductFamily, IList<BLVersion>> verDict = null;
        private static Dictionary<TestModeEnum, PFVersionMap> mapDic = new Dictionary<TestModeEnum, PFVersionMap>();
        #endregion

        #region Constructor
        private PFVersionMap()
        {
            lock (locker)
            {
                if (verDict == null)
                {
                    verDict = new Dictionary<ProductFamily, IList<BLVersion>>();

                    Type PFType = typeof(ProductFamily);
                    ProductFamily[] enumValues = Enum.GetValues(PFType) as ProductFamily[];
                    foreach (ProductFamily PF in enumValues)
                    {
                        // The enum member is found by its name so that its attributes can be read.
                        MemberInfo[] members = PFType.GetMember(PF.ToString());
                        if (members.Length == 0)
                            throw new Exception("invalid productfamily");

                        DefinedPACTypeAttribute[] atts = (DefinedPACTypeAttribute[])members[0].GetCustomAttributes(typeof(DefinedPACTypeAttribute), false);
                        // Families without the attribute are skipped, so GetSupportedVersions
                        // later rejects them.
                        if (atts == null || atts.Length < 1)
                            continue;
                        try
                        {
                            // Null marks the family as valid but not yet loaded;
                            // GetSupportedVersions fills it in on first use.
                            verDict[PF] = null;
                        }
                        catch
                        {
                            Loger.Debug("Cannot get supported versions for " + PF.ToString());
                        }
                    }
                }
            }
        }

        #endregion
    }

}
