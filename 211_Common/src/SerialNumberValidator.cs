namespace Common
{
    /// <summary>
    /// A radio's serial number as the editor's dialogs hand it on: the Base64 of its ASCII
    /// characters, as a radio gives it.
    /// </summary>
    public static class SerialNumberValidator
    {
        public static bool ValidateSerialNumber(string serialNumber)
        {
            return !Pritatro.Common.Communication.CommonUtil.SerialNumberValidator.IsCBISerialNumber(serialNumber);
        }
    }
}
