/*
 * Holds the string keys for one light bar pattern entry: a name plus ten relay keys, Relay1
 * through Relay10.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class RelayPatternSet
    {
         /// <summary>
         /// Name's value spells the group GenLgtBar, while the relay values spell it GenLightBar.
         /// </summary>
         public const string Name ="RadWideGenLgtBarName_A36505";
         public const string Relay1="RadWideGenLightBarPatternRelay1_A36506";
         public const string Relay2="RadWideGenLightBarPatternRelay2_A36507";
         public const string Relay3="RadWideGenLightBarPatternRelay3_A36508";
         public const string Relay4="RadWideGenLightBarPatternRelay4_A36509";
         public const string Relay5="RadWideGenLightBarPatternRelay5_A36510";
         public const string Relay6="RadWideGenLightBarPatternRelay6_A36511";
         public const string Relay7="RadWideGenLightBarPatternRelay7_A36512";
         public const string Relay8="RadWideGenLightBarPatternRelay8_A36513";
         /// <summary>
         /// Relay9's value skips the ending that would follow Relay8's, so relay keys cannot be
         /// built by counting up from Relay1.
         /// </summary>
         public const string Relay9="RadWideGenLightBarPatternRelay9_A36515";
         public const string Relay10="RadWideGenLightBarPatternRelay10_A36516";
    }
}
