using BL.Operations.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Operations.Utility;
using BL.Utility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.Common.RadioSyncAlgorithm;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.Operations {
    /// <summary>
    /// One shared instance is reached through SingleInstance, and the private constructor keeps
    /// other code from creating more. Apart from the radio-data handler reference, the object keeps
    /// no fields of its own.
    /// </summary>
    public class CompileIntegration : ICompileIntegration {
        /// <summary>
        /// Turns an unpacked document into an entity-model radio and loads a server radio into a
        /// document. It is taken from the shared RadioData_Operations instance when this object is
        /// constructed.
        /// </summary>
        private IRadioData_Operations radioDataHandler = RadioData_Operations.SingleInstance;

        private CompileIntegration() {
        }

        /// <summary>
        /// Returns the object created by the _SingleInstance static initializer at the end of the
        /// class.
        /// </summary>
        public static ICompileIntegration SingleInstance {
            get { return _SingleInstance; }
        }

        /// <summary>
        /// Imports a PBA that has no server-side radio. ParsePBA gets null for that radio, the
        /// Import operation type, and the password settings from importPara. Afterwards the
        /// codeplug version of the resulting radio is updated through the product's logic manager.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.ResultOfImportPBA ImportPBA(Pritatro.Common.Communication.Pba.PbaObject pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo, Pritatro.CommonCPS.Server.EntityModel.ImportParameter importPara) {
            try {
                Pritatro.CommonCPS.Server.EntityModel.ResultOfImportPBA result = ParsePBA(pba, deviceInfo, null, Pritatro.Common.Communication.CommonUtil.OperationType.Import, importPara.Password, importPara.IsPasswordRequired);

                // The device's family is converted to a ProductFamily, and then to a PAC type that
                // selects the logic manager.
                var productFamily = CommonUtility.ProductFamilyConverter.FromFENSALIXProductFamily(deviceInfo.Family);
                var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert());
                cmdLogicMgr.UpdateCodeplugVersion(result.EMRadio.Key, result.EMRadio.Value, deviceInfo);

                // The unpacked document is disposed before the result is returned, so callers of
                // ImportPBA must not use result.UnpackedDoc. The null check covers a result that
                // has no document, because ParsePBA's early return does not create one itself.
                if (result.UnpackedDoc != null) {
                    result.UnpackedDoc.Dispose();
                }
                return result;
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_ImportPBA, ex);
            }
        }

        /// <summary>
        /// Packs a configuration into a PBA for export. Unlike WriteRadio, it copies document
        /// fields back into deviceInfo and processes language packs. It returns only the PBA and
        /// the invalid-field flag, not the document.
        /// </summary>
        public BL.Compile.Interface.ResultOfExportPBA ExportPBA(Pritatro.CommonCPS.Server.EntityModel.Configuration config,
            Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo,
                KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer,
                    BL.Compile.Interface.PrepackHandler prepackHandler, byte[] provTables) {
            try {
                // The first child node of config.DBNode must already carry a non-zero product
                // family. This check runs before GenerateBLDocumentFromDBNode writes a family into
                // that node, so it sees the value the caller supplied. An empty child list fails
                // here with an index error, and either failure becomes CI_ExportPBA.
                if (config.DBNode.ChildNodesList[0].ProductFamily == 0) {
                    throw new Exception("invalid product family");
                }

                // PackPBA sets this to whether the document had invalid nodes before the prepack
                // handler ran.
                bool invalidNode = false;
                var packedResult = PackPBA(config, deviceInfo, EMRadioOnServer, prepackHandler, out invalidNode, provTables);
                var doc = packedResult.Value;
                var pacType = doc.ProductLine.Convert();
                // The packed document's product line gives the PAC type. Fields from the document
                // are written into the caller's deviceInfo object, which this call therefore
                // changes.
                UpdateField_FromDocToDeviceInfo(doc, deviceInfo, pacType);

                // Runs after packing because it takes the compiled PBA, together with the server's
                // codeplug.
                ProcessLanguagePacksForExport(packedResult.Key, EMRadioOnServer.Value, pacType);

                return new BL.Compile.Interface.ResultOfExportPBA() { PbaObject = packedResult.Key, HasInvalidFields = invalidNode };
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_ExportPBA, ex);
            }
        }

        /// <summary>
        /// Reads a radio's PBA, with the server's copy of that radio when one exists. It decides
        /// which password ParsePBA checks and whether a password is checked at all.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.ResultOfImportPBA ReadRadio(Pritatro.Common.Communication.Pba.PbaObject pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo,
                Nullable<KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug>> EMRadioOnServer, string password) {
            try {

                // Password checking stays on unless the server codeplug is a MatrixCodeplug and
                // CommonSecurity.isHiddenPwd accepts the given password for the device's serial
                // number. With no server radio, the caller's password is always checked.
                bool pwdRequired = true;
                if (EMRadioOnServer != null) {
                    var codeplug = EMRadioOnServer.Value.Value;
                    if (codeplug is MatrixCodeplug) {
                        if (CommonSecurity.isHiddenPwd(password, deviceInfo.SerialNumber)) {
                            pwdRequired = false;
                        }
                    }
                    //if it is apx radio, use the ReadPassword
                    if (EMRadioOnServer.Value.Key is APXRadio) {
                        // The caller's password is discarded, so for this radio type the stored
                        // read password is the one ParsePBA validates.
                        password = (EMRadioOnServer.Value.Key as APXRadio).ReadPassword;
                    }
                }

                // The Read operation type is passed on to password population and validation
                // inside ParsePBA.
                return ParsePBA(pba, deviceInfo, EMRadioOnServer, OperationType.Read, password, pwdRequired);

            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_ReadRadio, ex);
            }
        }

        /// <summary>
        /// Packs a configuration into a PBA for writing to a device. The result also carries the
        /// document that produced the PBA.
        /// </summary>
        public BL.Compile.Interface.ResultOfExportPBA WriteRadio(Pritatro.CommonCPS.Server.EntityModel.Configuration config,
            Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo,
                KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer,
                    BL.Compile.Interface.PrepackHandler prepackHandler, byte[] provTables) {

            try {

                // ProductFamily.Value throws if the server radio has no family, and that error
                // surfaces as CI_WriteRadio.
                var productFamily = (ProductFamily)EMRadioOnServer.Key.ProductFamily.Value;

                // A null configuration is accepted only for families where
                // BLOperationInternalUtilitiy reports that no packing is needed; those get an
                // empty PbaObject and no document. For any other family config must be non-null,
                // because PackPBA reads config.DBNode.
                if (config == null && !BLOperationInternalUtilitiy.RequirePBAPackProcess(productFamily)) {
                    return new Compile.Interface.ResultOfExportPBA() { PbaObject = new PbaObject() };
                }

                bool invalidNode = false;
                var packedResult = PackPBA(config, deviceInfo, EMRadioOnServer, prepackHandler, out invalidNode, provTables);
                return new Compile.Interface.ResultOfExportPBA() { PbaObject = packedResult.Key, BLDocument = packedResult.Value, HasInvalidFields = invalidNode };
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_WriteRadio, ex);
            }
        }

        /// <summary>
        /// Spell-checks a configuration. It builds a document from the configuration's DB node and
        /// the server radio using the given application options, lets the optional prepack handler
        /// modify that document, and then runs the check.
        /// </summary>
        public BL.Compile.Interface.SpellCheckResult SpellCheck(Pritatro.CommonCPS.Server.EntityModel.Configuration config,
                KeyValuePair<Radio, Codeplug> EMRadioOnServer, BL.Compile.Interface.PrepackHandler prepackHandler, IList<string> appOptions) {
            try {
                Constructor.Interface.Object.UpdatedData data = GenerateBLDocumentFromDBNode(config, EMRadioOnServer, appOptions);
                if (prepackHandler != null)
                    prepackHandler(data.UpdatedDoc, EMRadioOnServer);
                return SpellCheck(data);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_SpellCheck, ex);
            }
        }

        /// <summary>
        /// Same check for an existing document. Missing configuration records are filled in with
        /// the Edit action instead of rebuilding from a DB node. EMRadioOnServer is used only as
        /// the prepack handler's argument.
        /// </summary>
        public BL.Compile.Interface.SpellCheckResult SpellCheck(BL.Core.Interface.IBLDocument doc,
                KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer,
                    BL.Compile.Interface.PrepackHandler prepackHandler) {
            try {
                Constructor.Interface.Object.UpdatedData data = GenerateBLDocumentFromPartialDoc(doc);
                if (prepackHandler != null)
                    prepackHandler(data.UpdatedDoc, EMRadioOnServer);
                return SpellCheck(data);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_SpellCheck, ex);
            }
        }

        /// <summary>
        /// Compiles a document without the error-code rewrapping that the public Compile overload
        /// applies.
        /// </summary>
        internal PbaObject Compile(IBLDocument doc) {
            return BLOperationInternalUtilitiy.Compile(doc);
        }

        /// <summary>
        /// Delegates to BLOperationInternalUtilitiy. Any failure, including an unknown family or
        /// version, is reported as CI_GetDynamicBlockSizeList.
        /// </summary>
        public List<KeyValuePair<int, KeyValuePair<int, int>>> GetDynamicBlockSizeList(ProductFamily productFamily, string version) {
            try {
                return BLOperationInternalUtilitiy.GetDynamicBlockSizeList(productFamily, version);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_GetDynamicBlockSizeList, ex);
            }
        }

        private Pritatro.CommonCPS.Server.EntityModel.ResultOfImportPBA ParsePBA(Pritatro.Common.Communication.Pba.PbaObject pba, Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo,
                Nullable<KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug>> EMRadioOnServer,
                    Pritatro.Common.Communication.CommonUtil.OperationType op, string password, bool IsPasswordRequired) {

            BL.Utility.ILog log = BL.Utility.LogManager.GetLogger("Exception_Logger");

            // A single stopwatch is reused across stages, and each Start/Stop pair produces the
            // LastData value logged after it.
            BL.Utility.EnStopwatch sw = new BL.Utility.EnStopwatch();

            sw.Start();

            var resultOfImportPba = new Pritatro.CommonCPS.Server.EntityModel.ResultOfImportPBA();

            var productFamily = CommonUtility.ProductFamilyConverter.FromFENSALIXProductFamily(deviceInfo.Family);

            // Families that need no unpacking skip the document pipeline entirely.
            // BLOperationInternalUtilitiy fills the result directly, and neither password
            // population nor password validation runs.
            if (!BLOperationInternalUtilitiy.RequirePBAUnpackProcess(productFamily)) {
                BLOperationInternalUtilitiy.ProcessNotRequireUnpackCodeplug(resultOfImportPba, pba, productFamily, EMRadioOnServer);
                return resultOfImportPba;
            }

            sw.Start();
            // The MVO entry is taken from the PBA itself and is then used to create the radio and
            // configuration structure.
            Pritatro.CommonCPS.Server.EntityModel.MVOEntry mvoEntry = (BL.Operations.OperationFactory.Instance as Operations).GenerateMVOEntryFromPBA(pba, productFamily, deviceInfo);
            sw.Stop();
            Console.WriteLine("[Take MVO from PBA] takes " + sw.LastData);
            log.Debug("[Take MVO from PBA] takes " + sw.LastData);

            sw.Start();
            resultOfImportPba.UnpackedDoc = BLOperationInternalUtilitiy.CreateStructureOfRadioAndConfiguration(productFamily, mvoEntry, true);
            // The radio read or imported: its record, which the unpack fills (055, the radio application record).
            resultOfImportPba.UnpackedDoc.RadioSet.AppendRecordWoChildSet();
            sw.Stop();
            Console.WriteLine("[CreateStructureOfRadioAndConfiguration] takes " + sw.LastData);
            log.Debug("[CreateStructureOfRadioAndConfiguration] takes " + sw.LastData);

            sw.Start();
            // Fills the newly created structure in place from the PBA, using deviceInfo.
            BLOperationInternalUtilitiy.Decompile(resultOfImportPba.UnpackedDoc, pba, deviceInfo);
            sw.Stop();
            Console.WriteLine("[Decompile] takes " + sw.LastData);
            log.Debug("[Decompile] takes " + sw.LastData);

            sw.Start();

            UpdateField_FromDeviceInfoToDoc(deviceInfo, resultOfImportPba.UnpackedDoc, productFamily.Convert());

            // EMRadioOnServer is null for imports, and for reads it is the server's copy of the
            // radio when one exists.
            resultOfImportPba.EMRadio = radioDataHandler.BLDocumentToEMRadio(resultOfImportPba.UnpackedDoc, EMRadioOnServer);
            sw.Stop();
            Console.WriteLine("[BLDocumentToEMRadio] takes " + sw.LastData);
            log.Debug("[BLDocumentToEMRadio] takes " + sw.LastData);

            sw.Start();
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert());

            // Populate the Password2Codeplug column from MVO information
            cmdLogicMgr.PopulatePassword2CodeplugColumn(resultOfImportPba.UnpackedDoc, op, resultOfImportPba.EMRadio, deviceInfo);

            // Skipped when IsPasswordRequired is false. That happens when import parameters say no
            // password is needed, or when a read's hidden-password check succeeded.
            if (IsPasswordRequired) {
                // validate the password and throw exceptions based on runtime behavior
                cmdLogicMgr.ValidatePassword(deviceInfo, op, password, resultOfImportPba.UnpackedDoc);
            }
            sw.Stop();
            log.Debug("[ValidatePassword] takes " + sw.LastData);

            sw.Start();
            // Needs the radio derived just above, because the codeplug half of EMRadio is passed
            // to every step inside.
            DecompileNonCodeplgData(resultOfImportPba.EMRadio, resultOfImportPba.UnpackedDoc, pba);
            sw.Stop();
            log.Debug("[DecompileNonCodeplgData] takes " + sw.LastData);

            sw.Start();
            // Builds the configuration column from the document, tagged with the ModifiedOnDevice
            // data usage.
            resultOfImportPba.ConfigColumn = (OperationFactory.Instance as Operations).GetConfigColumn_SyncDataUpdated(resultOfImportPba.UnpackedDoc, Pritatro.CommonCPS.Server.EntityModel.DefineAttributes.DataUsageEnum.ModifiedOnDevice);
            sw.Stop();
            log.Debug("[GetConfigColumn_SyncDataUpdated] takes " + sw.LastData);

            sw.Start();
            PacSpecialLogic.Service.PacSpecialLogicFactory.GetPacSpecialLogic(productFamily.Convert()).FillOriginalMVOInformationIntoConfig(resultOfImportPba.ConfigColumn, resultOfImportPba.EMRadio);
            sw.Stop();
            log.Debug("[FillOriginalMVOInformationIntoConfig] takes " + sw.LastData);

            sw.Start();
            resultOfImportPba.ConfigColumn.DBNode = ExportData(resultOfImportPba.UnpackedDoc);
            sw.Stop();
            log.Debug("[ExportData] takes " + sw.LastData);

            sw.Start();
            // Reads the document's change log, so edits made by all the earlier stages are
            // included when hoption data is filled into the column's sync records.
            OptionListCaculateUtility.FillHoptionDataIntoRecords<SyncDataSourceOfRecord>(resultOfImportPba.UnpackedDoc.ProductLine.Convert(), resultOfImportPba.ConfigColumn.ConfigurationExt.SyncRecords, resultOfImportPba.UnpackedDoc.GetDocChangedLog());
            sw.Stop();
            log.Debug("[FillHoptionDataIntoRecords] takes " + sw.LastData);

            sw.Start();
            RecordToConfigurationProcessForImport.FillSyncDatasourceOfConfiguration(resultOfImportPba.ConfigColumn);
            sw.Stop();
            Console.WriteLine("[FillSyncDatasourceOfConfiguration] takes " + sw.LastData);
            log.Debug("[FillSyncDatasourceOfConfiguration] takes " + sw.LastData);



            resultOfImportPba.HasInvalidFields = resultOfImportPba.UnpackedDoc.GetInvalidNodeList().Count() > 0;

            Console.WriteLine("[Options] takes " + sw.LastData);

            sw.Start();

            sw.Stop();

            Console.WriteLine("[Options] takes " + sw.LastData);

            return resultOfImportPba;
        }

        /// <summary>
        /// Copies device info fields into the document through the logic manager for the given PAC
        /// type.
        /// </summary>
        private void UpdateField_FromDeviceInfoToDoc(Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo, BL.Core.Interface.IBLDocument iBLDocument, Pritatro.CommonCPS.Server.EntityModel.PACType pACType) {
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pACType);

            cmdLogicMgr.UpdateField_DeviceInfoToDoc(deviceInfo, iBLDocument);
        }

        /// <summary>
        /// Public counterpart that writes document fields into deviceInfo. ExportPBA calls it after
        /// packing.
        /// </summary>
        public void UpdateField_FromDocToDeviceInfo(BL.Core.Interface.IBLDocument doc, Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo, Pritatro.CommonCPS.Server.EntityModel.PACType pACType) {
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pACType);

            cmdLogicMgr.UpdateField_DocToDeviceInfo(deviceInfo, doc);
        }

        /// <summary>
        /// Passes the compiled PBA and the working codeplug to the family's logic manager.
        /// </summary>
        private void ProcessLanguagePacksForExport(PbaObject pba, Codeplug workingCodeplug, Pritatro.CommonCPS.Server.EntityModel.PACType pacType) {
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pacType);

            cmdLogicMgr.ProcessLanguagePacksForExport(pba, workingCodeplug);
        }

        private Dictionary<string, string> GetFieldsValueFromPBA(ProductFamily productFamily, PbaObject pba, List<string> fieldList, DeviceInfo devInfo) {
            Dictionary<string, string> fieldValues = new Dictionary<string, string>();
            ICPFieldData fieldData;
            foreach (var fieldName in fieldList) {
                fieldData = BLOperationInternalUtilitiy.ExtractFieldValueFromPBA(productFamily, pba, fieldName, devInfo)[0];
                fieldValues.Add(fieldName, fieldData.GetFieldValue<object>().ToString());
            }

            return fieldValues;
        }

        /// <summary>
        /// Builds a document from the configuration with every application option, opens it for
        /// editing, applies product-specific adjustments, and compiles it. Returns the PBA together
        /// with the document that produced it.
        /// </summary>
        private KeyValuePair<Pritatro.Common.Communication.Pba.PbaObject, BL.Core.Interface.IBLDocument> PackPBA(Pritatro.CommonCPS.Server.EntityModel.Configuration config,
                Pritatro.Common.Communication.CommonUtil.DeviceInfo deviceInfo,
                    KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer,
                        BL.Compile.Interface.PrepackHandler prepackHandler, out bool invalidNode, byte[] provTables) {

            var DocOnObject = GenerateBLDocumentFromDBNode(config, EMRadioOnServer, CommonConsts.AllAppOptions.ToList()).UpdatedDoc;

            // Puts the document into edit mode before the password and dependency changes below
            // are made to it.
            DocumentFactorySingleTon.Factory.BeginEditDocument(DocOnObject);

            var productFamily = DocOnObject.ProductLine;
            var workingCodeplugOnObject = EMRadioOnServer.Value;
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(productFamily.Convert());

            // Per-device passwords are applied only when the server codeplug has PasswordPerDevice
            // set.
            if (workingCodeplugOnObject.PasswordPerDevice) {
                cmdLogicMgr.ApplyPasswordToBLDoc(DocOnObject, workingCodeplugOnObject, productFamily);
            }

            cmdLogicMgr.HandleVATTSDependency(DocOnObject, workingCodeplugOnObject);

            // The flag is taken before the prepack handler runs, so changes the handler makes are
            // not reflected in it.
            invalidNode = DocOnObject.GetInvalidNodeList().Count() > 0;

            if (prepackHandler != null)
                prepackHandler(DocOnObject, EMRadioOnServer);

            // Compiles the document as it stands after the handler's changes.
            PbaObject pba = BLOperationInternalUtilitiy.Compile(DocOnObject);

            // The extra post-pack step with provTables runs only when the server radio's stored
            // product family value is 512. For any other family, provTables is not used in this
            // method.
            if (EMRadioOnServer.Key.ProductFamily.HasValue && EMRadioOnServer.Key.ProductFamily.Value == 512) {
                cmdLogicMgr.SpecialHandlingAfterPacking(provTables, pba);
            }

            return new KeyValuePair<PbaObject, IBLDocument>(pba, DocOnObject);
        }

        /// <summary>
        /// Rebuilds a document for a configuration from the server's radio. It regenerates the MVO
        /// entry from that radio, fills configuration records missing from config with the Edit
        /// action, and then loads the radio into the document with appOptions.
        /// </summary>
        public BL.Constructor.Interface.Object.UpdatedData GenerateBLDocumentFromDBNode(Pritatro.CommonCPS.Server.EntityModel.Configuration config,
                KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer, IList<string> appOptions) {
            // A missing or zero product family is rejected before any work is done; the public
            // caller's error code wraps the exception.
            if (!EMRadioOnServer.Key.ProductFamily.HasValue || EMRadioOnServer.Key.ProductFamily.Value == 0) {
                throw new Exception("Invalid Entity Model");
            }

            var productFamily = (ProductFamily)(EMRadioOnServer.Key.ProductFamily.Value);

            //re-generate the MVO from radio on server
            BL.Utility.PerformanceTracer getMvoFromRadiopt = new BL.Utility.PerformanceTracer("GetMVOEntryFromRadio");
            getMvoFromRadiopt.StartWatch();
            MVOEntry MVOOnRadioDbNode = RadioData_Operations.SingleInstance.GetMVOEntryFromRadio(EMRadioOnServer).MvoEntry;
            getMvoFromRadiopt.StopWatch();

            BL.Utility.PerformanceTracer fillMissedRecordpt = new BL.Utility.PerformanceTracer("FillMissedConfigurationRecords");

            fillMissedRecordpt.StartWatch();

            // Writes the radio's family into the first child node of the caller's config, so this
            // call changes the config object it is given.
            config.DBNode.ChildNodesList[0].ProductFamily = (int)(productFamily);

            Constructor.Interface.Object.UpdatedData data = BLOperationInternalUtilitiy.FillMissedConfigurationRecords(config, productFamily, MVOOnRadioDbNode, Constructor.Interface.ActionTypes.Edit);

            fillMissedRecordpt.StopWatch();

            BL.Utility.PerformanceTracer getBusinessModelFromRadioPt = new BL.Utility.PerformanceTracer("GetBusinessModelOfConfigurationFromRadio");
            getBusinessModelFromRadioPt.StartWatch();
            radioDataHandler.LoadRadioIntoDocForConstruct(data.UpdatedDoc, EMRadioOnServer, appOptions);
            // ProductLine is set after the radio is loaded. PackPBA later reads it to pick the
            // logic manager and the PAC type.
            data.UpdatedDoc.ProductLine = productFamily;
            getBusinessModelFromRadioPt.StopWatch();

            return data;
        }

        /// <summary>
        /// Fills missing configuration records into an existing document with the Edit action.
        /// </summary>
        private Constructor.Interface.Object.UpdatedData GenerateBLDocumentFromPartialDoc(Core.Interface.IBLDocument doc) {
            return OperationFactory.Instance.FillMissedConfigurationRecords(doc, Constructor.Interface.ActionTypes.Edit);
        }

        /// <summary>
        /// Runs the spell check on the filled document and attaches the UUIDs of the records that
        /// were added during filling, so the caller can tell them apart from records in the input.
        /// </summary>
        private BL.Compile.Interface.SpellCheckResult SpellCheck(Constructor.Interface.Object.UpdatedData updatedData) {
            BL.Compile.Interface.SpellCheckResult result = null;
            result = OperationFactory.Instance.SpellCheck(updatedData.UpdatedDoc, null);
            result.ComplementRecordUuids = updatedData.MissedRecordUuids;

            return result;
        }

        /// <summary>
        /// Produces the DB node tree that ParsePBA stores in the configuration column.
        /// </summary>
        private DBNode ExportData(IBLDocument doc) {
            return OperationFactory.Instance.ExportDBNodeFromDocument(doc);
        }

        /// <summary>
        /// Rewraps any extraction failure as CI_ExtractFieldValueFromPBA.
        /// </summary>
        public List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo) {
            try {
                return BLOperationInternalUtilitiy.ExtractFieldValueFromPBA(productFamily, pba, fieldName, devInfo);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_ExtractFieldValueFromPBA, ex);
            }
        }

        public List<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInfoList, ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo) {
            try {
                return BLOperationInternalUtilitiy.PopulateValidationFields(ValidationInfoList, productFamily, Pba, devInfo);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_PopulateValidationFields, ex);
            }
        }

        /// <summary>
        /// Runs the family's pre-packing document update. Unlike the other public members, it does
        /// not rewrap exceptions.
        /// </summary>
        public void RunPrePackHandler(IBLDocument doc, PrepackData data, Pritatro.CommonCPS.Server.EntityModel.PACType pacType) {
            RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pacType).UpdateDocumentBeforePacking(doc, data);
        }

        /// <summary>
        /// Compiles a document against the original PBA and device info passed in, and rewraps
        /// failures as CI_Compile.
        /// </summary>
        public PbaObject Compile(ICPDocument doc, PbaObject original_Pba, DeviceInfo original_DeviceInfo) {
            try {
                return BLOperationInternalUtilitiy.Compile(doc, original_Pba, original_DeviceInfo);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_Compile, ex);
            }
        }

        public ICPDocument Decompile(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo) {
            try {
                return BLOperationInternalUtilitiy.Decompile(productFamily, pba, devInfo);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_Decompile, ex);
            }
        }

        /// <summary>
        /// Hands changes to the target PBA for a restore job to the logic manager of the family's
        /// PAC type.
        /// </summary>
        public PbaObject ModifyTargetPbaObject_forRestoreJob(ProductFamily productFamily, PbaObject TargetPba, Compile.Interface.InputParamForModifyPba_ForRestoreJob inputParameters, DeviceInfo devInfo) {
            try {
                var pacType = productFamily.Convert();
                return BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pacType).ModifyTargetPbaObject_forRestoreJob(productFamily, TargetPba, inputParameters, devInfo);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_ModifyTarPbaForRestoreJob, ex);
            }
        }

        public List<DataBlockType> GetDataBlockTypeList(ProductFamily productFamily, Pritatro.CommonCPS.Server.EntityModel.BLVersion blVersion) {
            try {
                return BLOperationInternalUtilitiy.GetDataBlockTypeList(productFamily, blVersion);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_GetDataBlockTypeList, ex);
            }
        }

        /// <summary>
        /// Takes the non-codeplug parts of the PBA into the document and into the radio's codeplug.
        /// ParsePBA calls it only after the radio has been derived.
        /// </summary>
        private void DecompileNonCodeplgData(KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Codeplug> EMRadio,
            BL.Core.Interface.IBLDocument unpackedDoc, Pritatro.Common.Communication.Pba.PbaObject pba) {
            var pacType = unpackedDoc.ProductLine.Convert();
            Pritatro.CommonCPS.Server.EntityModel.MVOEntry mvoEntry = MVOProvider.SingleInstance.GetMVOEntryFromBLDocument(unpackedDoc);
            var cmdLogicMgr = BL.RFHooks.RFHandlerFactory.Instance().GetCMDBLLLogicManager(pacType);

            cmdLogicMgr.GetWelcomeBitmap(pba, unpackedDoc, unpackedDoc.ProductLine);

            cmdLogicMgr.PopulateLanguagePackageAfterRead(EMRadio.Value, pba, unpackedDoc);

            cmdLogicMgr.GetVoiceAnnouncements(EMRadio.Value, pba, unpackedDoc);

            cmdLogicMgr.PopulateTextToSpeech(EMRadio.Value, pba, unpackedDoc);

            cmdLogicMgr.GetApplications(EMRadio.Value, pba, unpackedDoc);
        }

        /// <summary>
        /// Sets a field to defValue and reports the outcome. The result is AlreadyDefaultValue when
        /// the field already holds an equal value. It is Successfully when the value read back
        /// differs from the original, and Unsuccessfully when it does not. Example: original 5 and
        /// defValue 7; if the field reads 7 afterwards the result is Successfully, and if it still
        /// reads 5 it is Unsuccessfully.
        /// </summary>
        public ResetFieldResult SetFieldValue(BL.Core.Interface.IField field, object defValue) {
            try {
                ResetFieldResult result = ResetFieldResult.Unsuccessfully;

                // Reference fields are checked against the current context first. defValue is cast
                // to string here, so a non-string value for such a field throws, and the exception
                // is rewrapped as CI_PartialResetField.
                if (field is BL.Core.Interface.IRefField && !((field as BL.Core.Interface.IRefField).CanSetValueAccordingToCurContext((string)defValue))) {
                    throw new Exception("cannot set field " + field.FullName + " to " + (string)defValue);
                }

                var originalValue = field.GetFieldValue();

                // This compares values, not object references.
                if (object.Equals(originalValue, defValue)) {
                    result = ResetFieldResult.AlreadyDefaultValue;
                }
                else {
                    field.SetFieldValue(defValue);

                    if (!object.Equals(originalValue, field.GetFieldValue())) {
                        result = ResetFieldResult.Successfully;
                    }
                }
                return result;
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_PartialResetField, ex);
            }
        }

        /// <summary>
        /// Resets a field to the default that its MVO entry describes. Values are compared as
        /// culture-insensitive strings with ordinal equality. Example: the field reads "12" and the
        /// default is "10". If the set succeeds and the field then reads "10", the result is
        /// Successfully. If the field already read "10", the result is AlreadyDefaultValue, and if
        /// the set is refused it is Unsuccessfully.
        /// </summary>
        public ResetFieldResult ResetFieldByMVO(BL.Core.Interface.IField field, MVOEntry mvoEntry) {
            try {
                ResetFieldResult result = ResetFieldResult.Unsuccessfully;
                var originalValue = field.StrValueCultureInsensitive;

                BL.Constructor.Interface.MTFData defaultData = BLOperationInternalUtilitiy.GetFieldDescByMVO(field, mvoEntry);


                // if the field.Value is already the defaultValue, do nothing
                if (String.Equals(defaultData.DefaultValue, originalValue, StringComparison.Ordinal)) {
                    result = ResetFieldResult.AlreadyDefaultValue;
                }
                else if (OperationFactory.Instance.TrySetFieldValueByStringValue(field, defaultData.DefaultValue)) {
                    // A set that reports success but leaves the string unchanged still returns
                    // Unsuccessfully.
                    if (!String.Equals(originalValue, field.StrValueCultureInsensitive, StringComparison.Ordinal)) {
                        result = ResetFieldResult.Successfully;
                    }
                }
                else {
                    result = ResetFieldResult.Unsuccessfully;
                }

                return result;
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_PartialResetField, ex);
            }
        }

        /// <summary>
        /// Asks the compile service whether the CP version string is supported for the family.
        /// </summary>
        public bool IsSupportedCPVersion(ProductFamily productFamily, string cpV) {
            try {
                return BL.Compile.Service.CompileServiceSingleton.Instance.IsSupportedCPVersion(productFamily, cpV);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_IsSupportedCPVersion, ex);
            }
        }

        /// <summary>
        /// The baseline is the minimal supported CP version that the compile service reports for
        /// the family.
        /// </summary>
        public string GetBaselineCPVersion(ProductFamily productFamily) {
            try {
                return BL.Compile.Service.CompileServiceSingleton.Instance.GetMinimalSupportedCPVersion(productFamily);
            }
            catch (Exception ex) {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CI_GetBaselineCPVersion, ex);
            }
        }

        /// <summary>
        /// Created once by the static initializer. The constructor reads
        /// RadioData_Operations.SingleInstance, so that instance must be obtainable when this class
        /// is first used.
        /// </summary>
        private static ICompileIntegration _SingleInstance = new CompileIntegration();
    }
}
