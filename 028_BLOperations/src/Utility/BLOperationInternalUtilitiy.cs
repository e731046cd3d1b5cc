namespace BL.Operations.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using BL.Utility;
    using BL.RadioDataOperation;
    using BL.Constructor.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System.Globalization;
    using System.Linq;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.Common.Communication.Pba;
    using BL.Core.Service;
    using BL.Compile.Service;
    using BL.Constructor.Service;
    using BL.Core.Interface;
    using BL.Constructor.Interface.Object;
    using BL.Compile.Interface;
    using BL.RFHooks;
    
    /// <summary>
    /// Static facade over the loader, MVO handler, compile service and RF handler factories. Most
    /// members resolve a PACType from the product family or the document's product line and forward
    /// one call to the matching factory instance, so behavior per product line is decided by what
    /// those factories return.
    /// </summary>
    public class BLOperationInternalUtilitiy : BL.Operations.Interface.IBLOperationInternalUtilitiy
    {
        private static readonly object lockObj = new object();
        
        public static IBLDocument CreateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry)
        {
            PACType pacType = productFamily.Convert();
            //Get the set and radio information loader
            IBLDocument blDocument = BLLoaderFactory.Instance(pacType).GenerateDefaultConfiguration(productFamily, mvoEntry, false);
            
            return blDocument;
        }
        
        public static IBLDocument CreateDefStructureOfSet(string setName, PACType pacType)
        {
            IBLDocument doc = BLLoaderFactory.Instance(pacType).CreateDefStructureOfSet(setName, null);
            
            return doc;
        }
        
        public static IBLDocument GetBlankBusinessModel(ProductFamily productFamily)
        {
            return DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Construct, productFamily);
        }
        
        public static IBLDocument OpenBLDocument(PACType pacType, Configuration config, ProductFamily productFamily, DocMode docMode, MVOEntry mvo = null)
        {
            return BLLoaderFactory.Instance(pacType).OpenBLDocument(config, productFamily, docMode, mvo);
        }
        
        public static IBLDocument UpdateBLDocument(PACType pacType, IBLDocument doc, DBNode dbNode)
        {
            return BLLoaderFactory.Instance(pacType).UpdateBLDocument(doc, dbNode);
        }
        
        public static IBLDocument CreateStructureOfRadioAndConfiguration(ProductFamily productFamily, MVOEntry mvoEntry, bool isForCompile)
        {
            // Declared outside the try so the catch block can dispose a document that was created
            // before a later step threw.
            IBLDocument doc = null;
            try
            {
                EnStopwatch sw = new EnStopwatch();
                sw.Start();
                doc = CreateDefaultConfigurationStructure(productFamily, mvoEntry, isForCompile);
                sw.Stop();
                Console.WriteLine("[CreateDefaultConfigurationStructure] Takes" + sw.LastData);
                // This mutates doc in place; the return value is ignored, and result below is the
                // same instance as doc.
                AppendDefaultRadioStructure2Configuration(doc, mvoEntry);
                IBLDocument result = doc;

                // The GeneralSettings check below only logs and never fails the call, so a caller
                // still receives the document even when the logged conditions are found.
                IRecSet set = ((INodePath)doc.Root).GetRecSetOfTopLevel("GeneralSettings");
               
                StringBuilder sb = new StringBuilder();
                // Only the empty-children case is written to the log; a null set, null DefRecord
                // or null Children only fills the StringBuilder, which is then dropped without
                // being logged.
                if (set == null || ((set as IRecSetInternal).DefRecord) == null || ((set as IRecSetInternal).DefRecord).Children == null)
                {
                    sb.AppendLine("After CreateStructureOfRadioAndConfiguration, GeneralSettings structure incorrect.");
                } 
                else if(((set as IRecSetInternal).DefRecord).Children.Length == 0)
                {
					sb.AppendLine("After CreateStructureOfRadioAndConfiguration, GeneralSettings.DefRecord has no Children. ");
                    // The hash codes let separate log entries be tied to the same document and
                    // DefRecord instances.
                    sb.AppendFormat("Doc hash: '{0}'. DefRecord hash: '{1}'", doc.GetHashCode(), ((set as IRecSetInternal).DefRecord).GetHashCode());

                    string sbMemo = sb.ToString();
                    BL.Utility.LogManager.GetLogger("Exception_Logger").Error(sbMemo);
                }
                return result;
            }
            catch
            {
                // A partly built document is disposed before rethrowing, because the caller never
                // receives a reference to it and could not release it otherwise.
                if (doc != null)
                {
                    doc.Dispose();
                    doc = null;
                }
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        
        /// <summary>
        /// The function is only for test
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="mvoEntry">mvo information</param>
        /// <returns>IBLDocument</returns>
        public static IBLDocument TestApplyMVOForCompile(ProductFamily productFamily, MVOEntry mvoEntry)
        {
            PACType pacType = productFamily.Convert();
            // The default configuration is generated with a null MVO, so option data comes only
            // from the radio record appended next and from the ApplyMVO call after it.
            IBLDocument doc = BLLoaderFactory.Instance(pacType).GenerateDefaultConfiguration(productFamily, null, false);
            IBLDocument docWithRadio = AppendDefaultRadioRecord2Configuration(doc, mvoEntry);
            // TransferDataForCompileOnly is used here, while CreateDefaultFullDocument applies
            // with TransferData.
            IBLDocument appliedDoc = MVOHandlerFactory.Instance(pacType).ApplyMVO(docWithRadio, mvoEntry, ActionTypes.TransferDataForCompileOnly);
            // The document is put into construct state before it is returned, the same finishing
            // step used by CreateDefaultFullDocument.
            DocumentFactorySingleTon.Factory.BeginConstructDocument(appliedDoc);
            return appliedDoc;
        }
        
        /// <summary>
        /// Retrieve Sets list from datamanager
        /// </summary>
        /// <param name="pacType">Pac Type</param>
        /// <returns>List of Set</returns>
        public static List<string> RetreiveSetsList(PACType pacType)
        {
            return BLLoaderFactory.Instance(pacType).RetrieveSharedSetList(pacType);
        }
        
        /// <summary>
        /// Create the document structure, including Radio Info and Configuration
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="mvoEntry">MVO entry</param>
        /// <param name="isForCompile">AddOnlyForCompile or not</param>
        /// <returns>Created document</returns>
        public static IBLDocument CreateDefaultConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry, bool isForCompile)
        {
            PACType pacType = productFamily.Convert();
            IBLDocument doc = BLLoaderFactory.Instance(pacType).GenerateDefaultConfigurationStructure(productFamily, mvoEntry, isForCompile);
            return doc;
        }
        
         public static IBLDocument CreateMaxConfiguration(ProductFamily productFamily, MVOEntry mvoEntry)
         {
            PACType pacType = productFamily.Convert();
            // The true flag is the only difference from CreateDefaultConfiguration, which passes
            // false for the same argument.
            IBLDocument blDoc = BLLoaderFactory.Instance(pacType).GenerateDefaultConfiguration(productFamily, mvoEntry, true);
            return blDoc;
         }
        
        /// <summary>
        /// Apply the options to the configuration according to the user selection.
        /// </summary>
        /// <param name="doc">Configuration</param>
        /// <param name="mvoEntry">MVO Entry information selected.</param>
        /// <param name="actionType">ActionTypes</param>
        /// <returns>Configuration after applied.</returns>
        public static IBLDocument ApplyMVO(IBLDocument doc, MVOEntry mvoEntry, ActionTypes actionType = ActionTypes.TransferData)
        {
             // Compile-mode documents are rejected with a bare ArgumentException before any
             // factory work, so the document is not modified when this check fails.
             if (doc.DocMode == DocMode.Compile)
             {
                 throw new ArgumentException();
             }

             PACType pacType = doc.ProductLine.Convert();

             // The virtual radio info structure must be appended before the options are applied,
             // because ApplyMVO runs on the expanded document.
             BLLoaderFactory.Instance(pacType).AppendVirtualRadionInfoStructure(doc, mvoEntry);//Expand the configuration before apply.
             // The result can be a different instance from doc, so callers should use the returned
             // document.
             IBLDocument newDoc = MVOHandlerFactory.Instance(pacType).ApplyMVO(doc, mvoEntry, actionType);
             return newDoc;
        }

        public static List<string> GetPCIFields(IBLDocument doc, MVOEntry mvo)
        {
            PACType pacType = doc.ProductLine.Convert();
            return MVOHandlerFactory.Instance(pacType).GetPCIFields(doc, mvo);
        }

        public static List<KeyValuePair<string, bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion)
        {
            PACType pacType = doc.ProductLine.Convert();
            return MVOHandlerFactory.Instance(pacType).GetPCIFieldsByFirmware(doc, mvo, firmwareVersion);
        }

        /// <summary>
        /// Apply the options to the record set according to the user selection.
        /// </summary>
        /// <param name="pacType">PAC Type</param>
        /// <param name="recSet">Record Set</param>
        /// <param name="mvo">MVO information</param>
        /// <returns>New Record Set</returns>
        public static IRecSet ApplyMVORecSet(PACType pacType, IRecSet recSet, MVOEntry mvo)
        {
            IRecSet newRecSet = MVOHandlerFactory.Instance(pacType).ApplyMVORecSet(recSet, mvo, ActionTypes.TransferData);
            return newRecSet;
        }
        
        /// <summary>
        /// Get the Identifiers list of all product can be compiled. Such as PMTN for CP200/PH2000.
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="version">Version information</param>
        /// <param name="region">Region</param>
        /// <returns>List of Identifiers</returns>
        public static IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            PACType pacType = productFamily.Convert();
            return MVOHandlerFactory.Instance(pacType).GetProductIdentifierList(productFamily, version, region);
        }

        /// <summary>
        /// Retrieve the supported version list of the product family
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <returns>version list</returns>
        public static IList<BLVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            PACType pacType = productFamily.Convert();
            return MVOHandlerFactory.Instance(pacType).GetSupportedVersions(productFamily);
        }

        /// <summary>
        /// Get whether the model number is FREON
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="modelNumber">model number</param>
        /// <returns>is FREON or not</returns>
        public static bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            PACType pacType = productFamily.Convert();
            // Membership is tested against the named model group; the group name string is passed
            // through unchanged.
            return MVOHandlerFactory.Instance(pacType).CheckModelNumberInModelGroup(productFamily, modelNumber, "ae_FREON_FOR_Code");
        }

        /// <summary>
        /// Get the Model Number list of all product can be compiled. 
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="version">Version information</param>
        /// <param name="region">Region</param>
        /// <returns>List of model number</returns>
        public static IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region)
        {
            PACType pacType = productFamily.Convert();
            return MVOHandlerFactory.Instance(pacType).GetModelNumberList(productFamily, version, productIdentifier, region);
        }
        
        /// <summary>
        /// Get the options, which users can choose generally, for the product family, version, region and the product identifier
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="version">Version information</param>
        /// <param name="region">Region</param>
        /// <param name="modelNumber">product identifier, such as PMTN for CP200/PH2000 </param>
        /// <returns>The available Options</returns>
        public static List<HOption> GetAvailableOptions(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region)
        {
            PACType pacType = productFamily.Convert();
            // Only the four selection fields are set on the MVOEntry built here; every other
            // member keeps its default value.
            MVOEntry mvoEntry = new MVOEntry { Productfamily = productFamily, Version = version, ModelNumber = modelNumber, Region = region };
            return MVOHandlerFactory.Instance(pacType).GetAvailableOptions(mvoEntry);
        }

        public static Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode)
        {
             // The ASTRO handler is always used, whatever the model number or flash code (the
             // ASTRO 25 family is the ASTRO PAC's).
             return MVOHandlerFactory.Instance(PACType.ASTRO).GetOptionsFieldName(modelNumber, flashCode);
        }


        /// <summary>
        /// Get Available Features list int Migration Wizard
        /// </summary>
        /// <param name="mvoEntry">Product information</param>
        /// <returns></returns>
        public static List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry)
        {
            PACType pacType = mvoEntry.Productfamily.Convert();
            return MVOHandlerFactory.Instance(pacType).GetAvailableFeatureList(mvoEntry);
        }

        /// <summary>
        /// Get the first page's options, which users can choose generally, for the product family, version, region and the product identifier
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="version">Version information</param>
        /// <param name="region">Region</param>
        /// <param name="modelNumber">product identifier, such as PMTN for CP200/PH2000 </param>
        /// <param name="devInfo">device information</param>
        /// <returns>The available Options</returns>
        public static List<HOption> GetAvailableFeatureList(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region, DeviceInfo devInfo)
        {
            PACType pacType = productFamily.Convert();
            // This builds the same partial MVOEntry as GetAvailableOptions, and passes the device
            // information on as well.
            MVOEntry mvoEntry = new MVOEntry { Productfamily = productFamily, Version = version, ModelNumber = modelNumber, Region = region };

            return MVOHandlerFactory.Instance(pacType).GetAvailableFeatureList(mvoEntry, devInfo);
        }
                
        public static IDictionary<string, string> GetSetFullPath(PACType pacType)
        {
            return BLLoaderFactory.Instance(pacType).GetSetFullPath();
        }

        public static IList<ConsMethodInfo> RetrievePerSetDepMethodInfo(PACType pacType, string setName)
        {
            // This member and the three after it use the test loader instance rather than the
            // regular one.
            return BLLoaderFactory.LoaderForTestInstance(pacType).RetrievePerSetDepMethodInfo(setName);
        }

        public static IList<string> RetrieveSplitLogicData(PACType pacType, string setName)
        {
             return BLLoaderFactory.LoaderForTestInstance(pacType).RetrieveSplitLogicMethodInfo(setName);
        }

        public static ConsMethodInfo GetConsMethodInfo(string TestClass, string TestConstraint, PACType _PacType)
        {
            return BLLoaderFactory.LoaderForTestInstance(_PacType).GetConsMethodInfo(TestClass, TestConstraint);
        }

        public static IDictionary<string, IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>> GetConstraintMap(PACType _PACType)
        {
            return BLLoaderFactory.LoaderForTestInstance(_PACType).GetConstraintMap();
        }

        /// <summary>
        /// Get the error messages
        /// </summary>
        /// <returns>error message</returns>
        public static string RetreiveErrorMessages()
        {
            return MemoryErrorLog.Instance.RetrieveErrorMessage();
        }

        /// <summary>
        /// Compile the Configuration to PBA.
        /// </summary>
        /// <param name="doc">Configuration</param>
        /// <returns>Configuration after applied.</returns>
        public static PbaObject Compile(IBLDocument doc)
        {
            // The second argument is passed as null; the overload taking an ICPDocument passes the
            // original PBA and its device info instead.
            return CompileServiceSingleton.Instance.Compile(doc, null);
        }

        /// <summary>
        /// Decompile the Configuration to PBA.
        /// </summary>
        /// <param name="doc">Configuration</param>
        /// <returns>Configuration after applied.</returns>
        public static IBLDocument Decompile(IBLDocument doc, PbaObject pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo devInfo)
        {
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IBLDocument decompiledDoc = CompileServiceSingleton.Instance.Decompile(doc, pba, devInfo);
            if (!decompiledDoc.IsEditMode)
            {
                DocumentFactorySingleTon.Factory.BeginEditDocument(decompiledDoc);
            }
            return decompiledDoc;
        }

        /// <summary>
        /// Compile the PBA to XML.
        /// </summary>
        /// <param name="pba">pba object</param>
        public static string ConvertPBA2XML(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo)
        {
            return CompileServiceSingleton.Instance.ConvertPBA2XML(pba, productFamily, devInfo);
        }
                
        /// <summary>
        /// SpellCheck
        /// </summary>
        /// <param name="doc">document</param>
        /// <returns>Spell Check Result</returns>
        public static SpellCheckResult SpellCheck(IBLDocument doc)
        {
            return CompileServiceSingleton.Instance.SpellCheck(doc);
        }

        public static List<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInforList, ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo)
        {
            return CompileServiceSingleton.Instance.PopulateValidationFields(ValidationInforList, productFamily, Pba, devInfo);
        }

        public static List<DataBlockType> GetDataBlockTypeList(ProductFamily productFamily, BLVersion blVersion)
        {
            return CompileServiceSingleton.Instance.GetDataBlockTypeList(productFamily, blVersion);

        }
	
	    /// <summary>
	    /// This forwards directly to the compile service; the field name is passed as given.
	    /// </summary>
	    public static List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo)
        {
            return CompileServiceSingleton.Instance.ExtractFieldValueFromPBA(productFamily, pba, fieldName, devInfo);
        }

        public static MVOEntry GenerateMVOEntryFromPBA(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo)
        {
             return CompileServiceSingleton.Instance.GenerateMVOEntryFromPBA(pba, productFamily, devInfo);
        }

        /// <summary>
        /// Compile the ICPDocument to PBA object
        /// </summary>
        /// <param name="doc">ICPDocument object</param>
        /// <param name="original_Pba">the original imported pba object</param>
        /// <param name="original_DeviceInfo">device info of the original imported codeplug. For Remedy No.01323141</param>
        /// <returns>PbaObject</returns>
        public static PbaObject Compile(ICPDocument doc, PbaObject original_Pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo original_DeviceInfo)
        {
            // The original imported PBA and its device info are forwarded, so compilation can
            // refer to the codeplug that was imported.
            return CompileServiceSingleton.Instance.Compile(doc, original_Pba, original_DeviceInfo);
        }

        /// <summary>
        /// Decompile the Configuration to PBA.
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="pba">PBA object</param>
        /// <param name="devInfo">device information</param>
        /// <returns>Configuration after applied.</returns>

        public static ICPDocument Decompile(ProductFamily productFamily, PbaObject pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo devInfo)
        {
            return CompileServiceSingleton.Instance.Decompile(productFamily, pba, devInfo);
        }

        public static DBNode GetStructureHeader(PACType pacType, string setName)
        {
            return BLLoaderFactory.Instance(pacType).GetStructureHeader(setName);
        }

        /// <summary>
        /// Append the default radio structure for the configuration
        /// </summary>
        /// <param name="docOfConfig">IBLDocument</param>
        /// <returns>IBLDocument</returns>
        public static IBLDocument AppendDefaultRadioStructure2Configuration(IBLDocument docOfConfig, MVOEntry mvoEntry)
        {
            // Compile-mode documents are rejected here as in ApplyMVO, with no message and no
            // change to the document.
            if (docOfConfig.DocMode == DocMode.Compile)
            {
                throw new ArgumentException();
            }
            PACType pacType = docOfConfig.ProductLine.Convert();
            return BLLoaderFactory.Instance(pacType).AppendDefaultRadioStructure2Configuration(docOfConfig, mvoEntry);
        }

        /// <summary>
        /// Append the default radio records for the configuration
        /// </summary>
        /// <param name="docOfConfig">IBLDocument</param>
        /// <returns>IBLDocument</returns>
        public static IBLDocument AppendDefaultRadioRecord2Configuration(IBLDocument docOfConfig, MVOEntry mvoEntry)
        {
            // Compile-mode documents are rejected with a bare ArgumentException before any records
            // are appended.
            if (docOfConfig.DocMode == DocMode.Compile)
            {
                throw new ArgumentException();
            }
            PACType pacType = docOfConfig.ProductLine.Convert();
            // Records are appended in place, and the same document instance is returned below.
            BLLoaderFactory.Instance(pacType).AppendDefaultRadioRecord2Configuration(docOfConfig, mvoEntry);
            //Update version and timing field of default radio based on default options.
            RadioDataTransporter.CreateInstance(pacType).UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(docOfConfig);
            // Version and timing fields are updated after the records are appended, so they are
            // based on the records just created.
            return docOfConfig;
        }

        /// <summary>
        /// Get the minimum options for each radio record.
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="records"></param>
        /// <returns>the key is IRecord(the radio instance ), the value is MVOEntry. there is one entry in one IRecord</returns>
        public static Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(PACType pacType, IList<IRecord> records)
        {
            // A null or empty list returns an empty dictionary without resolving a handler, so a
            // caller can iterate over the result without a null check.
            if (records == null || records.Count == 0)
            {
                return new Dictionary<IRecord, OptionsCollection>();
            }
            return MVOHandlerFactory.Instance(pacType).EvalutationMinimumOptionPerRecord(records);
        }
        /// <summary>
        /// Get the messages for mismatched option. Revised for remedy defect No. 1318753.
        /// </summary>
        /// <param name="doc">Configuration</param>
        /// <param name="mismatchedOptionIds">List of mismatched option</param>
        /// <returns>the messages for text box. </returns>
        public static List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            // A null or empty list returns an empty list before the document is looked at, so a
            // compile-mode document does not throw in that case.
            if (mismatchedOptionIds == null || mismatchedOptionIds.Count == 0)
            {
                return new List<string>();
            }

            else
            {
                // The mode check is reached only when at least one mismatched option is passed.
                if (doc.DocMode == DocMode.Compile)
                {
                    throw new ArgumentException();
                }
                return MVOHandlerFactory.Instance(doc.ProductLine.Convert()).GetMessageForMismatchedOptions(doc, mismatchedOptionIds);
            }
        }

        /// <summary>
        /// Retrieve the mandatory sets list in database.
        /// </summary>
        /// <returns>the mandatory sets names. </returns>
        public static List<string> RetrieveMandantorySets(PACType pacType)
        {
             return BLLoaderFactory.Instance(pacType).RetrieveMandantorySets();
        }

        /// <summary>
        /// Retrieve mandatory fields.
        /// </summary>
        /// <param name="pacType"></param>
        /// <param name="records">records to identify the mandatory fields.</param>
        /// <returns>the mandatory fields list</returns>
        public static List<IField> RetrieveMandantoryFields(PACType pacType, List<IRecord> records)
        {
            return BLLoaderFactory.Instance(pacType).RetrieveMandantoryFields(records);
        }

        /// <summary>
        /// Retrieve the depend sets.
        /// </summary>
        /// <param name="curPac">current pac type.</param>
        /// <param name="setNameLst">to identify the depend sets</param>
        /// <returns>the depend sets until the referenced depend sets</returns>
        public static Dictionary<string, List<string>> RetrieveDependSets(PACType curPac, List<string> setNameLst)
        {
            // A null or empty input returns null here, not an empty dictionary, so callers must
            // check for null.
            if (setNameLst == null || setNameLst.Count == 0)
            {
                return null;
            }
            return BLLoaderFactory.Instance(curPac).RetrieveDependSets(setNameLst);
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="setName"></param>
        /// <returns>sring.empty when no type field, otherwise the name of type field</returns>
        public static string RetrieveTypeField(string setName, PACType curPac)
        {
            // A null or empty set name returns string.Empty without a loader lookup, the same
            // value the return documentation gives for a set with no type field.
            if (string.IsNullOrEmpty(setName))
            {
                return string.Empty;
            }
            return BLLoaderFactory.Instance(curPac).RetrieveTypeField(setName);
        }

        /// <summary>
        /// Get Types of Top-set In Set-mode
        /// </summary>
        /// <param name="setName">set name</param>
        /// <param name="pacType">PAC type</param>
        /// <param name="bNeedPrecheck">Bool to show whether or not prechecking of the structure is needed. </param>
        /// <returns>List of available types</returns>
        public static KeyValuePair<string, IList<string>> GetTypesOfTopSetInSetMode(string setName, PACType pacType, bool bNeedPrecheck = false)
        {
            // The structure is built from the top-level set that contains setName, so that setName
            // can then be found inside it.
            string topSetName = OperationFactory.Instance.GetTopSetName(pacType, setName);
            //Create a sub structure for RecSet in set mode. 
            using (IBLDocument doc = CreateDefStructureOfSet(topSetName, pacType))
            {
                List<string> lst = new List<string>() { setName };
                IRecSet recSet = null;

                using (FindSpecifiedRecSetsVisitor visitor = new FindSpecifiedRecSetsVisitor(lst))
                {
                    doc.Root.AcceptStructureOnly(visitor);
                    // The first match is taken without checking the count; if setName is not found
                    // in the structure, this index throws.
                    recSet = visitor.BLRecsets[0];
                }
                // The result is produced while the document is still alive, before the using block
                // disposes it.
                return recSet.GetAvailableWeakTypes(bNeedPrecheck);
            }
        }
        /// <summary>
        /// Find the IRecSet from the doc.
        /// </summary>
        /// <param name="doc">IBLDocument.</param>
        /// <param name="setNames">the needed set names to find the IRecSet.</param>
        /// <returns>IRecSet list.</returns>
        public static List<IRecSet> FindRecSetByName(IBLDocument doc, List<string> setNames)
        {
            using (FindSpecifiedRecSetsVisitor visitor = new FindSpecifiedRecSetsVisitor(setNames))
            {
                doc.Root.AcceptStructureOnly(visitor);
                // The list is read before the visitor is disposed; it is returned as the visitor
                // exposes it.
                return visitor.BLRecsets;
            }
        }

        /// <summary>
        /// Get the block name according to type given.
        /// </summary>
        /// <param name="productFamily">Product Information</param>
        /// <param name="pba">PBA file</param>
        /// <param name="BlockType">Block Type</param>
        /// <returns>Block Name</returns>
        public static string GetBlockNameByType(ProductFamily productFamily, PbaObject pba, int BlockType)
        {
            return CompileServiceSingleton.Instance.GetBlockNameByType(productFamily, pba, BlockType);
        }

        /// <summary>
        /// To Get SyncList to be used in PushConfig
        /// </summary>
        /// <param name="productFamily">Product information</param>
        /// <param name="pba">codeplug on device</param>
        /// <param name="blockName">block name</param>
        /// <returns>Block List for PushConfig Synchronization</returns>
        public static List<string> GetSynchronizationBlockList(ProductFamily productFamily, PbaObject pba, string blockName)
        {
            return CompileServiceSingleton.Instance.GetSynchronizationBlockList(productFamily, pba, blockName);
        }

        public static ICPFieldData GeneralGetFieldValueFromBlockData(byte[] block, string fieldName, ProductFamily productFamily, string CPLayoutVersion)
        {
            // The general form always reads from offset 0 of the block.
            int Blockoffset = 0;
            return CompileServiceSingleton.Instance.GetFieldValueFromBlockData(block, fieldName, Blockoffset, productFamily, CPLayoutVersion);
        }

        public static ICPFieldData GetFieldValueFromBlockData(byte[] block, string fieldName, int Blockoffset, ProductFamily productFamily, string CPLayoutVersion)
        {
            return CompileServiceSingleton.Instance.GetFieldValueFromBlockData(block, fieldName, Blockoffset, productFamily, CPLayoutVersion);
        }

        public static byte[] GetBlockDataFromFieldList(List<KeyValuePair<string, object>> FieldList, ProductFamily productFamily, string CPLayoutVersion)
        {
            return CompileServiceSingleton.Instance.GetBlockDataFromFieldList(FieldList, productFamily, CPLayoutVersion);
        }

        public static MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            return MVOHandlerFactory.Instance(doc.ProductLine.Convert()).GetMVOEntryFromBLDocument(doc);
        }

        public static UpdatedData FillMissedConfigurationRecords(Configuration config, ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType)
        {
            PACType pacType = productFamily.Convert();
            UpdatedData result = BLLoaderFactory.Instance(pacType).FillMissedConfigurationRecords(config, productFamily, mvo, actionType);
            return result;
        }

        public static object GetFieldCPValueFromBLDocument(IBLDocument Doc, string FieldPath)
        {
            return CompileServiceSingleton.Instance.GetFieldCPValueFromBLDocument(Doc, FieldPath);
        }

        public static List<string> GetFPSFieldsName(PACType pacType, MVOEntry mvoEntry, BLVersion codeplugVersion)
        {
            return MVOHandlerFactory.Instance(pacType).GetFPSFieldsName(mvoEntry, codeplugVersion);
        }

        public static List<HOption> GetFPSEnabledOptions(PACType pacType, MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            return MVOHandlerFactory.Instance(pacType).GetFPSEnabledOptions(mvoEntry, fpsFieldsValue);
        }

        public static DeviceInfo GenerateDeviceInfofromBLDocument(IBLDocument doc)
        {
            return RFHandlerFactory.Instance().GetCMDBLLLogicManager(doc.ProductLine.Convert()).GenerateDeviceInfofromBLDocument(doc);
        }

        public static bool RequirePBAUnpackProcess(ProductFamily productFamily)
        {
            return RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert()).RequireUnpackCodeplug(productFamily);
        }

        public static bool RequirePBAPackProcess(ProductFamily productFamily)
        {
            return RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert()).RequirePackCodeplug(productFamily);
        }

        public static void ProcessNotRequireUnpackCodeplug(ResultOfImportPBA result, PbaObject pba, ProductFamily productFamily, KeyValuePair<Radio, Codeplug>? EMRadioOnServer)
        {
             RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert()).ProcessNotRequireUnpackCodeplug(result, pba, productFamily, EMRadioOnServer);
        }

        public static IBLDocument CloneDocument(IBLDocument srcDoc)
        {
            return DocumentFactorySingleTon.Factory.CloneDocument(srcDoc);
        }


        /// <summary>
        /// Set the licenses to the host application
        /// </summary>
        /// <param name="appLicensesID">The ids of licenses of the host application</param>
        public static void SetApplicationLicenses(IList<string> appLicensesID)
        {
            HostApplicationHandlerSingleton.SetApplicationLicenses(appLicensesID);
        }

        public static List<KeyValuePair<int, KeyValuePair<int, int>>> GetDynamicBlockSizeList(ProductFamily productFamily, string version)
        {
            return CompileServiceSingleton.Instance.GetDynamicBlockSizeList(productFamily, version);
        }

        public static MTFData GetFieldDescByMVO(IField field, MVOEntry mvoEntry)
        {
            PACType pacType = mvoEntry.Productfamily.Convert();
            Dictionary<string, string> refValue = new Dictionary<string, string>();
            // A single entry maps the record set name to the field name, so the handler is asked
            // about one field only.
            refValue.Add(field.RecSet.Name, field.Name);
            // The lookup key is "RecSet.Field", for example "GeneralSettings.Name".
            // InvariantCulture keeps the formatting the same whatever the current culture.
            string key = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", field.RecSet.Name, field.Name);
            IDictionary<string, MTFData> result = MVOHandlerFactory.Instance(pacType).GetMTFData(refValue, mvoEntry);
            // The indexer throws KeyNotFoundException if the handler returns no entry for the key.
            return result[key];
        }

        public static IBLDocument CreateDefaultFullDocument(ProductFamily productFamily, MVOEntry mvoEntry, bool forTest = false)
        {
            PACType pacType = productFamily.Convert();
            // The structure is generated with false passed for the compile-only flag, so the
            // document is not limited to compile use.
            IBLDocument doc = BLLoaderFactory.Instance(pacType).GenerateDefaultConfigurationStructure(productFamily, mvoEntry, false);
            // *******Fill the default radio record for the configuration***********
            IBLDocument docWithRadio = AppendDefaultRadioRecord2Configuration(doc, mvoEntry);
            //Update the mvo entry
            MVOEntry newMvoEntry = MVOHandlerFactory.Instance(productFamily.Convert()).GetMVOEntryFromBLDocument(docWithRadio);
            
            string memo;
            // A mismatch between the input MVO and the generated one is only logged, and never
            // when forTest is set; generation goes on with the generated MVO either way.
            if (!forTest && IsDifferent(mvoEntry, newMvoEntry))
            {
                memo = "Generated configuration's MVO is different with the input MVO";
                LogManager.GetLogger("Constructor_Logger").Error(memo);
            }            

            // The options are applied with the MVO taken from the document, so the applied options
            // match the radio record that was appended.
            IBLDocument appliedDoc = MVOHandlerFactory.Instance(pacType).ApplyMVO(docWithRadio, newMvoEntry, ActionTypes.TransferData);
            // The document is put into construct state before it is returned, as in
            // TestApplyMVOForCompile.
            DocumentFactorySingleTon.Factory.BeginConstructDocument(appliedDoc);
            return appliedDoc;
        }

        private static bool IsDifferent(MVOEntry mvoEntry, MVOEntry newMVOEntry)
        {
            // Equality is decided entirely by MVOEntry.IsEqual.
            return !MVOEntry.IsEqual(mvoEntry, newMVOEntry);
        }
    
        List<string> BL.Operations.Interface.IBLOperationInternalUtilitiy.GetFPSFieldsName(PACType pacType, MVOEntry mvoEntry, BLVersion Version)
        {
            return GetFPSFieldsName(pacType, mvoEntry, Version);
        }

        List<KeyValuePair<string, bool>> BL.Operations.Interface.IBLOperationInternalUtilitiy.GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion)
        {
            return GetPCIFieldsByFirmware(doc, mvo, firmwareVersion);
        }
    }
}
