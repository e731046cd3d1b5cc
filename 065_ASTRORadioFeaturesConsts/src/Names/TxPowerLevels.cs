using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the transmit power level fields of the TxPowerLevels set.
    /// </summary>
    [Serializable]
    public static class TxPowerLevels
    {
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME = "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELMINIMUMW_ELEMENTNAME = "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME = "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELMINIMUMW_ELEMENTNAME = "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME = "RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME = "RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELMAXIMUMW_ELEMENTNAME = "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859";
        public const string RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELMINIMUMW_ELEMENTNAME = "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858";
    }
}
