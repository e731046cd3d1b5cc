/*
 * Maps a set name and a field name to converter types, further keyed by product family and CP
 * version, and creates converter instances on request. Entries come from the converter map read in
 * the constructor, which LoadCallbackConfig loads, and from the converter attributes passed to
 * AddDelegateToCallbackMap; both paths go through AddFieldConverter. GetConverterType searches the
 * assemblies stored by GenerateCallbackMap, so GenerateCallbackMap must run before
 * LoadCallbackConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Callback
{
    internal class ConverterCallback : Callback<Dictionary<string, CallbackWithIdentifier<Type>>, BLValueConverterAttribute>
    {
        private ConverterMap _converterMap = null;
        /// <summary>
        /// Set only in GenerateCallbackMap and null until then, yet LoadCallbackConfig reads it
        /// through GetConverterType.
        /// </summary>
        private List<Assembly> cbAssemblies = null;

        internal ConverterCallback(ProductFamily productFamily)
        {
            _converterMap = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(productFamily).GetConverterMap();
        }

        // init the map with the .xml file instead of the scanning the attributes
        public override void LoadCallbackConfig(ProductFamily productFamily)
        {
            foreach (var item in this._converterMap.ConverterList)
            {
                foreach (var fld in item.FieldList)
                {

                    Type cb = GetConverterType(item.Name);
                    string strCPVersion = string.Empty;
                    // A null or empty version becomes string.Empty, so the identifier never
                    // carries a null CPVersion.
                    if (!string.IsNullOrEmpty(fld.Version))
                    {
                        strCPVersion = fld.Version;
                    }

                    AddFieldConverter(fld.SetName, fld.Name, new CallbackIdentifier { ProductFamily = fld.ProductFamily, CPVersion =  strCPVersion  }, cb);
                }
            }
        }

        /// <summary>
        /// Returns null when the set, the field or the identifier has no match; otherwise it builds
        /// a new converter on each call, because only the Type is stored.
        /// </summary>
        public IBLValueConverter GetConverter(string setName, string fieldName, CallbackIdentifier pf)
        {
            string nm = fieldName;
            CallbackWithIdentifier<Type> cbItem = null;
            if (CallbackMap.Keys.Contains(setName))
            {
                if (CallbackMap[setName].Keys.Contains(nm))
                {
                    cbItem = CallbackMap[setName][nm];
                }
            }

            if (cbItem == null)
            {
                return null;
            }

            // GetCallback returns the first stored identifier, in comparer order, that matches pf,
            // or null.
            Type convtType = cbItem.GetCallback(pf);
            if (convtType == null)
            {
                return null;
            }

            // The as-cast yields null if the registered type does not implement IBLValueConverter.
            IBLValueConverter cvtr = Activator.CreateInstance(convtType) as IBLValueConverter;

            return cvtr;
        }

        public override void GenerateCallbackMap(List<Assembly> assemblies)
        {
            cbAssemblies = assemblies;
            base.GenerateCallbackMap(assemblies);
        }

        private Type GetConverterType(string typeName)
        {
            // Assemblies are searched in list order and the first one that defines the name wins;
            // null comes back if none does.
            Type tp = null;
            foreach (var item in cbAssemblies)
            {
                tp = item.GetType(typeName);
                if (tp != null)
                {
                    return tp;
                }
            }
            return tp;
        }

        protected override void AddDelegateToCallbackMap(Type typeClass, BLValueConverterAttribute[] hostFieldAttributes)
        {
            BLValueConverterAttribute hsCvtAtb = null;
            string modelName, fieldName;
            foreach (var item in hostFieldAttributes)
            {
                hsCvtAtb = item;
                modelName = hsCvtAtb.AttachedSetName;
                fieldName = hsCvtAtb.AttachedFieldName;

                AddFieldConverter(modelName, fieldName, new CallbackIdentifier { ProductFamily = hsCvtAtb.ProductFamily, CPVersion = hsCvtAtb.Version }, typeClass);
            }
        }

        private void AddFieldConverter(string setName, string fieldName, CallbackIdentifier pfCPVersion, Type CvtClass)
        {
            // Inner dictionaries are created lazily, so a set or field appears only after its
            // first converter is added.
            if (!this.CallbackMap.Keys.Contains(setName))
            {
                Dictionary<string, CallbackWithIdentifier<Type>> fldDict = new Dictionary<string, CallbackWithIdentifier<Type>>();
                this.CallbackMap.Add(setName, fldDict);
            }

            if (!CallbackMap[setName].Keys.Contains(fieldName))
            {
                CallbackMap[setName][fieldName] = new CallbackWithIdentifier<Type>(fieldName);
            }

            // Throws if the identifier overlaps one already registered for this set and field,
            // whichever source added it.
            CallbackMap[setName][fieldName].AddCallback(pfCPVersion, CvtClass);
        }
    }
}
