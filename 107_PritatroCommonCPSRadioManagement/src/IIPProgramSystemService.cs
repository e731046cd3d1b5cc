using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Adds and changes the IP programming systems and puts PCR radios on them.
    /// </summary>
    public interface IIPProgramSystemService : IService
    {
        IPProgramSystem AddIPProgramSystem(IPProgramSystem system);

        /// <summary>
        /// Changes the field named fieldName of oldSystem to its value in newSystem; the reason in
        /// error when the server refuses.
        /// </summary>
        IPProgramSystem UpdateIPProgramSystem(IPProgramSystem oldSystem, IPProgramSystem newSystem, string fieldName, out string error);

        /// <summary>
        /// Puts the radio on the system; the radio and the system as they are afterwards, either
        /// null when unchanged.
        /// </summary>
        KeyValuePair<Radio, IPProgramSystem> AssignIPProgramSystemToRadio(Guid jobContainerUuid, IPProgramSystem system, Radio radio);

        bool CanRadioSelectAnIPProgramSystem(RadioSummary radio);

        /// <summary>
        /// Deletes the system as a job of the batch; whether the server deleted it.
        /// </summary>
        bool DeleteIPProgramSystem(Guid jobContainerUuid, IPProgramSystem system);
    }
}
