/*
 * Converts between entity-model radios (a Radio paired with its Codeplug) and BL documents,
 * through one shared instance. Each conversion gets a PAC type from a product family or product
 * line and hands field copying to a transporter for that type, while special logic for the type
 * builds and extends MVO entries. Around writes, documents are moved into construct state through
 * the document factory singleton and back into edit state afterward. Most public methods rethrow
 * failures as common exceptions with a method-specific error code, and several first dispose a
 * document they created.
 */
namespace BL.Operations
{
    using BL.Constructor.Interface;
    using BL.Constructor.ModelTiering.Factory;
    using BL.Constructor.Service;
    using BL.Core.Interface;
    using BL.Operations.Interface;
    using BL.Core.Service;
    using BL.Operations.PacSpecialLogic.Service;
    using BL.Operations.Utility;
    using BL.RadioDataHandler.Interface.DataContract;
    using BL.RadioDataOperation;
    using BL.Utility;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
    using Pritatro.CommonCPS.Server.GenericModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class RadioData_Operations : IRadioData_Operations
    {
        /// <summary>
        /// Created eagerly when the type initializes; the private constructor means callers can
        /// only reach the type through SingleInstance.
        /// </summary>
        private static IRadioData_Operations _SingleInstance = new RadioData_Operations();

        private RadioData_Operations()
        {
        }

        /// <summary>
        /// Builds a temporary default document for the MVO entry and converts it; the using block
        /// disposes the document, so only the returned entity pair outlives the call.
        /// </summary>
        private KeyValuePair<Radio, Codeplug> _GenerateDefaultEMRadioByMVO(MVOEntry mvoEntry, ProductFamily productFamily)
        {
            using (IBLDocument document = this.CreateDefaultFullDocument(productFamily, mvoEntry))
            {
                KeyValuePair<Radio, Codeplug> pair = this.BLDocumentToEMRadio(document);
                return pair;
            }
        }

        public KeyValuePair<Radio, Codeplug> BLDocumentToEMRadio(IBLDocument docWithConfigAndRadio)
        {
            return this.BLDocumentToEMRadio(docWithConfigAndRadio, null);
        }

        /// <summary>
        /// Picks the transporter from the document's product line and lets it build the entity
        /// pair, passing EMRadioOnServer through unchanged; the one-argument overload passes null.
        /// Any failure, including in the product-line conversion, is rethrown with the
        /// ConvertBLDocumenttoRadioFailed code.
        /// </summary>
        public KeyValuePair<Radio, Codeplug> BLDocumentToEMRadio(IBLDocument docWithConfigAndRadio, KeyValuePair<Radio, Codeplug>? EMRadioOnServer)
        {
            PACType product;
            try
            {
                product = docWithConfigAndRadio.ProductLine.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(product);
                return transporter.BLDocument2EntityModel(docWithConfigAndRadio, EMRadioOnServer);
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.ConvertBLDocumenttoRadioFailed, exception);
            }
        }

        /// <summary>
        /// Builds a default configuration for the MVO entry derived from the radio, then loads the
        /// radio into it, which leaves it in edit mode. The caller owns the returned document; on
        /// failure it is disposed here before the wrapped exception is thrown.
        /// </summary>
        public IBLDocument EMRadioToBLDocument(KeyValuePair<Radio, Codeplug> selectEmRadio, ProductFamily productFamily)
        {
            IBLDocument doc_C = null;
            try
            {
                MVOArgs mvoEntryFromRadio = this.GetMVOEntryFromRadio(selectEmRadio);
                doc_C = BLOperationInternalUtilitiy.CreateDefaultConfiguration(productFamily, mvoEntryFromRadio.MvoEntry);
                // No app options are supplied for this load.
                this.LoadRadioIntoDocument(doc_C, selectEmRadio, null);
                return doc_C;
            }
            catch (Exception exception)
            {
                if (doc_C != null)
                {
                    doc_C.Dispose();
                    doc_C = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.ConvertRadiotoBLDocumentFailed, exception);
            }
        }

