namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Bits of a radio's change indicator that the client reads beside the server's ones.
    /// </summary>
    [System.Flags]
    public enum CodeplugChange
    {
        // The radio's CFS (feature set) changed; the bits below 0x80 are taken.
        CFS = 0x80
    }
}
