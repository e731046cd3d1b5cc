using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using System;
using System.Collections.Generic;

namespace Features.Radio_Ergonomics_Configuration.Display_and_Menu
{
    public static class TtsSpeaker
    {
        public static string TargetSpeaker
        {
            get
            {
                string speaker = string.Empty;
                // Any failure reading the selected language, such as a missing feature node, falls
                // back to the "samantha" voice.
                try
                {
                    var advancedFeatureNode = SeldeTro.FeatureManager.GetFeature(2010)[0][10019] as Advanced;
                    int selectedLanguage = advancedFeatureNode.DispMenuAdvancedLanguageSelection_A8386.Value;
                    // An unmapped language leaves speaker null, because TryGetValue sets the out
                    // value to its default on a miss.
                    targetSpeakers.TryGetValue(selectedLanguage, out speaker);
                }
                catch (Exception)
                {
                    speaker = "samantha";
                }
                return speaker;
            }
        }

        /// <summary>
        /// Keys are the stored language selection values; Chile and Colombia share one voice.
        /// </summary>
        static Dictionary<int, string> targetSpeakers = new Dictionary<int, string>
        {
            { 9, "karen"},//Australian_English = 9, Karen' (English - Australia) | ena
            { 0, "samantha"},//English = 0, Samantha' (English - US) | enu	 
            { 1, "amelie"},//French = 1, 'Amlie' (French - France) | frc
            { 3, "luciana"},//Portuguese = 3, 'Luciana' (Portuguese - Brazil) | ptb 
            { 10, "diego" },//Spanish_Argentina = 10,'Diego' (Spanish - ARG) | spm 
            { 11, "carlos" },//Spanish_Chile = 11, 'Carlos' (Spanish - CHL) | spm 
            { 12, "carlos" },//Spanish_Columbia = 12,'Carlos' (Spanish - COL) | spm 
            { 2, "paulina"} //Spanish_Mexico = 2, 'Paulina' (Spanish - Mexico) | spm 
        };
    }
}
