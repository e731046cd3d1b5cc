using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An ASTRO radio of the radio grid, over the server's ASTRO radio summary.
    /// </summary>
    public class ASTRORadio : RadioBase
    {
        public ASTRORadio()
            : this(new ASTRORadioSummary())
        {
        }

        public ASTRORadio(ASTRORadioSummary summary)
            : base(string.Empty, summary ?? new ASTRORadioSummary())
        {
        }
    }
}
