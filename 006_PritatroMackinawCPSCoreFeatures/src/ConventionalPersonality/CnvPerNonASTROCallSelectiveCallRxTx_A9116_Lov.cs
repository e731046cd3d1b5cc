/*
 * Same 0 to 3 layout as the call alert list, with DecodeEncode (3) equal to Decode|Encode.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov
    {
        public const int Disabled = 0;
        public const int Decode = 1;
        public const int Encode = 2;
        public const int DecodeEncode = 3;
    }
}
