/*
 * Declares exactly the same 29 name/value pairs as the direct message and direct status lists:
 * NULL at 0, DEK buttons at 192 to 215 and top buttons at 160 to 164.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    public static class DEKDirectModeBCO_A8534_Lov
    {
        /// <summary>
        /// NULL makes 0 a named value here, whereas 0 has no name in DEKButtonBCO.
        /// </summary>
        public const int NULL = 0;
        public const int DEKAButton1 = 192;
        public const int DEKAButton2 = 193;
        public const int DEKAButton3 = 194;
        public const int DEKAButton4 = 195;
        public const int DEKAButton5 = 196;
        public const int DEKAButton6 = 197;
        public const int DEKAButton7 = 198;
        public const int DEKAButton8 = 199;
        public const int DEKBButton1 = 200;
        public const int DEKBButton2 = 201;
        public const int DEKBButton3 = 202;
        public const int DEKBButton4 = 203;
        public const int DEKBButton5 = 204;
        public const int DEKBButton6 = 205;
        public const int DEKBButton7 = 206;
        public const int DEKBButton8 = 207;
        public const int DEKCButton1 = 208;
        public const int DEKCButton2 = 209;
        public const int DEKCButton3 = 210;
        public const int DEKCButton4 = 211;
        public const int DEKCButton5 = 212;
        public const int DEKCButton6 = 213;
        public const int DEKCButton7 = 214;
        public const int DEKCButton8 = 215;
        /// <summary>
        /// These values run from 160 to 164 while the rest start at 192, so 1 to 159 and 165 to 191
        /// have no name.
        /// </summary>
        public const int TopProgrammableButton1 = 160;
        public const int TopProgrammableButton2 = 161;
        public const int TopProgrammableButton3 = 162;
        public const int TopProgrammableButton4 = 163;
        public const int TopProgrammableButton5 = 164;
    }
}
