/*
 * Holds two static, settable strings that any code in the process can read or replace.
 */
namespace SpecialFeatures.Comms
{
    public class BluetoothPANProgramming
    {
        public static string BluetoothPANIPForWR { get; set; }

        public static string BluetoothPANIPForClone { get; set; }
    }
}
