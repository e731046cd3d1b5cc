/*
 * Performs a flashport on an ASTRO radio document. It looks up the option collection and option
 * field names for the model number and new flash code, retrieves MVO arguments for the radio, and
 * patches those arguments with PCI field values chosen by firmware version. It then applies the
 * MVO with the FLASHPORT action and writes identification, codeplug-version and device-info fields
 * directly into the result. Both public Flashport overloads share this path: one starts from a
 * Radio and Codeplug pair plus a configuration, the other from a document.
 */
using ASTRO.Operations.PacSpecialLogic;
using ASTRO.RadioFeatures.Consts;
using Autofac.Features.AttributeFilters;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Operations.Interface;
using BL.RadioDataHandler.Interface.DataContract;
using BL.RadioDataOperation;
using BL.RFHooksInterfaces;
using BL.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ASTRO.SpecialFeatures.Flashport
{
    public class FlashPortImp : IFlashPort
    {
        private readonly IRFHandlerFactory _rfHandlerFactory;
        private readonly IRadioData_Operations _radioDataOperations;
        private readonly IMVOProvider _mvoProvider;
        private readonly IRadioDataTransporter _radioDataTransporter;
        private readonly IBLOperationInternalUtilitiy _blOperationInternalUtilitiy;

        /// <summary>
        /// The radio data transporter is selected by the Autofac key PACType.ASTRO, so registration
        /// must provide an ASTRO-keyed IRadioDataTransporter.
        /// </summary>
        public FlashPortImp(
            IRFHandlerFactory rfHandlerFactory,
            IRadioData_Operations radioDataOperations,
            IMVOProvider mvoProvider,
            [KeyFilter(PACType.ASTRO)]IRadioDataTransporter radioDataTransporter,
           IBLOperationInternalUtilitiy blOperationInternalUtilitiy
        )
        {
            _rfHandlerFactory = rfHandlerFactory;
            _radioDataOperations = radioDataOperations;
            _mvoProvider = mvoProvider;
            _radioDataTransporter = radioDataTransporter;
            _blOperationInternalUtilitiy = blOperationInternalUtilitiy;
        }

        /// <summary>
        /// Builds the full document from the configuration and the given radio and codeplug, then
        /// runs the shared flashport steps. The resulting document is converted back into a Radio
        /// and Codeplug pair. The model number for both option lookups comes from toUpgradeRadio.
        /// </summary>
        public KeyValuePair<Radio, Codeplug> Flashport(Radio toUpgradeRadio, Codeplug workingCodeplug, string newFlashCode, Configuration config, string codeplugVersion, Package firmware)
        {
            KeyValuePair<Radio, Codeplug> selectedRadio = new KeyValuePair<Radio, Codeplug>(toUpgradeRadio, workingCodeplug);
            var fullfilledDoc = _radioDataOperations.GetFullFilledDocument(config, selectedRadio);
            var optionsCollection = GetASTROOptionsCollection(toUpgradeRadio.ModelNumber, newFlashCode, ProductFamily.ASTRO);
            var OptionsFieldNames = GetOptionsFieldName(toUpgradeRadio.ModelNumber, newFlashCode);

            return FlashportRadio(fullfilledDoc, selectedRadio, optionsCollection, OptionsFieldNames, codeplugVersion, firmware);
        }

        private KeyValuePair<Radio, Codeplug> FlashportRadio(IBLDocument fullDoc, KeyValuePair<Radio, Codeplug> selectEmRadio, OptionsCollection optionsCollection, Dictionary<string, string> OptionsFieldNames, string codeplugVersion, Package firmware)
        {
            var productFamily = selectEmRadio.Key.ProductFamily.Value;
            var docResult = EMRadioToBLDocumentForFlashport(fullDoc, selectEmRadio, optionsCollection, OptionsFieldNames, codeplugVersion, firmware);
            return _radioDataOperations.BLDocumentToEMRadio(docResult);
        }

        /// <summary>
        /// Document overload: the caller passes the model number explicitly, and the entity pair
        /// needed for MVO retrieval is derived from the document itself.
        /// </summary>
        public IBLDocument Flashport(IBLDocument fullDoc, string modelNumber, string newFlashCode, string codeplugVersion, Package firmware)
        {
            var optionsCollection = GetASTROOptionsCollection(modelNumber, newFlashCode, ProductFamily.ASTRO);
            var OptionsFieldNames = GetOptionsFieldName(modelNumber, newFlashCode);

            return FlashportRadio(fullDoc, optionsCollection, OptionsFieldNames, codeplugVersion, firmware);
        }

        private IBLDocument FlashportRadio(IBLDocument fullDoc, OptionsCollection optionsCollection, Dictionary<string, string> OptionsFieldNames, string codeplugVersion, Package firmware)
        {
            // The document is converted to a Radio and Codeplug pair because the transporter's MVO
            // retrieval takes that pair rather than the document.
            var selectEmRadio = _radioDataOperations.BLDocumentToEMRadio(fullDoc);
            var productFamily = selectEmRadio.Key.ProductFamily.Value;
            return EMRadioToBLDocumentForFlashport(fullDoc, selectEmRadio, optionsCollection, OptionsFieldNames, codeplugVersion, firmware);
        }

        private IBLDocument EMRadioToBLDocumentForFlashport(IBLDocument fullDoc, KeyValuePair<Radio, Codeplug> selectEmRadio, OptionsCollection optionsCollection, Dictionary<string, string> OptionsFieldNames, string codeplugVersion, Package firmware)
        {
            // Firmware version used for the PCI lookup: "N/A" for any package that is not
            // ASTROFirmware, otherwise the software version with its dots removed, so "1.2.3"
            // becomes "123".
            var Firmwareversion = "N/A";
            if (firmware is ASTROFirmware)
            {
                Firmwareversion = ((ASTROFirmware)firmware).SoftwareVersion.Replace(".", "");
            }
            var productLine = fullDoc.ProductLine.Convert();
            // The codeplug version selects which field names are fetched and is also passed as
            // text to the MVO retrieval.
            BLVersion blVersion = new BLVersion(codeplugVersion);
            var Fields = _blOperationInternalUtilitiy.GetFPSFieldsName(productLine, null, blVersion);
            var mvoArgs = _radioDataTransporter.RetrieveMVOForFlashport(selectEmRadio, Fields, optionsCollection, codeplugVersion);
            var pciFieldNameValueMap = _blOperationInternalUtilitiy.GetPCIFieldsByFirmware(fullDoc, mvoArgs.MvoEntry, Firmwareversion);
            // Overwrites entries of mvoArgs.Fields_OfOptions in place with PCI values, so the
            // arguments handed to ApplyMVO already carry them.
            UpdateFPSField(pciFieldNameValueMap, OptionsFieldNames, mvoArgs.Fields_OfOptions);          
            MVOArgs mvoArgsResult = mvoArgs;
            // ApplyMVO returns the document used from here on. The three setters below write
            // directly into that result, so their values land after the MVO step rather than
            // through it.
            var docResult = _mvoProvider.ApplyMVO(fullDoc, mvoArgsResult, ActionTypes.FLASHPORT);

            //set some special fields 
            docResult = SetRadioIdentifyFields(docResult, optionsCollection, codeplugVersion);
            docResult = SetCodeplugVersionFields(docResult, codeplugVersion);
            docResult = SetDeviceInfoFields(docResult, firmware);
            return docResult;
        }

        /// <summary>
        /// Only ASTROFirmware packages change anything; for any other package the document is
        /// returned untouched. Each version field is written only when the firmware supplies a
        /// non-empty value, so blank versions leave what the document already holds.
        /// </summary>
        private IBLDocument SetDeviceInfoFields(IBLDocument docResult, Package firmware)
        {
            if (firmware is ASTROFirmware)
            {
                ASTROFirmware astroFirmware = firmware as ASTROFirmware;
                // Uses the first record of the DeviceInfo record set, which must exist and hold at
                // least one record.
                var deviceInfo = (docResult.CurRadio.GetChild("DeviceInfo") as IRecSet)[0];
                if (!string.IsNullOrEmpty(astroFirmware.DspVersion))
                {
                    deviceInfo.GetField("RadInfoGeneralDSPVersion_A7892").SetFieldValue(astroFirmware.DspVersion);
                }

                if (!string.IsNullOrEmpty(astroFirmware.MaceFlashVersion))
                {
                    deviceInfo.GetField("RadInfoGeneralUCMVersion_A9591").SetFieldValue(astroFirmware.MaceFlashVersion);
                }
                
                if (!string.IsNullOrEmpty(astroFirmware.PsdtVersion))
                {
                    deviceInfo.GetField("RadInfoGeneralPSDTVersion_A8768").SetFieldValue(astroFirmware.PsdtVersion);
                }

                var expansionBoardFirmwareVersionField= deviceInfo.GetField("RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048");
                var expansionBoardFirmwareType = deviceInfo.GetField("RadInfoOptionExpansionBoardBoardType_A37049").GetFieldValue().ToString();

                // The board type already stored in the document decides which host version
                // applies. "LTE" takes LTEOptBrdHwHostVersion, any other non-empty type takes
                // OptBrdHwHostVersion, and an empty type leaves the version field unchanged.
                if (!string.IsNullOrEmpty(expansionBoardFirmwareType))
                {
                    const string lteType = "LTE";
                    if(expansionBoardFirmwareType == lteType && !string.IsNullOrEmpty(astroFirmware.LTEOptBrdHwHostVersion))
                    {
                        expansionBoardFirmwareVersionField.SetFieldValue(astroFirmware.LTEOptBrdHwHostVersion);
                    }
                    else if (expansionBoardFirmwareType != lteType && !string.IsNullOrEmpty(astroFirmware.OptBrdHwHostVersion))
                    {
                        expansionBoardFirmwareVersionField.SetFieldValue(astroFirmware.OptBrdHwHostVersion);
                    }
                }
            }

            return docResult;
        }

        /// <summary>
        /// For each PCI entry whose name is already a key in FPSField, stores the bool as "True" or
        /// "False". Names absent from FPSField are ignored, a null list changes nothing, and a
        /// repeated name keeps its last value. Example: (A, true) and (C, false) against {A: "0",
        /// B: "1"} give {A: "True", B: "1"}.
        /// </summary>
        private void UpdateFPSField(List<KeyValuePair<string,bool>> PCIFieldNameValue,Dictionary<string,string> OptionsFieldNames,Dictionary<string,string> FPSField)
        {
            if (PCIFieldNameValue != null)
            {

                foreach (var toUpdateField in PCIFieldNameValue)
                {
                    string fieldName = toUpdateField.Key;

                    if (FPSField.ContainsKey(fieldName))
                    {
                        FPSField[fieldName] = toUpdateField.Value.ToString();
                    }
                }
            }

        }

        private IBLDocument SetCodeplugVersionFields(IBLDocument docResult, string codeplugVersion)
        {
            docResult.CurRadio.GetField("RadInfoGeneralCodeplugVersion_A7683").SetFieldValue(codeplugVersion);

            return docResult;
        }

        private IBLDocument SetRadioIdentifyFields(IBLDocument docResult, OptionsCollection optionsCollection, string codeplugVersion)
        {
            var extendedFieldsRecord = (docResult.CurRadio.GetChild("ExtendedFields") as IRecSet)[0];

            // Option tags are compared exactly and case-sensitively; either Q53 or G53 among the
            // new flash code's options marks FPP support.
            bool bOption1 = optionsCollection.OptionsList.Where(item => item.OptionTag == "Q53").Count() != 0;
            bool bOption2 = optionsCollection.OptionsList.Where(item => item.OptionTag == "G53").Count() != 0;



            bool isFPPSupport = bOption1 || bOption2;

            var emergencybutton = extendedFieldsRecord.GetField("RadInfoLabtoolFPPNonFEDVersion_A8143");

            // The flag is rewritten on every flashport, so a radio whose new options lack both
            // tags is set back to false.
            if (isFPPSupport)
            {
                emergencybutton.SetFieldValue(true);
            }
            else if (!isFPPSupport)
            {
                emergencybutton.SetFieldValue(false);
            }

            var numOfTimesFlashed =
                extendedFieldsRecord.GetField("RadInfoFLASHportNumberofTimesFlashed_A8581");
            
            // The stored count is parsed with the invariant culture and raised by one, so 4 is
            // saved as 5. Text that is not an integer makes int.Parse throw, and the remaining
            // field updates are skipped.
            var numOfTimesFlashedCurr = int.Parse(numOfTimesFlashed.GetFieldValue().ToString(), CultureInfo.InvariantCulture);
            numOfTimesFlashedCurr++;
            numOfTimesFlashed.SetFieldValue(numOfTimesFlashedCurr);

            var datastamp =
                extendedFieldsRecord.GetField("RadInfoLabtoolLastFLASHKeyDateStampData_A8388");
            var currnettime = DateTime.Now;
            // Current local time truncated to the minute; seconds and fractions are dropped.
            var currnettimestamp = new DateTime(currnettime.Year, currnettime.Month, currnettime.Day, currnettime.Hour, currnettime.Minute, 0);
            // The ticks produce a DateTime of Kind Unspecified, which ToLocalTime treats as UTC,
            // bringing it back to local time. The stored text uses the invariant general pattern,
            // with seconds always 00.
            var utcTime = currnettimestamp.ToUniversalTime().Ticks;
            var utcdt = new DateTime(utcTime);
            var localDataTime = utcdt.ToLocalTime();
            var t = localDataTime.ToString("G", CultureInfo.InvariantCulture);
            datastamp.SetFieldValue(t);

            //cps version -- codeplug version
            extendedFieldsRecord.GetField("RadInfoLabtoolSecurePartitionVersionNumber_A9076").SetFieldValue(codeplugVersion);
            // The emergency alert tone set changes to the tactical tone set key only when option
            // G857 is present; otherwise the field keeps its existing value.
            if (optionsCollection.OptionsList.Where(item => item.OptionTag == "G857").Count() != 0)
            {
                extendedFieldsRecord.GetField("RadWideEmergencyRxTxAlertToneSet_A41508").SetFieldValue(RadioFeatures.Consts.RadWideEmergencyRxTxAlertToneSet_A41508_Lov.ID_TACTICALTONESET.Key);
            }
            return docResult;
        }

        public OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode, ProductFamily productFamily)
        {
            // The factory result is cast with as, so the factory must return a PacSpecialLogicImp
            // for this family; any other type leaves prc null and the next call throws.
            var prc = _rfHandlerFactory.Get_PacSpecialLogic(productFamily.Convert()) as PacSpecialLogicImp;

            return prc.GetASTROOptionsCollection(modelNumber, flashCode);
        }

        private Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode)
        {
            return _mvoProvider.GetOptionsFieldName(modelNumber, flashCode);
        }
    }
}
