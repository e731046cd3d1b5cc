namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A hardware option found in a model's flashcode: its ID, tag and the field that shows it.
    /// </summary>
    public class OptionDesc
    {
        public string OptionID { get; set; }

        public string OptionTag { get; set; }

        public string OptionFieldName { get; set; }
    }
}
