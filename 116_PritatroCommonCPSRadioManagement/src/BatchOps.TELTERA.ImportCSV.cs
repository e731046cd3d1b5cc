using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using LogHelper = Pritatro.CommonCPS.ClientLogging.Logging.LogHelper;
using System.Text.RegularExpressions;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.Server.CommonDBConstants;


namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ConvergeImportCSVBatchOp : ASTROImportCSVBatchOp
    {
        public ConvergeImportCSVBatchOp(string groupName, CultureInfo cultureInfo, CsvFile csvFile) :
            base(groupName, cultureInfo, csvFile)
        {
            this.pac = PacIdentifier.Converge;
        }

        protected override ImportRadioFromCSVRequest CreateImportCSVRequest()
        {
            return new ImportConvergeRadioFromCSVRequest();
        }

        protected override void ValidateSpecialFields(ImportRadioFromCSVRequest radioRq, Radio existedRadio, IList<string> delCharFields)
        {
            base.ValidateSpecialFields(radioRq, existedRadio, delCharFields);
        }

        protected override Radio AddDevice(ImportRadioFromCSVRequest req, Pritatro.CommonCPS.RadioManagement.SharedServices.IDeviceService service)
        {
            string productId = (req as ImportConvergeRadioFromCSVRequest).ProductIdentifier;
            if (productId == "NONE")
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.CsvImportError,
                    Resources.Validator_ProductIdentifierMissed));
            }
            if (!ValidateModel(productId))
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.CsvImportError,
                    Resources.Validator_InvalidProductIdentifier));
            }

            return base.AddDevice(req, service);
        }

        private bool ValidateModel(string model)
        {
            // The model is restricted only on the UCSBaseSimplified platform, and there the only
            // model allowed is "LRX L30". Every other platform accepts any model.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.UCSBaseSimplified)
            {
                if (model == "LRX L30")
                    return true;
                else
                    return false;
            }

            return true;
        }
    }
    public class TELTERAImportCSVBatchOp : ImportCSVBatchOp
    {

        public TELTERAImportCSVBatchOp(string groupName, CultureInfo cultureInfo, CsvFile csvFile) :
            base(groupName, cultureInfo, csvFile)
        {
            this.pac = PacIdentifier.ConventionalXPR;
        }

        #region Override Function

        protected override ImportRadioFromCSVRequest CreateImportCSVRequest()
        {
            return new ImportTELTERARadioFromCSVRequest();
        }

        protected override Radio AddDevice(ImportRadioFromCSVRequest req, IDeviceService service)
        {
            Radio subscriber = null;

            string snEr;
            string sn = req.SerialNumber;

            if (!ValidateSerialNumber(sn, out snEr))
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.CsvImportError, snEr));
            }
            //Hardcore device Id TELTERA = SerialNumber
            req.DeviceID = req.SerialNumber;

            string productId = (req as ImportTELTERARadioFromCSVRequest).ProductIdentifier;
            // "NONE" is the value that means the product identifier column was left empty.
            if (productId == "NONE")
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.CsvImportError,
                    Resources.Validator_ProductIdentifierMissed));
            }
            if (!ValidateModel(productId))
            {
                throw new CommonException(new CommonExceptionData(CommonErrorCode.CsvImportError,
                    Resources.Validator_InvalidProductIdentifier));
            }

            //if has history
            subscriber = service.GetRadioByDeviceID(sn, true);
            if (subscriber != null)
            {
                req.Uuid = subscriber.Uuid;
                //if history has running codeplug information then check for it
                service.CheckRadioWorkingCodeplugCanBeOverwrite(subscriber);
            }

            // This returns null for a radio not yet known. Unlike the Converge override, the base
            // AddDevice is never called here.
            return subscriber;
        }

        #endregion

        private bool ValidateSerialNumber(string serialNumber, out string error)
        {
            bool result = true;
            error = string.Empty;
            string sn = serialNumber;
            if (string.IsNullOrEmpty(sn))
            {
                error = Resources.Validator_SerialNumber_Missing;
                result = false;
            }
            else if (!IsSerialNumberValid(sn))
            {
                error = Resources.Validator_SerialNumberLength;
                result = false;
            }

            return result;
        }

        private bool IsSerialNumberValid(string serialNumber)
        {
            string error = string.Empty;
            if (serialNumber == null)
            {
                return false;
            }
            // The serial number is uppercased first, so the all-zero check and the pattern treat
            // letters case-insensitively. Exactly 10 letters or digits are required, for example
            // "AB12345678", and "0000000000" is rejected.
            serialNumber = serialNumber.ToUpper(CultureInfo.CurrentCulture);
            if (serialNumber.Equals("0000000000"))
            {
                return false;
            }
            Regex re = new Regex("^[0-9A-Za-z]{10}$");
            return re.IsMatch(serialNumber);
        }

        private bool ValidateModel(string model)
        {
            // The model whitelist applies only on UCSBaseConventional and is matched exactly,
            // including case. Every other platform accepts any model.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.UCSBaseConventional)
            {
                if (model == "LEX L10" ||
                    model == "LEX L10g" ||
                    model == "LEX L10i" ||
                    model == "LEX L10ig" ||
                    model == "LEX M20" ||
                    model == "TML M30" ||
                    model == "Si500")
                    return true;
                else
                    return false;
            }

            return true;
        }
    }
}
