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

        KeyType Type { get; }

        bool WriteProtectEnabled { get; }
    }
}
