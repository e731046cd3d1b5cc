namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// The code of a message that the business layer reports on an element (an invalid value,
    /// a missing key, a set over its limits ...).
    /// </summary>
    public enum CPSErrorCodes
    {
        CPS_InvalidNotOptionalSet,
        CPS_InvalidSetExceedMaxNum,
        CPS_InvalidSetExceedMaxPool,
        CPS_InvalidSetLessMinNum,
        CPS_InvalidShareTopSetExceedMaxNum,
        CPS_InvalidWeakSetExceedMaxNum,
        CanNotFindReferKeyError,
        DuplicateKey,
        ERROR_BLFIELD_ITEM_HIDDEN_FOR_LIST,
        ERROR_BLFIELD_ITEM_NOT_FOUND_FOR_LIST,
        ERROR_BLFIELD_NO_INTERNALVALUECHOICE_FOUND_FOR_LIST,
        InvalidValueNotInAllowableRane,
        ItemHasNoInvalidError,
        KeyFieldValueDuplicatedError,
        MVO_InValidReason_701_10_10,
        MVO_InValidReason_701_10_11_For_Un_Default_Value,
        NotSelectRecordError,
        RecSetKeyFieldDuplicated,
        RecSetKeyFieldEmpty,
        RecSetStringTooLong,
        RecSetWeakTypeFieldInvalidKey,
        RecordKeyFieldEmpty,
        RecordNotFitIntoRefRangeError,
        RecordSpaceInSetName,
        ReferForwardCheckingError,
        ReferNoInvokedReferSetError,
        ReferToHiddenPrependValueError,
        ReferToTieredOutRecordError,
        SlaveFieldError,
        COMPILE_FIXUP_ERROR_MESSAGE_DATA_TREE_POPULATION,
        COMPILE_FIXUP_ERROR_MESSAGE_DEFAULT,
        COMPILE_FIXUP_ERROR_MESSAGE_FLASH_POPULATION,
        COMPILE_FIXUP_ERROR_MESSAGE_GUI_POPULATION,
        ExceptionOntParamSpellCheck
    }
}
