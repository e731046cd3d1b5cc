/*
 * Builds and adjusts BL documents for a single PAC type, fixed at construction. It opens stored
 * configurations into documents, generates default and per-set structures, adds radio and virtual
 * radio info sets, and fills records that an MVO requires but a document lacks. It also answers
 * structure and attribute queries through StructureCache and BLAttrService. Every method shares
 * the PAC type, the loader utility and the MVO handler created in the constructor, and several
 * public methods are composed from the others (for example, adding a radio record first ensures
 * the radio structure). Most public methods time their work with a PerformanceTracer, pass
 * CommonException through unchanged and wrap any other exception in a CommonException carrying a
 * method-specific error code.
 */
namespace BL.Constructor.Service
{
    using BL.Constructor.Attribute;
    using BL.Constructor.Interface;
    using BL.Constructor.Interface.Object;
    using BL.Constructor.ModelTiering;
    using BL.Core.Interface;
    using BL.Core.Service;
    using BL.Utility;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.CommonContract;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class BLLoader : IBLLoader
    {
        /// <summary>
        /// PAC type that every structure lookup, utility and handler in this loader is bound to.
        /// </summary>
        private PACType curPac;

        /// <summary>
        /// Helper that creates, updates and extends documents for curPac; the methods below
        /// delegate most document building to it.
        /// </summary>
        private BLLoaderUtility blLoadUtility;

        /// <summary>
        /// MVO handler for curPac, used to apply MVO data, FPS defaults and minimum-option checks
        /// to documents and records.
        /// </summary>
        private IMVOHanlder mvoHandlerInstance;

        /// <summary>
        /// Attribute service for curPac; it is the source of the mandatory, depend, mutex and
        /// type-field maps.
        /// </summary>
        private BLAttrService attrService;

        /// <summary>
        /// All collaborators are obtained for the same pacType, so a loader never mixes data from
        /// two PAC types.
        /// </summary>
        public BLLoader(PACType pacType)
        {
            this.curPac = pacType;
            this.blLoadUtility = new BLLoaderUtility(pacType);
            this.mvoHandlerInstance = MVOHandlerFactory.Instance(pacType);
            this.attrService = BLAttrService.Instance(pacType);
        }

        /// <summary>
        /// Generates a default configuration structure for each product family of the PAC, with no
        /// MVO and isForCompile false. The returned documents are discarded, so the calls are made
        /// only for their effects inside CreateConfigurationStructure.
        /// </summary>
        public void Init()
        {
            foreach (ProductFamily p in this.curPac.GetProductFamilies())
            {
                this.GenerateDefaultConfigurationStructure(p, null, false);
            }
        }

        /// <summary>
        /// Opens a stored configuration as a document. MVO steps run only when mvo is non-null, and
        /// a special-set MVO built from the configuration itself is applied only in VIEW mode
        /// without an MVO. The tracer is stopped only on the success path.
        /// </summary>
        public IBLDocument OpenBLDocument(Configuration config, ProductFamily productFamily, DocMode docMode, MVOEntry mvo)
        {
            PerformanceTracer pt = new PerformanceTracer("OpenBLDocument");
            pt.StartWatch();

            try
            {
                // In EDIT mode the requested family flags are intersected with the PAC's families.
                // For example, a request for two families of which the PAC supports one narrows to
                // that one, and a request with no supported family becomes the empty value.
                if (docMode == DocMode.EDIT)
                {
                    productFamily &= this.curPac.GetProductFamiliesEnum();
                }

                DBNode node = config.DBNode;

                IBLDocument doc = this.blLoadUtility.CreateDocument(node, docMode, productFamily, mvo);
                // Must be set before SetDocumentOriginalOptionsAndModel, which reads
                // OriginalConfigurationVersion.
                doc.OriginalConfigurationVersion = node.OriginalVersion;         
                this.SetDocumentOriginalOptionsAndModel(doc, config);

                if (mvo != null)
                {
                    doc.SetOriginalVersion(this.curPac);
                    /*
                     * In Read mode, Fake record can't be created. So we need to set default FPS value on existing record.
                     */
                    this.mvoHandlerInstance.SetPossibleFPSDefaultValue(doc, mvo);
                }

                // Check minimum option availablity after item apply MVO
                List<IRecord> topRecords = null;
                // The visitor gathers every top-level record of the document; these are the
                // records whose minimum options are evaluated next.
                using (FindAllTopRecordsVisitor visitor = new FindAllTopRecordsVisitor())
                {
                    doc.Root.Accept(visitor);
                    topRecords = visitor.AllTopRecords;
                }

                Dictionary<IRecord, OptionsCollection> itemMinimumOptionDictionary = this.mvoHandlerInstance.EvalutationMinimumOptionPerRecord(topRecords);
                // A null result means nothing was evaluated; otherwise each listed record stores
                // its own minimum option set, and records not in the dictionary are left
                // untouched.
                if (itemMinimumOptionDictionary != null)
                {
                    foreach (IRecord item in itemMinimumOptionDictionary.Keys)
                    {
                        item.OrignalMinimumOption = itemMinimumOptionDictionary[item];
                    }
                }

                // VIEW without an MVO: the configuration is converted into an MVOEntry so the
                // original special-set values can still be applied.
                if (docMode == DocMode.VIEW && mvo == null)
                {
                    MVOEntry specialMvo = config.ToMVOEntry();
                    this.mvoHandlerInstance.ApplyOriginalMVOForSepcialSet(doc, specialMvo);
                }

                pt.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                // CommonException from any inner call keeps its original error code; only other
                // exception types are wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.OpenBLDocument_MethodError, ex);
            }
        }

        /// <summary>
        /// Reads the document's mode and OriginalConfigurationVersion, so it must run after that
        /// version is assigned. The options are read only in VIEW mode and only from a non-empty
        /// compressed XML string.
        /// </summary>
        private void SetDocumentOriginalOptionsAndModel(IBLDocument doc, Configuration config)
        {
            MVOEntry mvoEntry = new MVOEntry();

            if (doc.DocMode == DocMode.VIEW && !string.IsNullOrEmpty(config.Original_OptionsWithPCI))
            {
                List<HOption> hOptionListWithPci = Serializer.Deserialize_FromXMLZipString(config.Original_OptionsWithPCI, typeof(List<HOption>)) as List<HOption>;
                mvoEntry.Options = hOptionListWithPci;
            }

            if (doc.DocMode == DocMode.VIEW && config is APXConfiguration)
            {
                mvoEntry.ModelNumber = (config as APXConfiguration).OriginalModelNumber;
            }

            mvoEntry.Version = new BLVersion(doc.OriginalConfigurationVersion);       
        }

        /// <summary>
        /// Reports which records filling added. It takes the record UUIDs before and after filling
        /// and returns the difference.
        /// </summary>
        public UpdatedData FillMissedConfigurationRecords(IBLDocument doc, MVOEntry mvo, ActionTypes actionType)
        {
            PerformanceTracer pt = new PerformanceTracer("FillMissedConfigurationRecords(IBLDocument doc, ActionTypes actionType)");
            pt.StartWatch();

            try
            {
                List<string> originalRecordUuids = new List<string>();
                using (GetDocuemntRecordUuidsVisitor visitor = new GetDocuemntRecordUuidsVisitor())
                {
                    doc.Root.Accept(visitor);
                    originalRecordUuids = visitor.RecordsUuids;
                }

                // The MVO handler adds the missing records. A default record for the global set is
                // created next, and reference field values are then applied across the filled
                // document, so new records receive them too.
                IBLDocument fullDoc = this.mvoHandlerInstance.FillMissedRecordsByMVO(doc, mvo, actionType);
                new GlobalSetUtility(this.curPac).CreateGlobalSetDefaultRecord(fullDoc, mvo);
                using (ApplyRefFieldValueVisitor visitor = new ApplyRefFieldValueVisitor())
                {
                    fullDoc.Root.Accept(visitor);
                }

                List<string> fullRecordUuids = new List<string>();
                using (GetDocuemntRecordUuidsVisitor visitor = new GetDocuemntRecordUuidsVisitor())
                {
                    fullDoc.Root.Accept(visitor);
                    fullRecordUuids = visitor.RecordsUuids;
                }

                UpdatedData result = new UpdatedData();
                result.UpdatedDoc = fullDoc;
                // Set difference of UUIDs, with duplicates removed. For example, an original {a,
                // b} and a full {a, b, c, d} give {c, d}; UUIDs found only in the original are not
                // reported.
                result.MissedRecordUuids = fullRecordUuids.Except(originalRecordUuids).ToList();

                pt.StopWatch();

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.FillMissedConfigurationRecords_MethodError, ex);
            }
        }

