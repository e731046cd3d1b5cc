namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add FNE dialog: the fields of the new network record and whether its
    /// home WACN ID applies.
    /// </summary>
    public class AddFneContext : AddSetsContext
    {
        public FieldCollection Fields { get; set; }

        public bool IsHomeWACNIDSupported { get; set; }
    }
}
