namespace BL.Constructor.Interface
{
    /// <summary>
    /// What the model-tiering file says about one field for the current MVO: its default value and
    /// whether it is visible or tiered out.
    /// </summary>
    public class MTFData
    {
        public string DefaultValue { get; set; }

        public bool Visibility { get; set; }

        public bool TieredOut { get; set; }
    }
}
