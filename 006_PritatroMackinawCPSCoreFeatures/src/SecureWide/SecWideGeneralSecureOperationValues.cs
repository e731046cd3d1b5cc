namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    // The secure operation entries the trunking system rules name, by their stored values in
    // SecWideGeneralSecureOperation_A9067_Lov (Disabled 0, Hardware 1, Software 3). The list holds
    // no "No ARC4/AES" entry: that value is negative, so the field never equals it.
    public static class SecWideGeneralSecureOperationHardware { public enum Enum { _Hardware = 1 } }
    public static class SecWideGeneralSecureOperationNoARC4AES { public enum Enum { NoARC4AES = -1 } }
}
