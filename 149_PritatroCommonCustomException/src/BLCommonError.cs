namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// The errors of record set operations.
    /// </summary>
    public static class BLCommonError
    {
        public const CommonErrorCode BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_ADD = CommonErrorCode.BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_ADD;
        public const CommonErrorCode BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_DELETE = CommonErrorCode.BLCOMMONERROR_RECORDSET_HAS_NO_ALLOWN_TO_DELETE;
        public const CommonErrorCode BLCOMMONERROR_RECORDSET_DELETE_NUM_OUT_OF_RANGE = CommonErrorCode.BLCOMMONERROR_RECORDSET_DELETE_NUM_OUT_OF_RANGE;
        public const CommonErrorCode BLCOMMONERROR_RECORDSET_NEW_NUM_OUT_OF_RANGE = CommonErrorCode.BLCOMMONERROR_RECORDSET_NEW_NUM_OUT_OF_RANGE;
    }
}
