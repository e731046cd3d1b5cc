using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The radio service of the PCR products.
    /// </summary>
    public interface IPCRRadioService : IDeviceService
    {
        /// <summary>
        /// Throws a CommonException naming the reason when the radio's working codeplug may not
        /// be written to it.
        /// </summary>
        void ValidatePCRWriting(Radio radio);
    }
}
