using System.Linq;

namespace PCR.RadioFeatures.Consts
{
    /// <summary>
    /// The 80 preset analog channels of a CB zone, index i holding channel i + 1 of the UHF CB
    /// band plan: channels 1 to 40 from 476.425 MHz and 41 to 80 from 476.4375 MHz, 25 kHz apart.
    /// Channels 1 to 8 and 41 to 48 are repeater outputs: the radio sends 750 kHz higher, on the
    /// repeater input, and may talk around on the output. Channels 22, 23 and 61 to 63 carry no
    /// voice and are receive only.
    /// </summary>
    public static class CBChannelConsts
    {
        public const int ChannelCount = 80;

        private const decimal RepeaterOffsetMHz = 0.75m;

        public static readonly decimal[] RXFrequencyValues = Enumerable.Range(1, ChannelCount).Select(RxFrequency).ToArray();

        public static readonly decimal[] TXFrequencyValues = Enumerable.Range(1, ChannelCount).Select(channel => RxFrequency(channel) + (IsRepeaterOutput(channel) ? RepeaterOffsetMHz : 0m)).ToArray();

        public static readonly bool[] AllowTalkaroundValues = Enumerable.Range(1, ChannelCount).Select(IsRepeaterOutput).ToArray();

        public static readonly bool[] RXOnlyValues = Enumerable.Range(1, ChannelCount).Select(channel => channel == 22 || channel == 23 || (channel >= 61 && channel <= 63)).ToArray();

        /// <summary>
        /// The repeater channels use the repeater (duplex) operation, the others do not.
        /// </summary>
        public static readonly string[] CP_USELD = Enumerable.Range(1, ChannelCount).Select(channel => IsRepeaterOutput(channel) ? CP_USELD_Lov.ENABLED.Key : CP_USELD_Lov.DISABLED.Key).ToArray();

        private static decimal RxFrequency(int channel)
        {
            return channel <= 40 ? 476.425m + (channel - 1) * 0.025m : 476.4375m + (channel - 41) * 0.025m;
        }

        private static bool IsRepeaterOutput(int channel)
        {
            return (channel >= 1 && channel <= 8) || (channel >= 41 && channel <= 48);
        }
    }
}
