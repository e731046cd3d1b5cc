using Pritatro.Common.CustomException;

namespace BL.Constructor.Service
{
    /// <summary>
    /// The error codes BLLoader raises when one of its methods fails.
    /// </summary>
    public static class ErrorCode
    {
        public const CommonErrorCode AppendDefaultRadioRecord2Configuration_MethodError = CommonErrorCode.AppendDefaultRadioRecord2Configuration_MethodError;
        public const CommonErrorCode AppendDefaultRadioStructure2Configuration_MethodError = CommonErrorCode.AppendDefaultRadioStructure2Configuration_MethodError;
        public const CommonErrorCode AppendVirtualRadionInfoStructure_MethodError = CommonErrorCode.AppendVirtualRadionInfoStructure_MethodError;
        public const CommonErrorCode CreateDefStructureOfSet_MethodError = CommonErrorCode.CreateDefStructureOfSet_MethodError;
        public const CommonErrorCode FillMissedConfigurationRecords_MethodError = CommonErrorCode.FillMissedConfigurationRecords_MethodError;
        public const CommonErrorCode GenerateDefaultConfigurationStructure_MethodError = CommonErrorCode.GenerateDefaultConfigurationStructure_MethodError;
        public const CommonErrorCode GenerateDefaultConfiguration_MethodError = CommonErrorCode.GenerateDefaultConfiguration_MethodError;
        public const CommonErrorCode GetStructureHeader_MethodError = CommonErrorCode.GetStructureHeader_MethodError;
        public const CommonErrorCode OpenBLDocument_MethodError = CommonErrorCode.OpenBLDocument_MethodError;
        public const CommonErrorCode UpdateBLDocument_MethodError = CommonErrorCode.UpdateBLDocument_MethodError;
    }
}
