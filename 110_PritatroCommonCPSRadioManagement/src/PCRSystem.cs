using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio beside the DMR system it is on: a row of the PCR system grid.
    /// </summary>
    public class PCRSystem : EntityWrapper<PCRRadioSystemSummary>
    {
        public PCRSystem()
            : this(new PCRRadioSystemSummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSystem(PCRRadioSystemSummary summary)
            : base(summary ?? new PCRRadioSystemSummary())
        {
        }

        private PCRRadioSystemSummary Summary
        {
            get { return Entity; }
        }

        public PCRRadioSystemSummary GetRawObject()
        {
            return Entity;
        }
    }
}
