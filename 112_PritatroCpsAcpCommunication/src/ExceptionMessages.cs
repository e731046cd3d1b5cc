namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>Messages of the exceptions that the communication layer throws.</summary>
    internal static class ExceptionMessages
    {
        public const string InvalidReplyOpcode = "The radio replied with an unexpected opcode.";
        public const string SuperBundleNotSupported = "The radio does not support bundled commands.";
        public const string OpenPortFailed = "Unable to open the connection to the radio.";
        public const string PortNotOpen = "The connection to the radio is not open.";
        public const string SendReceiveFailed = "The radio did not answer the request.";
        public const string UnsupportedCommParam = "No radio transport exists for this connection parameter.";
    }
}
