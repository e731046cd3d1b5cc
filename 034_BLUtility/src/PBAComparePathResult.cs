namespace BL.Utility
{
    /// <summary>
    /// One difference a raw comparison of two PBAs found, as its report line.
    /// </summary>
    public class PBAComparePathResult
    {
        public string Description { get; set; }
    }
}