        /// <summary>
        /// Overload that starts from a stored configuration. It always opens it in VIEW mode with
        /// the MVO, applies that MVO with the Compile action, and then delegates to the document
        /// overload. actionType is used only by the filling step.
        /// </summary>
        public UpdatedData FillMissedConfigurationRecords(Configuration config, ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType)
        {
            PerformanceTracer pt = new PerformanceTracer("FillMissedConfigurationRecords(DBNode node, ProductFamily productFamily, MVOEntry mvo)");
            pt.StartWatch();
            try
            {
                IBLDocument doc = this.OpenBLDocument(config, productFamily, DocMode.VIEW, mvo);
                doc = this.mvoHandlerInstance.ApplyMVO(doc, mvo, ActionTypes.Compile);

                UpdatedData result = this.FillMissedConfigurationRecords(doc, mvo, actionType);

                pt.StopWatch();

                return result;
            }
            catch (CommonException)
            {
                // CommonException thrown inside OpenBLDocument or the other overload arrives here
                // already wrapped and is rethrown as is.
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.FillMissedConfigurationRecords_MethodError, ex);
            }
        }

        /// <summary>
        /// Locates the set named by dbNode in the document and lets the utility update it from
        /// dbNode.
        /// </summary>
        public IBLDocument UpdateBLDocument(IBLDocument doc, DBNode dbNode)
        {
            PerformanceTracer pt = new PerformanceTracer("UpdateBLDocument");
            pt.StartWatch();

            try
            {
                // VIEW documents keep their sets under the first Configs node, so the cached full
                // path needs that prefix. For example, a cached path "X/Y" becomes
                // "/Configs[0]/X/Y" in VIEW mode and stays "X/Y" otherwise.
                string preffix = doc.DocMode == DocMode.VIEW ? "/Configs[0]/" : string.Empty;
                // A set name missing from the path map throws KeyNotFoundException from the
                // indexer, which the catch below wraps.
                string targetXPath = preffix + StructureCache.GetSetFullPath(this.curPac)[dbNode.Name];
                IBLDocument result = this.blLoadUtility.UpdateDocument(doc, dbNode, targetXPath);

                pt.StopWatch();

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.UpdateBLDocument_MethodError, ex);
            }
        }

        /// <summary>
        /// Thin traced wrapper over the utility's CreateConfiguration. isAddToMax is passed through
        /// unchanged.
        /// </summary>
        public IBLDocument GenerateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry, bool isAddToMax)
        {
            PerformanceTracer pt = new PerformanceTracer("GenerateDefaultConfiguration");
            pt.StartWatch();

            try
            {
                IBLDocument result = this.blLoadUtility.CreateConfiguration(productFamily, mvoEntry, isAddToMax);

                pt.StopWatch();

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GenerateDefaultConfiguration_MethodError, ex);
            }
        }

        /// <summary>
        /// Builds an EDIT document that holds only the default structure of one top-level set, plus
        /// the sets it depends on and the global set structure.
        /// </summary>
        public IBLDocument CreateDefStructureOfSet(string setName, MVOEntry mvoEntry = null)
        {
            PerformanceTracer pt = new PerformanceTracer("CreateDefStructureOfSet");
            pt.StartWatch();

            try
            {
                DBNode setNode = StructureCache.GetStructureWithChildNode(setName, this.curPac);
                // The set's own family flags are narrowed to those the PAC supports, and the
                // result picks the document's product family.
                ProductFamily productFamily = (ProductFamily)setNode.ProductFamily & this.curPac.GetProductFamiliesEnum();

                IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.EDIT, productFamily);
                // The visitor walks the cached set node, including its children, and builds the
                // matching default structure under the new document's root.
                using (CreateBLDefStructVisitor generator = new CreateBLDefStructVisitor(this.curPac))
                {
                    setNode.Accept(generator, doc.Root);
                }

                // Without an MVO, a minimal entry carrying only the product family is used, so the
                // depend-set step and the MVO step below always receive an entry.
                if (mvoEntry == null)
                {
                    mvoEntry = new MVOEntry()
                    {
                        Productfamily = productFamily,
                    };
                }

                // In "Edit structure view", we need add radio set and global set a default record.
                new BLLoaderUtility(this.curPac).AppendDependSets(setName, doc, mvoEntry, ActionTypes.EditStructure);
                new GlobalSetUtility(curPac).AppendGlobalSetDefStructure(doc);

                // VPP file need this set always show.
                if (productFamily != ProductFamily.VPP)
                {
                    // The cast assumes the set was created at top level by the visitor above.
                    IRecSetInternal currentSet = doc.Root.GetRecSetOfTopLevel(setName) as IRecSetInternal;
                    this.mvoHandlerInstance.ApplyDefStructureMVO(currentSet.DefRecord, mvoEntry, ActionTypes.EditStructure);
                }

                pt.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.CreateDefStructureOfSet_MethodError, ex);
            }
        }

        /// <summary>
        /// Clears both virtual radio sets, then rebuilds whichever of them the MVO supports.
        /// Repeated calls therefore replace earlier virtual records rather than add to them.
        /// </summary>
        public void AppendVirtualRadionInfoStructure(IBLDocument doc, MVOEntry mvoEntry)
        {
            PerformanceTracer pt = new PerformanceTracer("AppendVirtualRadionInfoStructure");
            pt.StartWatch();

            try
            {
                RemoveVirtualModelOptionSet(doc);

                // A null MVO leaves the virtual sets emptied and adds nothing.
                if (mvoEntry == null)
                {
                    return;
                }

                // The options set is built when the MVO carries an options list, even an empty
                // one, or when it is an ASTROMVOEntry with a non-empty FlashCode.
                if (mvoEntry.Options != null || (mvoEntry is ASTROMVOEntry && !string.IsNullOrEmpty(((ASTROMVOEntry)mvoEntry).FlashCode)))
                {
                    this.blLoadUtility.AppendVirtualSetStructureWithMVO(doc, "VirtualRadioOptions", mvoEntry);
                }

                // Independent of the options check, so one MVO can produce both virtual sets.
                if (!string.IsNullOrEmpty(mvoEntry.ModelNumber))
                {
                    this.blLoadUtility.AppendVirtualSetStructureWithMVO(doc, "VirtualRadioModel", mvoEntry);
                }

                pt.StopWatch();
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.AppendVirtualRadionInfoStructure_MethodError, ex);
            }
        }

        /// <summary>
        /// Deletes every record of the two virtual sets and tolerates a document that lacks either
        /// set.
        /// </summary>
        private static void RemoveVirtualModelOptionSet(IBLDocument doc)
        {
            // EDIT documents are put into construction through the factory before their records
            // are deleted; other modes delete directly.
            if (doc.IsEditMode)
            {
                DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            }

            // Remove all record of virtual set.
            IRecSet virtualRadioOptionSet = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            if (virtualRadioOptionSet != null)
            {
                virtualRadioOptionSet.DelAllRecords();
            }

            IRecSet virtualRadioModelSet = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel");
            if (virtualRadioModelSet != null)
            {
                virtualRadioModelSet.DelAllRecords();
            }
        }

        /// <summary>
        /// Creates a new VIEW document of the MVO's product family and fills it with the radio set
        /// and the virtual option and model sets. mvoEntry must not be null; a
        /// NullReferenceException here is wrapped below.
        /// </summary>
        public IBLDocument GenerateRadioSetAndVirtualOptionModel(MVOEntry mvoEntry)
        {
            PerformanceTracer pt = new PerformanceTracer("GenerateRadioSetAndVirtualOptionModel");
            pt.StartWatch();

            try
            {
                IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.VIEW, mvoEntry.Productfamily);
                DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                // Init must come before Create, because it supplies the PAC, the target document
                // and the MVO that Create works on.
                using (RadioSetAndVirtualRadioOptionSetCreator radioSetCreator = new RadioSetAndVirtualRadioOptionSetCreator())
                {
                    radioSetCreator.Init(this.curPac, doc, mvoEntry);
                    radioSetCreator.Create();
                }

                pt.StopWatch();
                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GenerateDefaultConfigurationStructure_MethodError, ex);
            }
        }

        /// <summary>
        /// Variant of OpenBLDocument that builds a full document from the stored node and the
        /// radio's MVO. It always sets the original version and FPS defaults and always evaluates
        /// minimum options. It applies no EDIT family narrowing and no VIEW special-set step.
        /// </summary>
        public IBLDocument OpenConfiguraitonFromRadio(Configuration config, MVOEntry mvoEntry)
        {
            PerformanceTracer pt = new PerformanceTracer("OpenConfiguraitonFromRadio");
            pt.StartWatch();

            try
            {
                DBNode node = config.DBNode;

                IBLDocument doc = this.blLoadUtility.CreateFullDocument(node, mvoEntry);
                doc.OriginalConfigurationVersion = node.OriginalVersion;
                this.SetDocumentOriginalOptionsAndModel(doc, config);
                doc.SetOriginalVersion(this.curPac);
                // FPS defaults are set before the minimum-option evaluation, so that evaluation
                // sees them.
                this.mvoHandlerInstance.SetPossibleFPSDefaultValue(doc, mvoEntry);

                // Check minimum option availablity after item apply MVO
                List<IRecord> topRecords = null;
                using (FindAllTopRecordsVisitor visitor = new FindAllTopRecordsVisitor())
                {
                    doc.Root.Accept(visitor);
                    topRecords = visitor.AllTopRecords;
                }

                // Same per-record minimum-option assignment as in OpenBLDocument; a null
                // dictionary leaves every record unchanged.
                Dictionary<IRecord, OptionsCollection> itemMinimumOptionDictionary = this.mvoHandlerInstance.EvalutationMinimumOptionPerRecord(topRecords);
                if (itemMinimumOptionDictionary != null)
                {
                    foreach (IRecord item in itemMinimumOptionDictionary.Keys)
                    {
                        item.OrignalMinimumOption = itemMinimumOptionDictionary[item];
                    }
                }
                pt.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.OpenBLDocument_MethodError, ex);
            }
        }

        /// <summary>
        /// Ensures the document has a radio set structure. It returns configDoc itself in every
        /// path, so callers can use either reference.
        /// </summary>
        public IBLDocument AppendDefaultRadioStructure2Configuration(IBLDocument configDoc, MVOEntry mvoEntry)
        {
            PerformanceTracer pt = new PerformanceTracer("AppendDefaultRadioStructure2Configuration(IBLDocument configDoc, MVOEntry mvoEntry)");
            pt.StartWatch();

            try
            {
                IRecSet currentRadioSet = configDoc.RadioSet;
                // A document that already has a radio set is returned untouched, with no version
                // or MVO changes.
                if (currentRadioSet != null)
                {                    
                    return configDoc;
                }

                // The document is put into construction before the Radios structure is added under
                // its root.
                DocumentFactorySingleTon.Factory.BeginConstructDocument(configDoc);                

                DBNode radio = StructureCache.GetStructureWithChildNode("Radios", this.curPac);
                using (CreateBLDefStructVisitor generator = new CreateBLDefStructVisitor(this.curPac))
                {
                    radio.Accept(generator, configDoc.Root);
                }

                configDoc.SetOriginalVersion(this.curPac);

                // A null MVO is replaced by a minimal entry using the document's product line, so
                // the default-structure MVO step always has an entry.
                MVOEntry mvoEntryToUse = mvoEntry == null ? new MVOEntry() { Productfamily = configDoc.ProductLine } : mvoEntry;
                // Relies on the structure built above making RadioSet non-null and an
                // IRecSetInternal.
                this.mvoHandlerInstance.ApplyDefStructureMVO((configDoc.RadioSet as IRecSetInternal).DefRecord, mvoEntryToUse, ActionTypes.Operate);

                pt.StopWatch();

                return configDoc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.AppendDefaultRadioStructure2Configuration_MethodError, ex);
            }
        }
     
        /// <summary>
        /// Ensures the radio structure, refreshes the original version, rebuilds the virtual radio
        /// info sets, adds one virtual option/model record and then appends one radio record with
        /// its child sets. Each call adds one more radio record.
        /// </summary>
        public IBLDocument AppendDefaultRadioRecord2Configuration(IBLDocument configDoc, MVOEntry mvoEntry)
        {
            PerformanceTracer pt = new PerformanceTracer("AppendDefaultRadioRecord2Configuration(IBLDocument configDoc, MVOEntry mvoEntry, out MVOEntry newMVOEntry)");
            pt.StartWatch();

            try
            {
                // The structure step returns configDoc itself, so doc and configDoc below are the
                // same document.
                IBLDocument doc = this.AppendDefaultRadioStructure2Configuration(configDoc, mvoEntry);
                doc.SetOriginalVersion(this.curPac);
                this.AppendVirtualRadionInfoStructure(configDoc, mvoEntry);
                VirtualSetUtility.AddOneRecordForVirtualOptionModel(configDoc, mvoEntry);


                // The new record is created with its child sets first, and the MVO for new records
                // is applied to it afterwards.
                IRecord newRecord = doc.RadioSet.AppendRecordWiChildSet();
                this.mvoHandlerInstance.ApplyMVOForNewRecord(newRecord, mvoEntry, ActionTypes.Operate);

                pt.StopWatch();

                return doc;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.AppendDefaultRadioRecord2Configuration_MethodError, ex);
            }
        }

        /// <summary>
        /// Returns a detached header node for the set: a new DBNode with the set's name and five
        /// copied properties, and no child nodes. The cached node is not modified.
        /// </summary>
        public DBNode GetStructureHeader(string setName)
        {
            PerformanceTracer pt = new PerformanceTracer("GetStructureHeader");
            pt.StartWatch();

            try
            {
                // The cached set map is indexed by set name and PAC; a lookup failure is wrapped
                // by the catch below.
                DBNode node = StructureCache.GetSetsStructureWithoutChildNode(curPac)[setName, this.curPac];
                DBNode header = new DBNode(setName);
                header.Type = node.Type;
                header.Nature = node.Nature;
                header.IsVisible = node.IsVisible;
                header.ProductFamily = node.ProductFamily;
                header.Shareable = node.Shareable;

                pt.StopWatch();

                return header;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Uses the pacType argument, not the loader's own PAC type.
        /// </summary>
        public List<string> RetrieveSharedSetList(PACType pacType)
        {
            PerformanceTracer pt = new PerformanceTracer("RetrieveSharedSetList");
            pt.StartWatch();

            try
            {
                List<string> list = StructureCache.GetSharedSets(pacType);

                pt.StopWatch();

                return list;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Thin traced wrapper over the utility's CreateConfigurationStructure; Init calls it once
        /// per product family.
        /// </summary>
        public IBLDocument GenerateDefaultConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry, bool isForCompile)
        {
            PerformanceTracer pt = new PerformanceTracer("GenerateDefaultConfigurationStructure");
            pt.StartWatch();

            try
            {
                IBLDocument result = this.blLoadUtility.CreateConfigurationStructure(productFamily, mvoEntry, isForCompile);

                pt.StopWatch();

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GenerateDefaultConfigurationStructure_MethodError, ex);
            }
        }

        /// <summary>
        /// Returns the map that StructureCache gives for curPac; UpdateBLDocument uses the same map
        /// to build target paths.
        /// </summary>
        public IDictionary<string, string> GetSetFullPath()
        {
            try
            {
                Dictionary<string, string> setFullPath = StructureCache.GetSetFullPath(this.curPac);

                return setFullPath;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        public List<string> RetrieveMandantorySets()
        {
            try
            {
                List<string> mandantorySetList = this.attrService.GetMandatoryRecsets();

                return mandantorySetList;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Collects the mandatory fields of the given records, in record order. A record whose set
        /// has no entry, a null list or an empty list contributes nothing, and an empty input gives
        /// an empty list.
        /// </summary>
        public List<IField> RetrieveMandantoryFields(List<IRecord> records)
        {
            try
            {
                Dictionary<string, List<string>> mandantoryFieldsMap = this.attrService.GetMandatoryFields();
                List<IField> result = new List<IField>();
                foreach (IRecord record in records)
                {
                    if (mandantoryFieldsMap.ContainsKey(record.RecSet.Name) &&
                        mandantoryFieldsMap[record.RecSet.Name] != null &&
                        mandantoryFieldsMap[record.RecSet.Name].Count > 0)
                    {
                        // The visitor receives the mandatory field names of the record's set and
                        // gathers the matching fields of that record.
                        using (FindSpecifiedFieldsVisitor visitor = new FindSpecifiedFieldsVisitor(mandantoryFieldsMap[record.RecSet.Name]))
                        {
                            record.Accept(visitor);
                            result.AddRange(visitor.BLFields);
                        }
                    }
                }

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Keeps only the depend-set entries for the requested names. Names without an entry are
        /// omitted, and a name listed twice makes Dictionary.Add throw, which is wrapped below.
        /// </summary>
        public Dictionary<string, List<string>> RetrieveDependSets(List<string> setNameLst)
        {
            try
            {
                Dictionary<string, List<string>> dependSetMap = this.attrService.GetDependSetMap();
                Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
                foreach (string setName in setNameLst)
                {
                    if (dependSetMap.ContainsKey(setName))
                    {
                        result.Add(setName, dependSetMap[setName]);
                    }
                }

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Same filtering as RetrieveDependSets, applied to the mutex map, with the same behaviour
        /// for missing and repeated names.
        /// </summary>
        public Dictionary<string, List<string>> RetrieveMutexSets(List<string> setNameLst)
        {
            try
            {
                Dictionary<string, List<string>> mutexSetMap = this.attrService.GetMutexSetMap();
                Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
                foreach (string setName in setNameLst)
                {
                    if (mutexSetMap.ContainsKey(setName))
                    {
                        result.Add(setName, mutexSetMap[setName]);
                    }
                }

                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Returns the type field configured for the set, or an empty string rather than null when
        /// the set has none.
        /// </summary>
        public string RetrieveTypeField(string setName)
        {
            try
            {
                Dictionary<string, string> typeFieldMap = this.attrService.GetSetTypeFieldMap();
                string typeField = null;
                if (typeFieldMap.ContainsKey(setName))
                {
                    typeField = typeFieldMap[setName];
                }
                else
                {
                    typeField = string.Empty;
                }

                return typeField;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(BL.Constructor.Service.ErrorCode.GetStructureHeader_MethodError, ex);
            }
        }

        /// <summary>
        /// Lists the reference target sets of one field in a set, keeping only targets that
        /// PhoenixTempRemove.IsTopSetUIVisbile accepts. It has no try/catch, so lookup errors reach
        /// the caller unwrapped.
        /// </summary>
        public List<string> GetOriginalRefset(string recsetName, string fieldName)
        {
            DBNode recsetNode = StructureCache.GetStructureWithChildNode(recsetName, this.curPac);
            using (FindFieldInDBNodeVisitor visitor = new FindFieldInDBNodeVisitor(fieldName))
            {
                recsetNode.AcceptInternal(visitor);
                // A missing field, or a field that is not a DBRefField, yields an empty list.
                if (visitor.Res != null && visitor.Res is DBRefField)
                {
                    List<string> result = new List<string>();
                    // Target names are stored as one semicolon-separated string. For example,
                    // "A;B" gives "A" and "B", and each is then looked up and filtered in order.
                    List<string> rawList = ((DBRefField)visitor.Res).ReferSetName.Split(';').ToList<string>();
                    foreach(string refsetName in rawList)
                    {
                        DBNode refsetNode = StructureCache.GetStructureWithChildNode(refsetName, this.curPac);
                        if (PhoenixTempRemove.IsTopSetUIVisbile(this.curPac, refsetNode))
                        {
                            result.Add(refsetName);
                        }
                    }

                    return result;
                }
                else
                {
                    return new List<string>();
                }
            }
        }

        /// <summary>
        /// Walks the cached Configs structure with a visitor for the given product family and
        /// returns the visitor's NonShareableTopSet list. Exceptions are not wrapped.
        /// </summary>
        public List<string> GetShareableTopSet(ProductFamily productFamily)
        {
            DBNode root = StructureCache.GetStructureWithChildNode("Configs", this.curPac);
            using (GetShareableTopsetVisitor visitor = new GetShareableTopsetVisitor(productFamily))
            {
                root.AcceptInternal(visitor);

                return visitor.NonShareableTopSet;
            }
        }
    }
}
