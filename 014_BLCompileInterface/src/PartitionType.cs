namespace BL.Compile.Interface
{
    /// <summary>
    /// The kinds of codeplug partitions.
    /// </summary>
    public enum PartitionType
    {
        Unknown,
        Code,
        Config,
        Data,
        Security,
        Restriction,
        Semantic,
        Tuning,
        pt_UI
    }
}
