/*
 * Exposes model, version and option operations as one shared object, and turns every failure into
 * a common exception carrying an error code for that operation. Most members hand their work to
 * BLOperationInternalUtilitiy, MVOHandlerFactory or PacSpecialLogicFactory and add no logic of
 * their own. The main path with its own logic is ApplyMVO. It calls ApplyMVOWithoutInEditMode,
 * which turns PCI field values into extra options on a cloned entry, applies that entry to the
 * document, and then writes the PCI values into the document's VirtualRadioOptions record.
 * ApplyMVO then puts the result in edit mode if it is not in it already. Callers reach the object
 * through SingleInstance because the constructor is private.
 */
namespace BL.Operations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pritatro.Common.CustomException;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.CommonCPS.Server.EntityModel;
    using BL.Constructor.Interface;
    using BL.Constructor.Service;
    using BL.Core.Interface;
    using BL.Operations.Interface;
    using BL.RadioDataHandler.Interface;
    using BL.RadioDataHandler.Interface.DataContract;
    using BL.RFHooks;
    using BL.Compile.Service;
    using BL.Compile.Interface;
    using BL.Core.Service;
    using BL.Operations.PacSpecialLogic.Service;
    using BL.Operations.PacSpecialLogic.Interface;
    using System.Globalization;
    using BL.Utility;
    using BL.Operations.Utility;

    /// <summary>
    /// Keeps no instance fields, so one shared instance serves every caller, and each method
    /// depends only on its arguments and the helpers it calls.
    /// </summary>
    public class MVOProvider : IMVOProvider
    {
        /// <summary>
        /// Private, so the static _SingleInstance is the only instance this class ever creates.
        /// </summary>
        private MVOProvider()
        {
        }
        /// <summary>
        /// Builds a map from product family to its supported versions by asking
        /// GetSupportedVersions for each family in turn. For example, a family with two BLVersion
        /// entries gets a key whose list holds their two System.Version values.
        /// </summary>
        public Dictionary<ProductFamily, IList<System.Version>> GetProductFamilyVersionsMap()
        {
            try
            {
                Dictionary<ProductFamily, IList<System.Version>> productFamilyVersionsMap = new Dictionary<ProductFamily, IList<System.Version>>();
                // Enum.GetValues returns every declared member, None included, so the switch below
                // must filter out the families that take no part.
                ProductFamily[] supportedProductFamilys = (ProductFamily[])Enum.GetValues(typeof(ProductFamily));
                foreach (ProductFamily productFamily in supportedProductFamilys)
                {
                    IList<System.Version> versionList = new List<System.Version>();
                    switch (productFamily)
                    {
                        case ProductFamily.None:
                        case ProductFamily.PLD:
                        case ProductFamily.USTG2:
                            // Inside the foreach, this continue skips straight to the next family,
                            // so None, PLD and USTG2 never become keys.
                            continue;
                        default:
                            foreach (BLVersion blVersion in GetSupportedVersions(productFamily))
                            {
                                versionList.Add(blVersion.version);
                            }

                            // Families with an empty version list are left out, so callers cannot
                            // assume that every remaining enum value appears as a key.
                            if (versionList.Count > 0)
                            {
                                productFamilyVersionsMap.Add(productFamily, versionList);
                            }
                            break;
                    }
                }
                return productFamilyVersionsMap;
            }
            catch (Exception ex)
            {
                // GetSupportedVersions already converts its own failures, and such an exception
                // still reaches this catch and is passed to the converter again with this method's
                // code.
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETPRODUCTFAMILYVERSIONSFAILED, ex);
            }
        }

        /// <summary>
        /// Delegates to the internal utility and only maps failures to this operation's error code;
        /// the methods below that simply delegate follow the same pattern.
        /// </summary>
        public IList<BLVersion> GetSupportedVersions(ProductFamily productFamily)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetSupportedVersions(productFamily);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETSUPPORTEDVERSIONSFAILED, ex);
            }
        }

        public bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            try
            {
                return BLOperationInternalUtilitiy.IsFreon(productFamily, modelNumber);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNISFREONFAILED, ex);
            }
        }

        public IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetProductIdentifierList(productFamily, version, region);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETPRODUCTIDENTIFIERLISTFAILED, ex);
            }
        }

        public IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetModelNumberList(productFamily, version, productIdentifier, region);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETMODELNUMBERLISTFAILED, ex);
            }
        }

        /// <summary>
        /// Returns null, not an empty collection, when the utility returns no feature list.
        /// Otherwise the special logic for the entry's product family builds the collection from
        /// the options.
        /// </summary>
        public OptionsCollection GetAvailableOptionsCollection(MVOEntry mvoEntry)
        {
            try
            {
                List<HOption> optionlist = BLOperationInternalUtilitiy.GetAvailableFeatureList(mvoEntry);
                OptionsCollection optionsCollection = null;
                if (optionlist != null)
                {
                    // Convert maps the family to the PAC type that selects the special logic. The
                    // unconverted family is still passed on to GenerateOptionsCollection.
                    optionsCollection = PacSpecialLogicFactory.GetPacSpecialLogic(mvoEntry.Productfamily.Convert())
                        .GenerateOptionsCollection(optionlist, mvoEntry.Productfamily);
                }

                return optionsCollection;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETAVAILABLEOPTIONSCOLLECTIONFAILED, ex);
            }
        }

        /// <summary>
        /// Does the same as the overload above, but the feature list is looked up from separate
        /// family, version, model, region and device details instead of an MVOEntry.
        /// </summary>
        public OptionsCollection GetAvailableOptionsCollection(ProductFamily productFamily, 
            BLVersion version, string modelNumber, RegionName region, DeviceInfo devInfo)
        {
            try
            {
                List<HOption> optionlist = BLOperationInternalUtilitiy.GetAvailableFeatureList(productFamily,
                    version, modelNumber, region, devInfo);
                OptionsCollection optionsCollection = null;
                if (optionlist != null)
                {
                    optionsCollection = PacSpecialLogicFactory.GetPacSpecialLogic(productFamily.Convert())
                        .GenerateOptionsCollection(optionlist, productFamily);
                }

                return optionsCollection;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETAVAILABLEOPTIONSCOLLECTIONFAILED, ex);
            }
        }

        /// <summary>
        /// Has no try/catch, so any exception from the handler factory or handler reaches the
        /// caller as thrown, without conversion.
        /// </summary>
        public OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions)
        {
            return MVOHandlerFactory.Instance(productFamily.Convert()).GetOptionsCollection(productFamily, serializedOptions);
        }

        public Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode)
        {
            try
            {
                // An empty string is rejected just like null. The ArgumentNullException is caught
                // below, so callers see it as a common exception with GETOPTIONSFIELDNAMEFAILED.
                if (string.IsNullOrEmpty(modelNumber) || string.IsNullOrEmpty(flashCode))
                {
                    throw new ArgumentNullException();
                }
                
                return BLOperationInternalUtilitiy.GetOptionsFieldName(modelNumber, flashCode);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GETOPTIONSFIELDNAMEFAILED, ex);
            }
        }

       
        public void SetApplicationLicenses(IList<string> appLicensesID)
        {
            try
            {
                BLOperationInternalUtilitiy.SetApplicationLicenses(appLicensesID);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNSETAPPLICATIONLICENSESFAILED, ex);
            }
        }

        /// <summary>
        /// This function is to caculation min option for the record in ChangedLog.
        /// </summary>
        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(PACType pacType, DocChangedLog changedLog)
        {
            try
            {
                // Returns an empty dictionary straight away for an unchanged log, without
                // computing top records or calling the utility.
                if (!changedLog.IsChanged)
                {
                    return new Dictionary<IRecord, OptionsCollection>();
                }

                // Only the top records taken from the change log are evaluated, not every record
                // in the document.
                List<IRecord> affectedRecs = OptionListCaculateUtility.GetTopRecordFromChangeLog(changedLog);
                return BLOperationInternalUtilitiy.EvalutationMinimumOptionPerRecord(pacType, affectedRecs);
                
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNEVALUTATIONMINIMUMOPTIONPERRECORDFAILED, ex);
            }
        }

        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(PACType curPac, IList<IRecord> topRecords)
        {
            try
            {
                return BLOperationInternalUtilitiy.EvalutationMinimumOptionPerRecord(curPac, topRecords);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNEVALUTATIONMINIMUMOPTIONPERRECORDFAILED, ex);
            }
        }

        public List<string> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetMessageForMismatchedOptions(doc, mismatchedOptionIds);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETMESSAGEFORMISMATCHEDOPTIONSFAILED, ex);
            }
        }

        public MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetMVOEntryFromBLDocument(doc);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETMVOENTRYFROMBLDOCUMENTFAILED, ex);
            }
        }

        public List<string> GetFPSFieldsName(PACType pacType, MVOEntry mvoEntry, BLVersion Version)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetFPSFieldsName(pacType, mvoEntry, Version);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETFPSFIELDSNAMEFAILED, ex);
            }
        }

        public List<HOption> GetFPSEnabledOptions(PACType pacType, MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetFPSEnabledOptions(pacType, mvoEntry, fpsFieldsValue);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETFPSENABLEDOPTIONSFAILED, ex);
            }
        }

        public MVOEntry ConvertPCIFieldsToOptions(PACType pacType, MVOEntry MvoEntry, Dictionary<string, string> Fields_OfOptions)
        {
            try
            {
                // The FPS options are computed from the original entry, but they are appended to
                // the clone that is returned, and the MvoEntry reference passed in is never
                // reassigned.
                MVOEntry result = (MVOEntry)MvoEntry.Clone();
                // With null or empty field values the clone is returned without extra options.
                if (Fields_OfOptions != null && Fields_OfOptions.Count > 0)
                {
                    List<HOption> PCIField_Options = BLOperationInternalUtilitiy.GetFPSEnabledOptions(pacType, MvoEntry, Fields_OfOptions);
                    // A clone with no Options list gets a new list, so AddRange below has a
                    // target.
                    if (result.Options == null)
                    {
                        result.Options = new List<HOption>();
                    }

                    result.Options.AddRange(PCIField_Options);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNCONVERTPCIFIELDSTOOPTIONSFAILED, ex);
            }
        }

        /// <summary>
        /// Adds only the edit-mode step to ApplyMVOWithoutInEditMode. BeginEditDocument is called
        /// only when the result is not already in edit mode, so a document already being edited is
        /// left as it is.
        /// </summary>
        public IBLDocument ApplyMVO(IBLDocument doc, MVOArgs mvoArgs, ActionTypes actionType = ActionTypes.ReplaceTopRecord)
        {
            try
            {
                IBLDocument ResultDoc = ApplyMVOWithoutInEditMode(doc, mvoArgs, actionType);

                if (!ResultDoc.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(ResultDoc);
                }

                return ResultDoc;
            }
            catch (Exception ex)
            {
                // Failures from ApplyMVOWithoutInEditMode have already been converted with
                // OPNAPPLYMVOFAILED and are passed to the converter again here.
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNAPPLYMVOFAILED, ex);
            }
        }


        public IBLDocument ApplyMVOWithoutInEditMode(IBLDocument doc, MVOArgs mvoArgs, ActionTypes actionType = ActionTypes.ReplaceTopRecord)
        {
            try
            {
                // The PAC type comes from the document's product line, not from the entry's
                // family. The order of the steps below matters: PCI values become options before
                // the apply, and they are written into the VirtualRadioOptions record of the
                // resulting document only after the apply has produced that document.
                PACType pacType = doc.ProductLine.Convert();

                //convert the PCI Fields to options
                MVOEntry MvoEntry4Apply = SingleInstance.ConvertPCIFieldsToOptions(pacType, mvoArgs.MvoEntry, mvoArgs.Fields_OfOptions);

                //Apply the mvo to the document
                IBLDocument ResultDoc = BLOperationInternalUtilitiy.ApplyMVO(doc, MvoEntry4Apply, actionType);

                //Fill the PCI fields in the VirtualRadioOptionsRecord
                SingleInstance.SetVirtualRadioOptionsFields_PCI(mvoArgs.Fields_OfOptions, ResultDoc);

                return ResultDoc;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNAPPLYMVOFAILED, ex);
            }
        }

        /// <summary>
        /// Does nothing for null or empty input. Otherwise it needs a top-level VirtualRadioOptions
        /// record set with at least one record. It writes only keys that name a field of the first
        /// record and also appear in the sync map's PCI field list, and it skips all other keys
        /// without error.
        /// </summary>
        public void SetVirtualRadioOptionsFields_PCI(Dictionary<string, string> Fields_OfOptions, IBLDocument DocResult)
        {
            try
            {
                if (Fields_OfOptions == null || Fields_OfOptions.Count == 0)
                {
                    return;
                }

                IRecSet virtualRadioOptionRecordSet = DocResult.CurConfiguration.GetRecSetOfTopLevel("VirtualRadioOptions");
                if (virtualRadioOptionRecordSet == null || virtualRadioOptionRecordSet.TotalNum == 0)
                {
                    // Thrown here and converted below into a common exception with
                    // OPNSETVIRTUALRADIOOPTIONSFIELDSPCIFAILED.
                    throw new Exception("If has PCI fields to set, there shall be a virtualRadioOptionRecord.");
                }

                PACType pacType = DocResult.ProductLine.Convert();
                // The PCI field list comes from the radio data sync map handler for the document's
                // PAC type, so which keys count as PCI fields depends on the product line.
                ISyncMapHandler syncMapHandler = RFHandlerFactory.Instance().Get_RadioDataOperation_SyncMapHandler(pacType) as ISyncMapHandler;
                List<string> PCIFieldNameList = syncMapHandler.GetPCIFieldList();
                // Only the record at index 0 is written, even if the set holds more than one
                // record.
                IRecord virtualRadioOptionRecord = DocResult.CurConfiguration.GetRecSetOfTopLevel("VirtualRadioOptions")[0];

                foreach (string fieldName in Fields_OfOptions.Keys)
                {
                    IField field = virtualRadioOptionRecord.GetField(fieldName);
                    if (field == null)
                    {
                        continue;
                    }
                    else if (!PCIFieldNameList.Contains(fieldName)) //check whether it's a PCI field, if not, ignore it
                    {
                        continue;
                    }
                    else
                    {
                        // A value that cannot be set from its string stops the loop with an
                        // exception, and fields set earlier in the loop keep their new values.
                        if (!OperationFactory.Instance.TrySetFieldValueByStringValue(field, Fields_OfOptions[fieldName]))
                        {
                            throw new Exception(string.Format(CultureInfo.InvariantCulture, "Failed to set PCI field's value: {0},{1} ", fieldName, Fields_OfOptions[fieldName]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNSETVIRTUALRADIOOPTIONSFIELDSPCIFAILED, ex);
            }
        }

        public List<KeyValuePair<string,bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion)
        {
            try
            {
                return BLOperationInternalUtilitiy.GetPCIFieldsByFirmware(doc, mvo, firmwareVersion);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETPCIFIELDSBYFIRMWAREFAILED, ex);
            }
        }

        /// <summary>
        /// The handler is chosen by the entry's own product family, converted to a PAC type.
        /// </summary>
        public Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName, MVOEntry mvoEntry)
        {
            try
            {
                PACType pacType = mvoEntry.Productfamily.Convert();
                return MVOHandlerFactory.Instance(pacType).GetMTFData(fieldsName, mvoEntry);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETMTFDATAFAILED, ex);
            }
        }

        /// <summary>
        /// Collects the distinct option IDs named in the original minimum options of the document's
        /// top-level records, keeping only options whose product family shares a flag with the
        /// document's product line.
        /// </summary>
        public List<int> GetConfigurationOptions(IBLDocument doc)
        {
            try
            {
                // The visitor walks the tree from doc.Root. Its TopRecords list is read before the
                // using block disposes the visitor.
                List<IRecord> topLayerRecords = null;
                //list all the toplevel records
                using (ListTopRecordVisitor v = new ListTopRecordVisitor())
                {
                    doc.Root.Accept(v);
                    topLayerRecords = v.TopRecords;
                }

                //Minimum options in conformance are requested optionId
                List<int> supportedOptionIds = new List<int>();
                foreach (IRecord topLayerRecord in topLayerRecords)
                {
                    // Records with no original minimum option add nothing.
                    if (topLayerRecord.OrignalMinimumOption == null)
                    {
                        continue;
                    }

                    foreach (OptionDesItem optionDescription in topLayerRecord.OrignalMinimumOption.OptionsList)
                    {
                        // Checking membership before adding keeps each ID once, in the order it is
                        // first seen across records.
                        if (supportedOptionIds.Contains(optionDescription.OptionID.OptionInt))
                        {
                            continue;
                        }
                        else if (((int)doc.ProductLine & (int)optionDescription.OptionProductFamily) == 0)
                        {
                            // Reached when the AND of the document's product line and the option's
                            // family is zero. For example, a product line value of 2 and an option
                            // family of 5 share no bit, so that option is skipped.
                            continue;
                        }

                        supportedOptionIds.Add(optionDescription.OptionID.OptionInt);
                    }
                }

                return supportedOptionIds;
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNGETCONFIGURATIONOPTIONSFAILED, ex);
            }
        }

        /// <summary>
        /// Delegates the option mismatch check to the handler for the given PAC type and returns
        /// its feature sets.
        /// </summary>
        public List<RadioFeatureSet> CaculateMismatch(OptionMismatchCheckArg arg, PACType pacType)
        {
            try
            {
                return MVOHandlerFactory.Instance(pacType).RadioOptionCheck(arg);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.OPNCACULATEMISMATCHFAILED, ex);
            }
        }

        /// <summary>
        /// Returns the one shared instance. ApplyMVOWithoutInEditMode also calls through it.
        /// </summary>
        public static IMVOProvider SingleInstance
        {
            get
            {
                return _SingleInstance;
            }
        }

        /// <summary>
        /// Created when the type is initialized, so SingleInstance never returns null.
        /// </summary>
        private static IMVOProvider _SingleInstance = new MVOProvider();


    }
}
