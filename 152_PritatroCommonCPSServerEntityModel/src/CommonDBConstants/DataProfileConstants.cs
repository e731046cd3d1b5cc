namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    /// <summary>
    /// How the peer IP address of a Bluetooth dial-up networking link is assigned.
    /// </summary>
    public enum BluetoothDunPeerIpAssignmentType
    {
        DYNAMIC,
        PREDETERMINED,
        Dynamic = DYNAMIC,
        Static = PREDETERMINED,
        IP_Address_Specified = PREDETERMINED
    }

    /// <summary>
    /// The packet data mode of a data profile.
    /// </summary>
    public enum PacketDataMode
    {
        FNE,
        Repeated,
        Direct,
        Peer_to_Peer
    }

    /// <summary>
    /// The automatic registration service mode of an ASTRO system.
    /// </summary>
    public enum AstroSystemARSMode
    {
        AUTODISABLE,
        AUTOENABLE,
        ENABLEDEVICE,
        NonServer,
        Disabled = AUTODISABLE,
        Server = AUTOENABLE,
        EnhancedServer = ENABLEDEVICE
    }

    /// <summary>
    /// The secure operation of a radio.
    /// </summary>
    public enum SecureOperation
    {
        OTAR,
        OTAR_SECURE,
        SecureOperationNone,
        SecureOperationHardware = OTAR,
        SecureOperationAdvancedDigitalPrivacy = OTAR_SECURE
    }
}
