namespace ASK.Interface
{
    /// <summary>
    /// A loaded system key as the program shows and checks it.
    /// </summary>
    public interface ISystemKeyData
    {
        KeyAccessLevelType AccessLevelType { get; }

        string iBtnSerialNum { get; }

        bool OtapEnabled { get; }

        KeySource Source { get; }

        int SystemID { get; }

        string SystemIDHex { get; }

        KeyType Type { get; }

        string UuId { get; }

        bool WriteProtectEnabled { get; }
    }
}
