/*
 * Builds lists of values from a const assembly by reflection. GetLovDicFromAssembly loads the
 * assembly at the given path and keeps only types whose simple name contains "Lov" and whose full
 * name contains ".RadioFeatures.Consts". From each such type it reads the public static
 * KeyValuePair<string, T?> fields into value/ChoiceDesc pairs, keyed by the type's simple name.
 * GetAssemblies loads ConstAssemblyFilePath for CompileManager.GetValueChoiceMap, which searches
 * it for choice types.
 */
using System;
using System.Collections.Generic;
using BL.Utility;
using BL.Constructor.Interface;
using BL.Core.Interface;
using System.Globalization;
using System.Reflection;

namespace BL.RFHooks
{
    #region ConstMgr
    public abstract class ConstManager : IRFHandler
    {
        /// <summary>
        /// A public static field, not a constant, so assigning it changes the Name reported by
        /// every ConstManager.
        /// </summary>
        public static string ConstMgrName = "ConstManager";

        public abstract Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> LoadLovDic<T>() where T : struct, IConvertible;
        protected abstract string ConstAssemblyFilePath { get; }

        public string Name
        {
            get
            {
                return ConstMgrName;
            }
        }

        protected Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> GetLovDicFromAssembly<T>(string constAssemblyPath) where T : struct, IConvertible
        {
            Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> LovDic = new Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>();

            Assembly ass = Assembly.LoadFrom(constAssemblyPath);
            Type[] tArray = ass.GetTypes();

            foreach (var t in tArray)
            {
                // Both tests are case-sensitive substring matches. A type named "FooLov" in a
                // namespace without ".RadioFeatures.Consts" is skipped.
                if (!t.Name.Contains("Lov") || !t.FullName.Contains(".RadioFeatures.Consts") )
                    continue;
                string LovName = t.Name;
                List<KeyValuePair<T, ChoiceDesc>> LovList = new List<KeyValuePair<T, ChoiceDesc>>();
                var fields = t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                foreach (var fieldInfo in fields)
                {
                    //handle custom attribute 
                    //1. OriginalReleaseVer
                    if (fieldInfo.FieldType.GenericTypeArguments.Length == 2 && fieldInfo.FieldType.GenericTypeArguments[1].FullName.Contains(typeof(T).Name))
                    {
                        ChoiceDesc rChoiceInfo = new ChoiceDesc();
                        rChoiceInfo.ValueChoiceInfo = new ValueChoiceInfo()
                        {
                            Name = ((KeyValuePair<string, T?>)fieldInfo.GetValue(null)).Key,
                            Visibility = true
                        };

                        // Stays empty when a field carries no OriginalReleaseVer attribute.
                        rChoiceInfo.OriginalReleaseVer = string.Empty;
                        Attribute custAttr = fieldInfo.GetCustomAttribute(typeof(OriginalReleaseVer));
                        if (custAttr != null)
                        {
                            rChoiceInfo.OriginalReleaseVer = (custAttr as OriginalReleaseVer).Version;
                        }

                        var v = ((KeyValuePair<string, T?>)fieldInfo.GetValue(null)).Value;
                        // A null value is stored as -1 converted to T, so for T = int the key is
                        // -1. For an unsigned T, Convert.ChangeType throws OverflowException on
                        // -1.
                        if (v == null)
                            LovList.Add(
                                new KeyValuePair<T, ChoiceDesc>(
                                (T)Convert.ChangeType(-1, typeof(T), CultureInfo.InvariantCulture), rChoiceInfo));
                        else
                            LovList.Add(
                                new KeyValuePair<T, ChoiceDesc>(
                                (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture), rChoiceInfo));
                    }
                }
                // Types with no matching fields are left out of the dictionary, not added with an
                // empty list.
                if (LovList.Count > 0)
                {
                    // The key is the simple type name, so two matching types with the same name in
                    // different namespaces make Add throw ArgumentException.
                    LovDic.Add(LovName, LovList); 
                }
            }
            return LovDic;
        }
        
        internal List<Assembly> GetAssemblies()
        {
            // Loads from the configured path on each call and wraps the result in a new
            // single-item list.
            var assembly = Assembly.LoadFrom(ConstAssemblyFilePath);
            return new List<Assembly>() { assembly };
        }
    }
    #endregion
}
