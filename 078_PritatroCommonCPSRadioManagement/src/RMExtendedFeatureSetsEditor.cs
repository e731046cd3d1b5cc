namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shows the root set's extended feature sets field, whose data is the list of the document's
    /// extended features, each with its status.
    /// </summary>
    public class RMExtendedFeatureSetsEditor : RMFeatureSetsEditor
    {
        public RMExtendedFeatureSetsEditor()
            : base("Data")
        {
        }
    }
}
