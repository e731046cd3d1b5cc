using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the control head and button fields.
    /// </summary>
    [Serializable]
    public static class ConNode
    {
        public const string BtnConventionalButtonDatatButtonFeature_A22610 = "BtnConventionalButtonDatatButtonFeature_A22610";
        public const string BtnTrunkingButtonDatatButtonFeature_A22608 = "BtnTrunkingButtonDatatButtonFeature_A22608";
        public const string CHO3DataButtonConvIndex_A41419 = "CHO3DataButtonConvIndex_A41419";
        public const string CHO3DataButtonTrkIndex_A41420 = "CHO3DataButtonTrkIndex_A41420";
        public const string CHO9PursuitKnobIndex_A36685 = "CHO9PursuitKnobIndex_A36685";
        public const string CntrlHeadO3Enable_A1003 = "CntrlHeadO3Enable_A1003";
        public const string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754 = "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754";
        public const string CntrlHeadO7Enable_A1007 = "CntrlHeadO7Enable_A1007";
        public const string CntrlHeadO9Enable_A1009 = "CntrlHeadO9Enable_A1009";
        public const string MobileKeypadButton = "MobileKeypadButton";
        public const string MobileNavigationControlDownButton_A41278 = "MobileNavigationControlDownButton_A41278";
        public const string MobileNavigationControlUpButton_A41278 = "MobileNavigationControlUpButton_A41278";
        public const string O9RelayPatternBCOList = "O9RelayPatternBCOList";
        public const string O9ResponseSelector = "O9ResponseSelector";
        public const string RadErgCtrlKeypadGeneralKeypadBCO_A41070 = "RadErgCtrlKeypadGeneralKeypadBCO_A41070";
        public const string RadErgCtrlKeypadGeneralKeypadButtonIndex_41415 = "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415";
        public const string RadErgoControlO2MFKButtonPress_A42217 = "RadErgoControlO2MFKButtonPress_A42217";
        public const string RadErgoWideControlHeadMultiControlHead_A8550 = "RadErgoWideControlHeadMultiControlHead_A8550";
        public const string RadErgoWideControlHeadMultipleControlHeadStyle_A8561 = "RadErgoWideControlHeadMultipleControlHeadStyle_A8561";
        public const string RadWideDualRadioEmergencyRadio_A42239 = "RadWideDualRadioEmergencyRadio_A42239";
        public const string RadWideDualRadioSelection_A42236 = "RadWideDualRadioSelection_A42236";
        public const string RadWideGenLightBarPatternRelay10_A36516 = "RadWideGenLightBarPatternRelay10_A36516";
        public const string RadWideGenLightBarPatternRelay1_A36506 = "RadWideGenLightBarPatternRelay1_A36506";
        public const string RadWideGenLightBarPatternRelay2_A36507 = "RadWideGenLightBarPatternRelay2_A36507";
        public const string RadWideGenLightBarPatternRelay3_A36508 = "RadWideGenLightBarPatternRelay3_A36508";
        public const string RadWideGenLightBarPatternRelay4_A36509 = "RadWideGenLightBarPatternRelay4_A36509";
        public const string RadWideGenLightBarPatternRelay5_A36510 = "RadWideGenLightBarPatternRelay5_A36510";
        public const string RadWideGenLightBarPatternRelay6_A36511 = "RadWideGenLightBarPatternRelay6_A36511";
        public const string RadWideGenLightBarPatternRelay7_A36512 = "RadWideGenLightBarPatternRelay7_A36512";
        public const string RadWideGenLightBarPatternRelay8_A36513 = "RadWideGenLightBarPatternRelay8_A36513";
        public const string RadWideGenLightBarPatternRelay9_A36515 = "RadWideGenLightBarPatternRelay9_A36515";
        public const string RadWideLabtoolSirenAndLightsKeypadEnable_A41413 = "RadWideLabtoolSirenAndLightsKeypadEnable_A41413";
        public const string RadWideTPSFiregroundEvacuationTone_A7980 = "RadWideTPSFiregroundEvacuationTone_A7980";
        public const string RadioErgoConfigACActionType_A42871 = "RadioErgoConfigACActionType_A42871";
        public const string RadioErgoConfigACGeneralActionAllowed_A36579 = "RadioErgoConfigACGeneralActionAllowed_A36579";
        public const string RadioErgoConfigACRelayPattern_A36582 = "RadioErgoConfigACRelayPattern_A36582";
        public const string RadioErgoConfigACSirenType_A36584 = "RadioErgoConfigACSirenType_A36584";
        public const string RdEgoO9DirLtbarPatternBcoListBco_A36661 = "RdEgoO9DirLtbarPatternBcoListBco_A36661";
        public const string RdEgoO9DirLtbarPatternBcoListIndex_A36707 = "RdEgoO9DirLtbarPatternBcoListIndex_A36707";
        public const string RecSet = "RecSet";
        public const string RelayPattern = "RelayPattern";
    }
}
