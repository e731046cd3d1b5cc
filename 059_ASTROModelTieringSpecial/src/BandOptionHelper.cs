/*
 * Maps a radio band to the option code string for the primary or secondary band, with separate
 * portable and non-portable codes where the table has them. The band comes in either as the small
 * number stored in a flashcode byte or as a BandName value. CalculateFlashcodeByHOption calls the
 * byte overloads for every value from 0 to 14, and writes the first value whose code is in the
 * enabled list into flashcode byte 2 (primary) or byte 3 (secondary). The byte overloads return
 * null for an unknown value, and the BandName overloads return string.Empty.
 */
namespace ASTRO.ModelTiering.Special
{
    public class BandOptionHelper
    {
        /// <summary>
        /// Member order does not match the flashcode byte values: ID_7800 is 0 here but byte value
        /// 1, and ID_UHFR2 is 5 here but byte value 8, so casting between the two gives the wrong
        /// band.
        /// </summary>
        public enum BandName
        {
            ID_7800,

            ID_VHF,

            ID_VHFHP,

            ID_UHFR1,

            ID_UHFR1HP,

            ID_UHFR2,

            ID_900,

            ID_8900
        }

        /// <summary>
        /// Gets the primary band option code by the input value in flashcode in one byte.
        /// </summary>
        /// <param name="byteInFlashcode"></param>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        public static string GetPrimaryBandOption(byte byteInFlashcode, bool isPortable)
        {
            // Values 0 and 9 to 255 fall to default, and values 3, 5 and 7 return one code
            // whatever isPortable is.
            switch(byteInFlashcode)
            {
                case 1:
                    //00 1 = 7-8 MHz
                    return isPortable ? "QA00569" : "GA00244";

                case 2:
                    return isPortable ? "QA00570" : "GA00306";

                case 3:
                    return "GA00307";

                case 4:
                    return isPortable ? "QA00571" : "GA00341";

                case 5:
                    return "GA00342";

                case 6:
                    return isPortable ? "QA03056" : "GA00969";

                case 7:
                    return "QA04832";

                case 8:
                    return isPortable ? "QA00572" : "GA00345";

                // This is null, unlike the string.Empty of the BandName overload, so a caller
                // checking for a missing code must test for null here.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the secondary band option code by the input value in flashcode in one byte.
        /// </summary>
        /// <param name="byteInFlashcode"></param>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        public static string GetSecondaryBandOption(byte byteInFlashcode, bool isPortable)
        {
            // Only values 1 to 5 and 8 have a secondary code; 6 and 7 have primary codes but
            // return null here.
            switch(byteInFlashcode)
            {
                case 1:
                    // 00 1 = 7-8 MHz
                    return isPortable ? "QA00573" : "GA00225";

                case 2:
                    return isPortable ? "QA00574" : "GA00308";

                case 3:
                    return "GA00309";

                case 4:
                    return isPortable ? "QA00575" : "GA00343";

                case 5:
                    return "GA00344";

                case 8:
                    return isPortable ? "QA00576" : "GA00346";

                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the primary band option code by the band name.
        /// </summary>
        /// <param name="bandName"></param>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        public static string GetPrimaryBandOption(BandName bandName, bool isPortable)
        {
            // Each case gives the same code as the byte overload does for the matching byte value;
            // for example, ID_900 and byte 6 both give QA03056 when portable.
            switch (bandName)
            {
                case BandName.ID_7800:
                    return isPortable ? "QA00569" : "GA00244";

                case BandName.ID_VHF:
                    return isPortable ? "QA00570" : "GA00306";

                case BandName.ID_VHFHP:
                    return "GA00307";

                case BandName.ID_UHFR1:
                    return isPortable ? "QA00571" : "GA00341";

                case BandName.ID_UHFR1HP:
                    return "GA00342";

                case BandName.ID_UHFR2:
                    return isPortable ? "QA00572" : "GA00345";

                case BandName.ID_900:
                    return isPortable ? "QA03056" : "GA00969";

                case BandName.ID_8900:
                    return "QA04832";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the secondary band option code by the band name.
        /// </summary>
        /// <param name="bandName"></param>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        public static string GetSecondaryBandOption(BandName bandName, bool isPortable)
        {
            // ID_900 and ID_8900 have no secondary code and return string.Empty.
            switch (bandName)
            {
                case BandOptionHelper.BandName.ID_7800:
                    return isPortable ? "QA00573" : "GA00225";

                case BandName.ID_VHF:
                    return isPortable ? "QA00574" : "GA00308";

                case BandName.ID_VHFHP:
                    return "GA00309";

                case BandName.ID_UHFR1:
                    return isPortable ? "QA00575" : "GA00343";

                case BandName.ID_UHFR1HP:
                    return "GA00344";

                case BandName.ID_UHFR2:
                    return isPortable ? "QA00576" : "GA00346";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the dual band option code.
        /// </summary>
        /// <param name="isPortable"></param>
        /// <returns></returns>
        public static string GetDualBandOption(bool isPortable)
        {
            // The single code depends only on isPortable; no band input is taken.
            return isPortable ? "QA00579" : "GA00579";
        }
    }
}
