/*
 * Holds the source and target codeplug facts needed to decide whether a clone is allowed, then
 * runs the checks on them. A constructor fills two CodeplugData holders and sets the portable
 * flag. It either stores plain flashcode and model strings, or unpacks an APXTemplate and the
 * active APXCodeplug. PerfomChecks then passes both holders to AllowCloning. The model number
 * check runs first, and the flashcode check runs only if it passes.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace SpecialFeatures.Clone_Configuration.Common
{
    /// <summary>
    /// Holds one side of the comparison. Which fields are filled depends on the constructor used,
    /// so _data and recSetCounts can be null.
    /// </summary>
    public class CodeplugData
    {
        public string purchasedFlashcode;
        public string usedFlashcode;
        public string modelNumber;
        public List<AstroRecSetCountsItem> recSetCounts;
        public APXCodeplug _data;
    }

    public class CompatibilityChecks
    {
        CodeplugData _srcData;
        CodeplugData _targetData;

        /// <summary>
        /// Starts as true, but each constructor overwrites it before any check can read it.
        /// </summary>
        bool _isPortableModel = true;

        internal CompatibilityChecks(string srcUsedFlashcode, string srcPurchasedFlashcode,
            string radioFlashcode,
            string srcModelNumber,
            string radioModelNumber)
        {
            _isPortableModel = ConstraintHelper.UtilityMack.IsPortable();
            InitializeCodeplugData(srcUsedFlashcode, srcPurchasedFlashcode, radioFlashcode, srcModelNumber, radioModelNumber);
        }

        /// <summary>
        /// Constructor to invoke compatibility checks.
        /// </summary>
        /// <param name="srcData">Source Data - Data either in the .apx Codeplug File or Radio Codeplug.</param>
        /// <param name="targetData">Target Data - Data in the active CPS.</param>
        /// <param name="targetModelNumber">Model Number of the target codeplug</param>
        public CompatibilityChecks(APXTemplate srcData, APXCodeplug targetData, string targetModelNumber)
        {
            // A model number starting with 'H' counts as portable, so "H123" is portable and
            // "M123" is not. An empty model number makes this index throw.
            _isPortableModel = (srcData.ModelNumber[0] == 'H');
            InitializeCodeplugData(srcData, targetData, targetModelNumber);
        }

        /// <summary>
        /// Only strings are stored here, so both _data and recSetCounts stay null. The target's
        /// usedFlashcode is never set.
        /// </summary>
        void InitializeCodeplugData(string srcUsedFlashcode, string srcPurchasedFlashcode, string targetPurchasedFlashcode,
            string srcModelNumber, string targetModelNumber)
        {
            _srcData = new CodeplugData();
            _srcData.usedFlashcode = srcUsedFlashcode;
            _srcData.modelNumber = srcModelNumber;
            _srcData.purchasedFlashcode = srcPurchasedFlashcode;

            _targetData = new CodeplugData();
            _targetData.purchasedFlashcode = targetPurchasedFlashcode;
            _targetData.modelNumber = targetModelNumber;
        }

        void InitializeCodeplugData(APXTemplate srcData, APXCodeplug targetData, string targetModelNumber)
        {
            _srcData = new CodeplugData();
            // A new codeplug receives the radio systems and data profiles decoded from the
            // template's XML below, along with its AllowInvalidFrequency flag.
            _srcData._data = new APXCodeplug();
            _srcData.modelNumber = srcData.ModelNumber;

            // Both source flashcodes go through the formatter over their full length. The target's
            // purchased flashcode is formatted the same way below, so both sides are in one form.
            _srcData.purchasedFlashcode = ASTRO.Utility.Flashport.FlashcodeFormatter.FormatFlashcodeString(
                srcData.AstroPurchasedFlashCode, srcData.AstroPurchasedFlashCode.Length);
            _srcData.usedFlashcode = ASTRO.Utility.Flashport.FlashcodeFormatter.FormatFlashcodeString(
                srcData.AstroEnableFlashCode, srcData.AstroEnableFlashCode.Length);


            _srcData._data.AllowInvalidFrequency = srcData.AllowInvalidFrequency;

            foreach (var rec in RMCExportInterface.GetInstance().XMLToEntityCollections<APXRadioSystem>(srcData.RadioSystems))
            {
                _srcData._data.APXRadioSystems.Add(rec);
            }

            foreach (var data in RMCExportInterface.GetInstance().XMLToEntityCollections<APXDataProfile>(srcData.DataProfiles))
            {
                _srcData._data.APXDataProfiles.Add(data);
            }

            _srcData.recSetCounts = AstroRecSetCounts.LoadRecSetItemsFromXml(srcData.RecSetCounts);


            _targetData = new CodeplugData();
            // The target holds the passed active codeplug itself. No used flashcode is recorded
            // for the target.
            _targetData._data = targetData; 
            _targetData.modelNumber = targetModelNumber;

            _targetData.purchasedFlashcode = ASTRO.Utility.Flashport.FlashcodeFormatter.FormatFlashcodeString(
                targetData.AstroPurchasedFlashCode, targetData.AstroPurchasedFlashCode.Length);

            _targetData.recSetCounts = AstroRecSetCounts.LoadRecSetItemsFromXml(targetData.RecSetCounts);
        }

        public bool PerfomChecks(ref string stsErrorMsg)
        {
            stsErrorMsg = "";
            bool isValid = AllowCloning.ModelNumberCheck(_srcData.modelNumber, _targetData.modelNumber, _isPortableModel, ref stsErrorMsg);
            if (isValid)
            {
                // The flashcode mismatch text is set before AllowClone runs, and AllowClone
                // receives the message by ref. If the model check fails instead, the message is
                // whatever ModelNumberCheck wrote.
                stsErrorMsg = CommonResources.AppResources.Failure_due_to_mismatch_of_Codeplug_Used_FLASHcode_and_Radio_Purchased_FLASHcode;
                isValid = AllowCloning.AllowClone(_srcData, _targetData, _isPortableModel, ref stsErrorMsg);
            }


            return isValid;
        }
    }
}
