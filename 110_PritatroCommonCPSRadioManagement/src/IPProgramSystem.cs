using System;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A system that PCR radios are programmed over IP through.
    /// </summary>
    public class IPProgramSystem : EntityWrapper<EntityModel.IPProgramSystem>
    {
        public IPProgramSystem()
            : this(new EntityModel.IPProgramSystem())
        {
        }

        /// <summary>
        /// A null system is replaced by an empty one, so the wrapped system is never null.
        /// </summary>
        public IPProgramSystem(EntityModel.IPProgramSystem system)
            : base(system ?? new EntityModel.IPProgramSystem())
        {
        }

        public EntityModel.IPProgramSystem GetRawObject()
        {
            return Entity;
        }
    }
}
