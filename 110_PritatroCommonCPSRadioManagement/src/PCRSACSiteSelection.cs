using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site selection list of a PCR system's subscriber access control.
    /// </summary>
    public class PCRSACSiteSelection : EntityWrapper<SACSiteSelection>
    {
        public PCRSACSiteSelection()
            : this(new SACSiteSelection())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSACSiteSelection(SACSiteSelection summary)
            : base(summary ?? new SACSiteSelection())
        {
        }

        private SACSiteSelection Summary
        {
            get { return Entity; }
        }

        public SACSiteSelection GetRawObject()
        {
            return Entity;
        }
    }
}
