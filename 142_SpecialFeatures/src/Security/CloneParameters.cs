using SpecialFeatures.Comms;

namespace SpecialFeatures.Security
{
    /// <summary>
    /// The parameters of the clone operation under way: the access checks of a file clone are made
    /// for its write type.
    /// </summary>
    internal static class CloneParameters
    {
        /// <summary>
        /// The write type of the clone (USB until the clone sets another)
        /// </summary>
        internal static COMMS_OP CloneWriteType { get; set; } = COMMS_OP.USB_CLONE;
    }
}
