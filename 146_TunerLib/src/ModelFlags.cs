namespace TunerLib
{
    /// <summary>
    /// Values of Radio.ModelFlag; 0 means the model is not known yet.
    /// </summary>
    public enum ModelFlags
    {
        PORTABLE = 1,
        MOBILE = 2
    }
}
