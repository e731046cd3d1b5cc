using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio with the count of systems it is on.
    /// </summary>
    public class PCRSystemRadioInfo : EntityWrapper<PCRSystemRadioInfoSummary>
    {
        public PCRSystemRadioInfo()
            : this(new PCRSystemRadioInfoSummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSystemRadioInfo(PCRSystemRadioInfoSummary summary)
            : base(summary ?? new PCRSystemRadioInfoSummary())
        {
        }

        private PCRSystemRadioInfoSummary Summary
        {
            get { return Entity; }
        }

        public PCRSystemRadioInfoSummary GetRawObject()
        {
            return Entity;
        }
    }
}
