using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio of the radio grid, over the server's PCR radio summary.
    /// </summary>
    public class PCRRadio : RadioBase
    {
        public PCRRadio()
            : this(new PCRRadioSummary())
        {
        }

        public PCRRadio(PCRRadioSummary summary)
            : base(string.Empty, summary ?? new PCRRadioSummary())
        {
        }

        private PCRRadioSummary Summary
        {
            get { return (PCRRadioSummary)this.RadioSummaryEntity; }
        }
    }
}
