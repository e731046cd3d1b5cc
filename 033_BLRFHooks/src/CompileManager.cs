/*
 * Defines the per-product compile hooks for byte order, checksum use, partition name and value
 * mapping, layouts, MVO entries, supported codeplug versions and PBA fixups around unpack and
 * compile. Most members are abstract; the virtual ones pass the PBA through or return fixed values
 * such as null, true, false or an empty list. Its only state is a RepositoryManager that
 * SetRepositoryManager stores, and GetValueChoiceMap asserts in debug builds that this was set
 * first. GetValueChoiceMap uses the pacType property to get a ConstManager from RFHandlerFactory,
 * loads that manager's assemblies and reads a named choices type by reflection into value/choice
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BL.RFHooks
{
    using BL.Core.Interface;
    using BL.Compile.Interface;
    using BL.Compile.Interface.DataContract;
    using BL.Constructor.Interface;
    using Pritatro.Common.Communication.Pba;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.Communication.CommonUtil;

    #region CompileManager

    public abstract class CompileManager : IRFHandler
    {
        /// <summary>
        /// Stays null until SetRepositoryManager runs. The setter does no null check, so passing
        /// null is accepted and would fail the debug assertion in GetValueChoiceMap.
        /// </summary>
        private RepositoryManager _repositoryManager = null;
        public void SetRepositoryManager(RepositoryManager repositoryManager)
        {
            _repositoryManager = repositoryManager;
        }

        public virtual string Name
        {
            get
            {
                return "CompileManager";
            }
        }

        public abstract bool IsBigEndian(ProductFamily productFamily);

        public abstract bool ChecksumValidation(ProductFamily productFamily);

        public abstract int GetPartitionValueByName(ProductFamily productFamily, string partName);

        public abstract int GetPartitionNameByValue(ProductFamily productFamily, int partValue);

        /// <summary>
        /// Chooses which ConstManager RFHandlerFactory returns in GetValueChoiceMap, and so which
        /// assemblies are searched for choice types.
        /// </summary>
        protected abstract PACType pacType
        {
            get;
        }

        protected abstract Dictionary<PartitionType, int> GetPartitionMap(ProductFamily productFamily);

        public abstract CPLayout_Standard GetCPLayoutStdByProductFamilty(ProductFamily productFamily);

        public virtual string GetMappedCPLayoutByProductFamily(ProductFamily productFamily)
        {
            // Uses the enum name as the layout key, so a family value named X maps to the string
            // "X" unless overridden.
            return productFamily.ToString();
        }

        public virtual List<string> GetEditableFieldList(ProductFamily productFamily)
        {
            // A new empty list on each call, so a caller may change it without affecting later
            // calls.
            return new List<string>();
        }

        public abstract string GetModelNumberFieldName(ProductFamily productFamily);

        public abstract MVOEntry BuildMVOEntryFromPBA(ProductFamily productFamily, PbaObject pba, ICallbackService service, DeviceInfo devInfo);

        /// <summary>
        /// build MVOEntry
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        public virtual MVOEntry BuildMVOEntryFromCPDocument(ICPDocument doc, ICallbackService service)
        {
            // Returns null by default, so callers must cope with no MVO entry when a derived class
            // doesn't build one from the document.
            return null;
        }

        public abstract void ProcessAppLicense(ProductFamily productFamily, MVOEntry mvoEntry);

        public virtual ICPWriter CreateCPWriter(ProductFamily productFamily, CPWriterContext context)
        {
            // No writer by default; a null here means the family supplies no ICPWriter.
            return null;
        }

        public abstract void PreUnpackFixupHandling(IBLDocument doc, ICallbackService service);

        public abstract bool IsSupportedCPVersionForDecompile(ProductFamily productFamily, string CPVersion, ICallbackService service);
        public abstract bool IsSupportedCPVersionForCompile(ProductFamily productFamily, string CPVersion, ICallbackService service);

        public virtual PbaObject PBAData_Fixup_BeforeUnpacking(ProductFamily productFamily, PbaObject pba, Dictionary<int, BlockParamData> dictBlkParam)
        {
            // Passes back the same PBA object and ignores dictBlkParam, so without an override no
            // fixup happens before unpacking.
            return pba;
        }

        public abstract bool IsSupportedLegacyCPVersionWoLayout(ProductFamily productFamily, string CPVersion, ICallbackService service);
        public virtual string GetSecurityPartitionVersion(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo, ICallbackService service)
        {
            // Reads the version straight from the PBA's codeplug data. A null pba or null
            // CodeplugData throws NullReferenceException.
            return pba.CodeplugData.CPVersion;
        }

        public virtual PbaObject PBAData_Fixup_AfterCompile(ProductFamily productFamily, string version, PbaObject pba)
        {
            // Pass-through like the fixup before unpacking: the PBA comes back unchanged.
            return pba;
        }

        public abstract string FormatCPVersionStrInPBA(ProductFamily productFamily, string ver);

        public abstract int GetDynamicSize(ProductFamily productFamily, string version, PbaObject pba);

        public virtual bool ContainIshIndicatorByPartition(ProductFamily productFamily, string partName)
        {
            // Answers true for every partition name unless overridden.
            return true;
        }

        public virtual bool NeedFilterCPLayoutByMVO(ProductFamily productFamily)
        {
            return false;
        }

        public virtual bool ValidateCodeplugBlockType(ProductFamily productFamily, List<int> blockTypeList, PbaObject pba, ICallbackService service)
        {
            // Returns false for any block type list unless a derived class overrides it.
            return false;
        }
        public virtual bool RequireSpecialHandlingOnCompileResult(ProductFamily productFamily)
        {
            // False by default, which leaves SpecialHandlingOnCompileResult below as an empty
            // hook.
            return false;
        }

        /// <summary>
        /// called on popcorn master workflow to do special handling on compile result
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="pba">to get codeplug data(cpversion, checksumlist, blocks etc), and you may want to set more information inside pba</param>
        /// <param name="compileResult">return the compile result</param>
        public virtual void SpecialHandlingOnCompileResult(ProductFamily productFamily, PbaObject pba, Dictionary<int, MemoryStream> compileResult)
        {
        }

        /// <summary>
        /// Prepended directly to the map name in GetValueChoiceMap with nothing in between, so it
        /// must end with whatever separator the full type name needs. For example, a prefix "A.B."
        /// and name "Lov" look up type "A.B.Lov".
        /// </summary>
        public abstract string ConstNamespacePrefix{get;}

        public virtual List<KeyValuePair<int, ValueChoiceInfo>> GetValueChoiceMap(string choicesMapName)
        {
            // Debug.Assert only runs in debug builds; in release builds a missing repository
            // manager is not reported here.
            System.Diagnostics.Debug.Assert(_repositoryManager != null);
            // GetAssemblies on ConstManager loads the const assembly file with Assembly.LoadFrom
            // on every call.
            List<System.Reflection.Assembly> assemblies = RFHandlerFactory.Instance().GetConstManager(this.pacType).GetAssemblies();
            System.Type DataType = null;
            foreach (var assembly in assemblies)
            {
                // GetType with false returns null instead of throwing, and the loop stops at the
                // first assembly that has the type, so an earlier assembly wins over a later one.
                DataType = assembly.GetType(ConstNamespacePrefix + choicesMapName, false);
                if (DataType != null)
                    break;
            }
            
            // No assembly holds the named type, so the lookup fails with a plain Exception naming
            // the map.
            if (DataType == null)
                throw new Exception("cannotfind choicesMapName: " + choicesMapName);

            List<KeyValuePair<int, ValueChoiceInfo>> listChoices = new List<KeyValuePair<int, ValueChoiceInfo>>();
            // Only public static fields are read, and every one must hold a KeyValuePair<string,
            // int?>. The unboxing casts below throw InvalidCastException for any field of another
            // type.
            var fields = DataType.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);

            foreach (var FieldInfo in fields)
            {
                ValueChoiceInfo rChoiceInfo = new ValueChoiceInfo();
                rChoiceInfo.Name = ((KeyValuePair<string, int?>)FieldInfo.GetValue(null)).Key;
                rChoiceInfo.Visibility = true; //default
                int? v = ((KeyValuePair<string, int?>)FieldInfo.GetValue(null)).Value;
                // A field with a null value is rejected here, while
                // ConstManager.GetLovDicFromAssembly maps null to -1.
                if (v == null)
                {
                    throw new Exception("invalid lov for " + choicesMapName);
                }
                // v is non-null here, so the conversion to int keeps its value. For example, a
                // field ("Off", 0) becomes key 0 with Name "Off". Duplicate values are not
                // checked, so two fields with the same number both appear.
                listChoices.Add(new KeyValuePair<int, ValueChoiceInfo>((int)Convert.ChangeType(v, typeof(int), System.Globalization.CultureInfo.InvariantCulture), rChoiceInfo)); // Enum Value should be 0 to int.MaxValue, seems int.MinValue cannot be Enum Value
            }

            return listChoices;
        }
    }

    #endregion //CompileManager

}
