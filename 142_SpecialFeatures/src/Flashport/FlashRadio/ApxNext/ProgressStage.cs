namespace SpecialFeatures.Flashport.FlashRadio.ApxNext
{
    // The 1st 5 are referenced in flashcfg.xml, make sure they stay the same values.  
    // DO NOT CHANGE
    public enum ProgressStage
    {
        /// <summary>
        /// Only this member has an explicit value and the rest count up from it. Add new members at
        /// the end, because an insertion above FindValidDevice would move values 0 to 4.
        /// </summary>
        BasicProgress = 0,
        ValidatingMultiCodeplug,
        SwitchingToPrimaryCodeplug,
        WaitingForRadioToComeOnline,
        FindValidDevice,

        ConnectDone,
        ValidateUserParams,
        RadioSerialValidated,
        ReadTheCodeplugStart,
        UnpackTheCodeplug,

        // Do not use in localization file, use FlashingRadio_Total1 and FlashingRadio_Total2 instead.
        FlashingRadio,

        // Internal use only, do not use in any localization string
        FlashingRadioError,
        UploadFirmware,
        UploadFirmwareDone,
        FirmwarePackageInvalid,
        FinalValidation,
        FinalValidationDone,
        RadioSoftwareRefreshSucceeded,
        PackingTheCodeplug,
        SecondaryCodeplugUpdateStart,
        SecondaryCodeplugUpdateDone,
        SecondaryCodeplugCodeplugWrite,
        SecondaryCodeplugUpdateError,
    };
}
