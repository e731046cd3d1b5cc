namespace AcpUILib
{
    /// <summary>
    /// A feature page: it takes its feature as data context when it is shown.
    /// </summary>
    public interface IAcpPageFeature
    {
        void SetDataContext();
    }
}
