/*
 * Holds the failure collection that one paste operation fills and reads.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste
{
    using Failing;

    public class PasteContext
    {
        public PasteStatusCollection Statuses { get; } = new PasteStatusCollection();
    }
}
