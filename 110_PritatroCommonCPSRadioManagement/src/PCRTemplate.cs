using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio template, over the server's PCR template summary.
    /// </summary>
    public class PCRTemplate : TemplateBase
    {
        public PCRTemplate()
            : this(new PCRTemplateSummary())
        {
        }

        public PCRTemplate(PCRTemplateSummary summary)
            : base(summary ?? new PCRTemplateSummary())
        {
        }
    }
}
