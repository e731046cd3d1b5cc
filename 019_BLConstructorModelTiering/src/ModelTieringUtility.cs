/*
 * Loads a product-specific model-tiering library by reflection and uses it to build IModelTiering
 * objects and MVO entries and to run alias checks. Each PACType maps to a DLL beside the executing
 * assembly; its assembly and type are loaded once and then kept in static dictionaries guarded by
 * one lock. It also picks the records that lie past a fixed-type-per-index table's maximum and
 * finds the supported versions for a product family.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Utility;
using System.IO;
using System.Globalization;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.ModelTiering.Engine;
using BL.Constructor.ModelTiering;

namespace BL.Constructor.ModelTiering
{
    public class ModelTieringUtility
    {
        
        static Dictionary<PACType, Dictionary<string, string>> optionsMap = new Dictionary<PACType, Dictionary<string, string>>();
        /// <summary>
        /// One lock guards both caches, so concurrent first calls for a PACType load it once and
        /// never hit a duplicate-key error in Dictionary.Add.
        /// </summary>
        static object lockObj = new object();
        private static Dictionary<PACType, Type> ModelTieringClass = new Dictionary<PACType, Type>();
        private static Dictionary<PACType, Assembly> ModelTieringAssembly = new Dictionary<PACType, Assembly>();
        
        /// <summary>
        /// The loaded type needs a public constructor taking (IBLDocument, MVOEntry, ActionTypes)
        /// in that order; a type that does not implement IModelTiering yields null through the as
        /// cast.
        /// </summary>
        public static IModelTiering CreateInstance(PACType curPac, IBLDocument doc, MVOEntry mvo, ActionTypes Action)
        {
            try
            {
                Type t = GetModelTieringClass(curPac);
                return Activator.CreateInstance(t, new object[] { doc, mvo, Action }) as IModelTiering;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the loaded type's public static CreateEntry with family, version, region and model
        /// number, then applies the flash size to the returned entry.
        /// </summary>
        public static MVOEntry CreateEntry(ProductFamily productFamily,BLVersion version,RegionName region,string modelNumber,string flashSize)
        {
            Type t = GetModelTieringClass(productFamily.Convert());
            MVOEntry entry = t.InvokeMember("CreateEntry", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static,
                null, null, new object[] { productFamily, version, region, modelNumber }, CultureInfo.InvariantCulture) as MVOEntry;
            entry.SetFlashSize(flashSize);
            return entry;
        }

        public static bool CheckModelNumberInModelGroup(ProductFamily productFamily, string modelNumber, string aliasName)
        {
            Type t = GetModelTieringClass(productFamily.Convert());
            return (bool)t.InvokeMember("CheckModelNumberInAliasMap", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static,
                null, null, new object[] { productFamily, modelNumber, aliasName }, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// On the first request for a PAC, loads the library and keeps the type found by name;
        /// later calls return that Type. If no such type exists, null is cached and returned every
        /// time.
        /// </summary>
        private static Type GetModelTieringClass(PACType pac)
        {
            lock (lockObj)
            {
                if (!ModelTieringClass.ContainsKey(pac))
                {
                    string currentFolder = Path.Combine(Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath));
                    string filePath = Path.Combine(currentFolder, string.Format(CultureInfo.InvariantCulture, @"{0}.ModelTiering.Special.dll", pac));
                    Assembly objLibrary = Assembly.LoadFrom(filePath);
                    // For a PACType named X, the file is X.ModelTiering.Special.dll and the type
                    // is X.ModelTiering.Special.ModelTiering.
                    ModelTieringClass.Add(pac, objLibrary.GetType(string.Format(CultureInfo.InvariantCulture, @"{0}.ModelTiering.Special.ModelTiering", pac)));
                }

                return ModelTieringClass[pac];
            }
        }

        public static Assembly GetModelTieringAssembly(PACType pac)
        {
            lock (lockObj)
            {
                if (!ModelTieringAssembly.ContainsKey(pac))
                {
                    string currentFolder = Path.Combine(Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath));
                    string filePath = Path.Combine(currentFolder, string.Format(CultureInfo.InvariantCulture, @"{0}.ModelTiering.Special.dll", pac));
                    Assembly objLibrary = Assembly.LoadFrom(filePath);
                    ModelTieringAssembly.Add(pac, objLibrary);
                }

                return ModelTieringAssembly[pac];
            }
        }
        
        /// <summary>
        /// Returns the records whose RecNum is at least MaxNum; with MaxNum 4, records numbered 4
        /// and 5 are returned and 3 is not. Other sets, and empty ones, get a new empty list.
        /// </summary>
        public static List<IRecord> GetPerIndexTieredOutRecords(IRecSet recset)
        {
            if (!recset.IsPerFixedTypeTable || recset.TotalNum == 0)
            {
                return new List<IRecord>();
            }

            List<IRecord> noNeedPackRecords = new List<IRecord>();
            foreach (IRecord record in recset)
            {
                if (record.RecNum >= recset.MaxNum)
                {
                    noNeedPackRecords.Add(record);
                }
            }

            return noNeedPackRecords;
        }

        /// <summary>
        /// Matches the family against RadioFamily.name and returns only the first match's
        /// versions, or an empty list if none matches.
        /// </summary>
        public static List<SupportVersion> FindSupportedVerByProductFamily(SupportedVersions supprotedVersions, ProductFamily productFamily)
        {
            List<SupportVersion> supportVersions = new List<SupportVersion>();
            foreach (RadioFamily rFamily in supprotedVersions.RadioFamily)
            {
                // A family has several names (ASTRO, ASTRO25), so the names are compared as the
                // family they stand for.
                ProductFamily family;
                // Enum.TryParse here is case-sensitive, so a name that differs from the enum
                // member only in case does not match.
                if (Enum.TryParse(rFamily.name, out family) && family == productFamily)
                {
                    supportVersions.AddRange(rFamily.Version);
                    break;
                }
            }
            return supportVersions;
        }
    }
}
