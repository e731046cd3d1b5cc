/*
 * Lists the outcomes of a radio upgrade: Success comes first and so has the implicit value 0,
 * followed by the specific validation, flashing and lookup failures and a general
 * UpgradeRadioFailed.
 */
using SpecialFeatures.Model_Configuration;

namespace SpecialFeatures.Flashport.FlashRadio
{
    internal enum UpgradeRadioResult
    {
        Success,
        RadioNotSupported,
        InvalidUpgradeFileContents,
        ValidFlashkeyNotFound,
        NoUpgradesLeftInFlashkey,
        FlashkeyValidationFailed,
        ModelNumberValidationFailed,
        FlashcodeValidationFailed,
        FlashRadioFailed,
        CodeplugUpdateFailed,
        GetRadioParametersFailed,
        UpgradeFileNotFound,
        SerialNumberValidationFailed,
        CBISerialNumber,
        UpgradeRadioFailed,
    };
}