        public IBLDocument GenerateDefaultRadioBLNodeRecSet(PACType pacType)
        {
            try
            {
                // "Radios" names the record set whose default structure is created for the PAC
                // type.
                return BLOperationInternalUtilitiy.CreateDefStructureOfSet("Radios", pacType);
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GenerateDefaultRadioBLNodeRecSetFailed, exception);
            }
        }

        /// <summary>
        /// Wraps the entity pair with no mismatch options and passes no configuration, so
        /// GetFullDocument_FromDBNodeAndRadio takes its branch that generates a radio set from the
        /// MVO entry instead of opening a configuration.
        /// </summary>
        public IBLDocument GetDocumentForOnlyRadioNode(KeyValuePair<Radio, Codeplug> emRadio, ProductFamily _productFamily, IList<string> appOptions)
        {
            IBLDocument document = null;
            try
            {
                RadioWithMismatchOptions radioToLoad = new RadioWithMismatchOptions();
                radioToLoad.Radio = emRadio.Key;
                radioToLoad.WorkingCodeplug = emRadio.Value;
                radioToLoad.MismatchOptions = null;
                radioToLoad.AppOptions = appOptions;
                document = this.GetFullDocument_FromDBNodeAndRadio(null, radioToLoad);
                return document;
            }
            catch (Exception exception)
            {
                if (document != null)
                {
                    document.Dispose();
                    document = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetFullDocument_FromDBNodeAndRadioFailed, exception);
            }
        }

        /// <summary>
        /// Requires both Radio and WorkingCodeplug and a product family other than Unknown or Max;
        /// these checks throw a plain ArgumentException before the try, so they are not wrapped.
        /// The MVO entry is derived from radioToLoad.EMRadio and extended with app options and any
        /// mismatch options, a document is opened or generated, the radio data is copied in, and
        /// the document is returned in edit mode.
        /// </summary>
        public IBLDocument GetFullDocument_FromDBNodeAndRadio(Configuration config, RadioWithMismatchOptions radioToLoad)
        {
            if ((radioToLoad.Radio == null) || (radioToLoad.WorkingCodeplug == null))
            {
                throw new ArgumentException();
            }
            // A missing ProductFamily value stays Unknown and is rejected by the check below.
            ProductFamily unknown = ProductFamily.Unknown;
            if (radioToLoad.Radio.ProductFamily.HasValue)
            {
                unknown = (ProductFamily) radioToLoad.Radio.ProductFamily.Value;
            }
            if ((unknown == ProductFamily.Unknown) || (unknown == ProductFamily.Max))
            {
                throw new ArgumentException();
            }
            IBLDocument doc_C = null;
            try
            {
                PACType type = unknown.Convert();
                MVOEntry mvoEntry = this.GetMVOEntryFromRadio(radioToLoad.EMRadio).MvoEntry;
                PacSpecialLogicFactory.GetPacSpecialLogic(unknown.Convert()).AppendAppOptionsToMVOEntry(mvoEntry, radioToLoad.AppOptions);
                // Mismatch options are applied only when the list is non-null and has at least one
                // entry.
                if ((radioToLoad.MismatchOptions != null) && radioToLoad.MismatchOptions.Any<RadioFeatureSet>())
                {
                    OptionMismatchFactory.CreateInstance(type).AddMismatchOptionsToMVOEntry(config, radioToLoad.MismatchOptions, unknown, mvoEntry);
                }
                // With a configuration the document is opened from it; with null, as from
                // GetDocumentForOnlyRadioNode, a radio set and virtual option model are generated
                // from the MVO entry alone.
                if (config != null)
                {
                    doc_C = BLLoaderFactory.Instance(type).OpenConfiguraitonFromRadio(config, mvoEntry);
                }
                else
                {
                    doc_C = BLLoaderFactory.Instance(type).GenerateRadioSetAndVirtualOptionModel(mvoEntry);
                }
                // CopyRadioDataIntoDocument repeats this check and switches the document back to
                // edit mode on its own.
                if (doc_C.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc_C);
                }
                this.CopyRadioDataIntoDocument(doc_C, radioToLoad.EMRadio);
                IBLDocument document = doc_C;
                // Makes sure the returned document is in edit mode, whatever state the loader and
                // the copy left it in.
                if (!doc_C.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(doc_C);
                }
                return document;
            }
            catch (Exception exception)
            {
                // The partly built document is disposed before rethrowing, so the caller never
                // receives it.
                if (doc_C != null)
                {
                    doc_C.Dispose();
                    doc_C = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetFullDocument_FromDBNodeAndRadioFailed, exception);
            }
        }

        /// <summary>
        /// The entry's product family is overwritten with the requested one, which may differ from
        /// the selectMVOArguments.CurrentProductFamily used during conversion. A default document
        /// is then generated and turned into a new entity pair.
        /// </summary>
        public KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(Pritatro.CommonCPS.Server.EntityModel.SelectMVOArguments selectMVOArguments, ProductFamily productFamily)
        {
            try
            {
                MVOEntry mvoEntry = ConvertToMVOEntry(selectMVOArguments);
                mvoEntry.Productfamily = productFamily;
                return this._GenerateDefaultEMRadioByMVO(mvoEntry, productFamily);
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GenerateDefaultBLDocumentByMVOFailed, exception);
            }
        }

        /// <summary>
        /// Special logic for the PAC type of CurrentProductFamily initializes the entry and
        /// converts its options; identifier, model number and version are then copied from the
        /// arguments. Unlike the instance methods, failures here are not wrapped in a common
        /// exception.
        /// </summary>
        public static MVOEntry ConvertToMVOEntry(Pritatro.CommonCPS.Server.EntityModel.SelectMVOArguments selectMVOArguments)
        {
            MVOEntry mvoEntry = null;
            PACType type = selectMVOArguments.CurrentProductFamily.Convert();
            mvoEntry = PacSpecialLogicFactory.GetPacSpecialLogic(type).InitMvoEntry(selectMVOArguments);
            mvoEntry.Options = PacSpecialLogicFactory.GetPacSpecialLogic(type).ConvertToHOption(selectMVOArguments.Options, selectMVOArguments.CurrentProductFamily);
            mvoEntry.ProductIdentifier = selectMVOArguments.ProductIdentifier;
            mvoEntry.ModelNumber = selectMVOArguments.ModelNumber;
            mvoEntry.Version = new BLVersion(selectMVOArguments.Version);
            return mvoEntry;
        }

        /// <summary>
        /// Needs a document that already has a current radio record. The transporter fills that
        /// record and the radio-specific multi-instance fields of the configuration, then the
        /// codeplug version is set and SetName receives the serial number. The document is returned
        /// to edit mode, the PCI fields go into the virtual radio options, and the document is
        /// marked clean.
        /// </summary>
        private IBLDocument CopyRadioDataIntoDocument(IBLDocument docOfConfig, KeyValuePair<Radio, Codeplug> emRadio)
        {
            try
            {
                if (docOfConfig.CurRadio == null)
                {
                    throw new ArgumentNullException("docOfConfig.CurRadio shall have value.");
                }
                PACType type = docOfConfig.ProductLine.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(type);
                if (docOfConfig.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(docOfConfig);
                }
                transporter.EntityModel2BLNode(emRadio, docOfConfig.CurRadio);
                transporter.RtoC_RadioSpecificFields_MultiInstanceInConfig(emRadio, docOfConfig);
                // Takes the version from the codeplug itself, whereas LoadRadioIntoDocForConstruct
                // takes it from the MVO entry.
                docOfConfig.CodeplugVersion = emRadio.Value.CodeplugVersion;
                if (docOfConfig.CurRadio != null)
                {
                    IStrField field = (docOfConfig.CurRadio.GetField("SetName") as IStrField);
                    field.Value = emRadio.Key.SerialNumber;
                }
                if (!docOfConfig.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(docOfConfig);
                }
                // PCI fields are written after the switch back to edit mode, unlike the radio
                // fields above.
                CopyPCIFields_FromRadioToDoc(docOfConfig, emRadio);
                docOfConfig.SetDocumentClean();
                return docOfConfig;
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CopyRadioDataIntoDocumentFailed, exception);
            }
        }

        /// <summary>
        /// Gets the radio's PCI fields from a transporter chosen by the radio's product family, not
        /// the document's. If any are returned, each is set by name on the first record of the
        /// top-level VirtualRadioOptions record set.
        /// </summary>
        private static void CopyPCIFields_FromRadioToDoc(IBLDocument docOfConfig, KeyValuePair<Radio, Codeplug> emRadio)
        {
            ProductFamily productFamily = (ProductFamily) emRadio.Key.ProductFamily.Value;
            PACType product = productFamily.Convert();
            IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(product);
            MultipleFieldsXML xmlOfFPS = transporter.GetPCIFields(emRadio);
            if (xmlOfFPS != null)
            {
                IRecord record = docOfConfig.Root.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
                foreach (NameAndValue nameAndValue in xmlOfFPS.NameAndValueList)
                {
                    IField field = record.GetField(nameAndValue.Name);
                    field.SetFieldValue(nameAndValue.Value);
                }
            }
        }

        /// <summary>
        /// LoadRadioIntoDocForConstruct alone can leave the document in construct mode; this
        /// wrapper makes sure it ends in edit mode.
        /// </summary>
        public void LoadRadioIntoDocument(IBLDocument docOfConfig, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions)
        {
            LoadRadioIntoDocForConstruct(docOfConfig, emRadio, appOptions);
            if (!docOfConfig.IsEditMode)
            {
                DocumentFactorySingleTon.Factory.BeginEditDocument(docOfConfig);
            }
        }

        /// <summary>
        /// Load a radio into document without calling begin edit.
        /// </summary>
        public void LoadRadioIntoDocForConstruct(IBLDocument docOfConfig, KeyValuePair<Radio, Codeplug> emRadio, IList<string> appOptions)
        {
            bool isCreateDefaultRadioRecord = true;
            ProductFamily productFamily = (ProductFamily) emRadio.Key.ProductFamily.Value;
            try
            {
                // Any existing current radio record is deleted from its parent record set first,
                // switching to construct mode if needed, so the loaded radio replaces it.
                if (docOfConfig.CurRadio != null)
                {
                    if (docOfConfig.IsEditMode)
                    {
                        DocumentFactorySingleTon.Factory.BeginConstructDocument(docOfConfig);
                    }
                    IRecSet parent = docOfConfig.CurRadio.Parent as IRecSet;
                    parent.DelRecord(docOfConfig.CurRadio);
                }
                PACType type = docOfConfig.ProductLine.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(type);
                MVOArgs mVArgsFromRadio = this.GetMVOEntryFromRadio(emRadio);
                // The radio's product family selects the special logic here, while the transporter
                // above comes from the document's product line.
                PacSpecialLogicFactory.GetPacSpecialLogic(productFamily.Convert()).AppendAppOptionsToMVOEntry(mVArgsFromRadio.MvoEntry, appOptions);
                // Appends a default radio record for the MVO entry; the transporter later writes
                // the radio's values into docOfConfig.CurRadio.
                BLOperationInternalUtilitiy.AppendDefaultRadioRecord2Configuration(docOfConfig, mVArgsFromRadio.MvoEntry);
                if (isCreateDefaultRadioRecord)
                {
                    // Applies the MVO arguments for an inserted radio without entering edit mode;
                    // the construct-mode check below runs again before fields are written.
                    MVOProvider.SingleInstance.ApplyMVOWithoutInEditMode(docOfConfig, mVArgsFromRadio, ActionTypes.InsertRadio);
                }
                if (docOfConfig.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(docOfConfig);
                }
                transporter.EntityModel2BLNode(emRadio, docOfConfig.CurRadio);
                transporter.RtoC_RadioSpecificFields_MultiInstanceInConfig(emRadio, docOfConfig);
                // Uses the MVO entry version, which GetMVOEntryFromRadio overrides for one PAC
                // type.
                docOfConfig.CodeplugVersion = mVArgsFromRadio.MvoEntry.Version.ToString();
                if (docOfConfig.CurRadio != null)
                {
                    IStrField field = docOfConfig.CurRadio.GetField("SetName") as IStrField;
                    field.Value = emRadio.Key.SerialNumber;
                }
                // The document is marked clean but not returned to edit mode, which callers such
                // as LoadRadioIntoDocument handle.
                docOfConfig.SetDocumentClean();
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.CopyRadioDataIntoDocumentFailed, exception);
            }
        }

        /// <summary>
        /// Converts the PCI field values in the MVO args into options on the entry, appends a
        /// default radio record for the result, and writes the PCI values into the virtual radio
        /// options while in construct mode. No BeginEditDocument follows, so a document that was in
        /// edit mode is left in construct mode.
        /// </summary>
        public void AppendDefaultRadioRecord2Configuration(IBLDocument Doc_C, MVOArgs mvoArgs)
        {
            try
            {
                PACType pacType = Doc_C.ProductLine.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(Doc_C.ProductLine.Convert());
                MVOEntry mvoEntry = MVOProvider.SingleInstance.ConvertPCIFieldsToOptions(pacType, mvoArgs.MvoEntry, mvoArgs.Fields_OfOptions);
                IBLDocument doc = BLOperationInternalUtilitiy.AppendDefaultRadioRecord2Configuration(Doc_C, mvoEntry);
                if (doc.IsEditMode)
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                }
                MVOProvider.SingleInstance.SetVirtualRadioOptionsFields_PCI(mvoArgs.Fields_OfOptions, doc);
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.AppendDefaultRadioRecord2ConfigurationFailed, exception);
            }
        }

        /// <summary>
        /// create default config by mvoEntry, the version and timing fields will be udpated only according to radio,  its virtual options only happen the default state.
        /// the doc is the default state with a default radio record appended.
        /// </summary>
        public IBLDocument CreateDefaultFullDocument(ProductFamily productFamily, MVOEntry mvoEntry)
        {
            IBLDocument doc_C = null;
            try
            {
                doc_C = BLOperationInternalUtilitiy.CreateDefaultFullDocument(productFamily, mvoEntry, false);
                // Edit mode is entered before the transporter updates version and timing fields
                // for the new default radio.
                DocumentFactorySingleTon.Factory.BeginEditDocument(doc_C);
                RadioDataTransporter.CreateInstance(productFamily.Convert()).UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(doc_C);
                return doc_C;
            }
            catch (Exception exception)
            {
                if (doc_C != null)
                {
                    doc_C.Dispose();
                    doc_C = null;
                }
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GenerateDefaultConfigurationDocumentFailed, exception);
            }
        }

        /// <summary>
        /// Fills in configuration records missing for the radio's MVO entry under the RAC action,
        /// then loads the radio into the updated document, leaving it in edit mode.
        /// </summary>
        public IBLDocument GetFullFilledDocument(Configuration config, KeyValuePair<Radio, Codeplug> EMRadio)
        {
            try
            {
                // Reading Value throws InvalidOperationException when the radio has no product
                // family; that exception is wrapped below like any other.
                ProductFamily productFamily = (ProductFamily) EMRadio.Key.ProductFamily.Value;
                PACType product = productFamily.Convert();
                IRadioDataTransporter dt = RadioDataTransporter.CreateInstance(product);
                BLVersion version = new BLVersion(EMRadio.Value.CodeplugVersion);
                MVOEntry mvo = this.GetMVOEntryFromRadio(EMRadio).MvoEntry;
                IBLDocument doc = BLOperationInternalUtilitiy.FillMissedConfigurationRecords(config, productFamily, mvo, ActionTypes.RAC).UpdatedDoc;
                this.LoadRadioIntoDocument(doc, EMRadio, null);
                return doc;
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetFullFilledDocumentFailed, exception);
            }
        }

        public SyncData GetSyncDataOfConfiguration(Configuration config, ProductFamily productFamily)
        {
            try
            {
                // The configuration is opened in SYNC mode only long enough to extract full sync
                // data; the using block disposes the document before the result is returned.
                using (IBLDocument document = BLOperationInternalUtilitiy.OpenBLDocument(productFamily.Convert(), config, productFamily, DocMode.SYNC, null))
                {
                    PACType product = productFamily.Convert();
                    IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(product);
                    return transporter.GetSyncDataFromConfiguration(document, DataUsageEnum.Full);
                }
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetSyncDataOfConfigurationFailed, exception);
            }
        }

        /// <summary>
        /// Works in two passes. A first retrieval with an empty name list gives a root MVO entry,
        /// which, with the special logic's query version, selects the FPS field names. A second
        /// retrieval with those names fills Fields_OfOptions, whose values are then converted into
        /// options on the returned entry. The root arguments are used only to obtain the names.
        /// </summary>
        public MVOArgs GetMVOEntryFromRadio(KeyValuePair<Radio, Codeplug> EMRadio)
        {
            try
            {
                ProductFamily productFamily = (ProductFamily) EMRadio.Key.ProductFamily.Value;
                PACType pacType = productFamily.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(pacType);
                BLVersion versionForQueryFPSFields = PacSpecialLogicFactory.GetPacSpecialLogic(pacType).GetVersionForQueryFPSFields(EMRadio);
                MVOArgs rootRadioMVOArgs = transporter.RetrieveMVOFromRadio(EMRadio, new List<string>());
                List<string> pCIFieldsNameList = BLOperationInternalUtilitiy.GetFPSFieldsName(pacType, rootRadioMVOArgs.MvoEntry, versionForQueryFPSFields);
                MVOArgs pciMVOArgs = transporter.RetrieveMVOFromRadio(EMRadio, pCIFieldsNameList);
                pciMVOArgs.MvoEntry = MVOProvider.SingleInstance.ConvertPCIFieldsToOptions(pacType, pciMVOArgs.MvoEntry, pciMVOArgs.Fields_OfOptions);
                // For this PAC type the model number comes from the radio and the version is fixed
                // at "01.00.00", replacing what the conversion produced.
                if(pacType == PACType.XTS3000)
                {
                    pciMVOArgs.MvoEntry.ModelNumber = EMRadio.Key.ModelNumber;
                    pciMVOArgs.MvoEntry.Version = new BLVersion("01.00.00");
                }
                return pciMVOArgs;
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetMVOEntryFromRadioFailed, exception);
            }
        }

        /// <summary>
        /// Uses the same two-pass retrieval as GetMVOEntryFromRadio, without converting options,
        /// and compares the radio's PCI values with those the document expects for the codeplug's
        /// firmware. Only names present in both lists are compared, so with no overlap the result
        /// is true.
        /// </summary>
        public bool FindAndcheckPCIFieldValue(Radio radio, Codeplug codeplug, IBLDocument doc)
        {
            try
            {
                KeyValuePair<Radio, Codeplug> emRadio = new KeyValuePair<Radio, Codeplug>(radio, codeplug);
                ProductFamily productFamily = (ProductFamily) radio.ProductFamily.Value;
                PACType pacType = productFamily.Convert();
                IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(pacType);
                MVOArgs rootRadioMVOArgs = transporter.RetrieveMVOFromRadio(emRadio, new List<string>());
                BLVersion versionForQueryFPSFields = PacSpecialLogicFactory.GetPacSpecialLogic(pacType).GetVersionForQueryFPSFields(emRadio);
                List<string> pCIFieldsNameList = BLOperationInternalUtilitiy.GetFPSFieldsName(pacType, rootRadioMVOArgs.MvoEntry, versionForQueryFPSFields);
                MVOArgs pciMVOArgs = transporter.RetrieveMVOFromRadio(emRadio, pCIFieldsNameList);
                List<KeyValuePair<string, bool>> pCIFieldsByFirmware = BLOperationInternalUtilitiy.GetPCIFieldsByFirmware(doc, pciMVOArgs.MvoEntry, codeplug.FirmwareVersion);
                foreach (KeyValuePair<string, string> pair in pciMVOArgs.Fields_OfOptions)
                {
                    foreach (KeyValuePair<string, bool> firmwareField in pCIFieldsByFirmware)
                    {
                        if (pair.Key == firmwareField.Key)
                        {
                            // For example, radio value "true" against a firmware value of false
                            // returns false at once. A value that bool.Parse cannot read throws
                            // FormatException, which is wrapped below.
                            if (bool.Parse(pair.Value) != firmwareField.Value)
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.FindAndcheckPCIFieldValueFailed, exception);
            }
        }

        /// <summary>
        /// Touches no document; the result only asks for the CodeplugVersion property to be set to
        /// NewCPVersion.
        /// </summary>
        public ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion inputOfUpgradeVersion)
        {
            var res = new ResultOfUpgradeCPVersion();
            var propertiesNeedUUpdatedResultOfUpgradeVersion = new Dictionary<string, object>();
            propertiesNeedUUpdatedResultOfUpgradeVersion.Add("CodeplugVersion", inputOfUpgradeVersion.NewCPVersion);
            res.PropertiesNeedUpdated = propertiesNeedUUpdatedResultOfUpgradeVersion;
            return res;
        }

        /// <summary>
        /// Delegates to the transporter for the radio's product family; unlike most methods here,
        /// exceptions propagate unwrapped.
        /// </summary>
        public KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> selectEmRadio)
        {
            ProductFamily productFamily = (ProductFamily) selectEmRadio.Key.ProductFamily.Value;
            IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(productFamily.Convert());
            return transporter.GenerateNewEMRadioByAnotherRadio(selectEmRadio);
        }

        /// <summary>
        /// Returns the one instance created at type initialization.
        /// </summary>
        public static IRadioData_Operations SingleInstance
        {
            get
            {
                return _SingleInstance;
            }
        }
    }
}
