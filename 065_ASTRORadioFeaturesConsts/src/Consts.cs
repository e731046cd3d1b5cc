/*
 * Declares compile-time constants only, with no methods, no shared state and no required call
 * order. The constants sit in two namespaces: a few general strings and one numeric limit, then a
 * large table of integer block and list type codes plus several classes of string field and set
 * names. Every member is a public const, so the C# compiler copies each value into any assembly
 * that uses it, and a changed value reaches callers only after they are rebuilt. Most integer list
 * codes come in pairs, one header code and one entry code, while the string members hold fixed
 * texts that take effect only through exact matches.
 */
using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
    #region General Consts

    /// <summary>
    /// Declared in ASTRO.RadioFeatures.Consts rather than the CompileLogic namespace below, so code
    /// needs a using directive for this namespace, or a fully qualified name, to reach these
    /// members.
    /// </summary>
    [Serializable()]
    public static class ConstStrings
    {
        /// <summary>
        /// Holds nine characters, and one of them is a space between the percent sign and the
        /// dollar sign, so any trimming or whitespace normalisation applied to this text would
        /// change it.
        /// </summary>
        public const string ID_P__1 = "-+/*#&% $";
        /// <summary>
        /// The value is one million, and its unit is not given here. It fits easily in an int, but
        /// arithmetic on it can overflow: 1000000 * 2148 = 2148000000, which is more than
        /// int.MaxValue of 2147483647.
        /// </summary>
        public const int ASTROMAXVOICEDURATION = 1000000;
        /// <summary>
        /// The stored text has the letter O before the 9, while the constant name has the digit
        /// zero, so a text search for the stored string must use the value's spelling.
        /// </summary>
        public const string NEEDADD09PHEPHEDRECORD = "needAddO9PhephedRecord";
        /// <summary>
        /// The text mixes lowercase and uppercase letters, so any case-sensitive or ordinal
        /// comparison against it depends on the exact casing shown.
        /// </summary>
        public const string FREON_ALIAS = "ae_FREON_FOR_Code";
    }
    #endregion
}

namespace ASTRO.RadioFeatures.CompileLogic.Consts
{
    #region Constants
    /// <summary>
    /// Gives block and list kinds integer type codes. Members ending in Cda_Type stand alone, while
    /// most list kinds come as a _ListHeaderType and _ListLetType pair, so adding a list kind
    /// usually means adding both values. Because these are const ints they can serve directly as
    /// switch case labels, and two members with the same value in one switch would be rejected as
    /// duplicate labels.
    /// </summary>
    [Serializable()]
    public static class BlockType
    {

        /// <summary>
        /// Many single-block codes fall between 1025 and 1168. Several do not, such as
        /// CnvPerCda_Type 3873 and TrkSysCda_Type 3852, which sit in the 3xxx range that list entry
        /// codes also use, so a code's range alone does not show whether it belongs to a block or a
        /// list.
        /// </summary>
        public const int AstroRadCda_Type = 1030;
        public const int SoftIDCda_Type = 1093;
        public const int CnvRadCda_Type = 1031;
        public const int CnvPerCda_Type = 3873;
        public const int BusOptCntrlHeadCda_Type = 1035;
        public const int RadAppInfoCda_Type = 1025;
        public const int BusOptSirenPaCda_Type = 1036;
        public const int BusOptDvrsCda_Type = 1151;
        public const int ReadWritePasswordCda_Type = 1029;
        public const int ScanRadCda_Type = 1034;
        public const int SecRadCda_Type = 1038;
        public const int SecMultikeyRadCda_Type = 1039;
        public const int SecOtarAstroRadCda_Type = 1040;
        public const int SecOtarMdcRadCda_Type = 1041;
        public const int TrkRadCda_Type = 1032;
        public const int TrkSmartZnEnvCda_Type = 1033;
        public const int TrkPerCda_Type = 3857;
        public const int TrkEmerProfCda_Type = 3921;
        public const int TrkSysCda_Type = 3852;
        public const int CnvSysCda_Type = 3868;
        public const int CnvEmerProfCda_Type = 3922;
        public const int PswdCda_Type = 1028;
        public const int BusOptnExtAccCda_Type = 1119;
        public const int EncryptedPinPswdCda_Type = 1150;
        public const int DvrsProfCda_Type = 3700;
        public const int DataProfCda_Type = 3923;
        public const int BluetoothCfgCda_Type = 1137;
        public const int BusOptnUniversalRelayControllerCda_Type = 1141;
        public const int BusOptnConsoletteCda_Type = 1037;
        public const int RadProfCda_Type = 3924;
        public const int AudioGlbMicNoiseReductionProfCda_Type = 3732;
        public const int CpsPartAudioIntMicNoiseReductionProfCda_Type = 3769;
        public const int CpsPartAudioExtMicNoiseReductionProfCda_Type = 3768;
        public const int DataCfgCda_Type = 1027;
        public const int RadCfgCda_Type = 1026;
        public const int UserLoginUnitIDCda_Type = 1146;
        public const int VoiceAnnouncementCda_Type = 1068;
        /// <summary>
        /// This member ends in _Type like the block codes but has no Cda in its name. Its value
        /// 1085 falls between the SecKmfProfLstAls header 1084 and the SecKeyIndexed header 1086.
        /// </summary>
        public const int UclCfgCmpType_Type = 1085;
        /// <summary>
        /// The CpsPartUclContact pairs below use header codes from 3967 to 3974 and entry codes
        /// from 3942 to 3949. The UCL UAT group further down repeats these six kinds with header
        /// codes raised by 1025.
        /// </summary>
        public const int CpsPartUclContactCnvAstroID_ListHeaderType = 3972;
        public const int CpsPartUclContactCnvAstroID_ListLetType = 3947;
        public const int CpsPartUclContactCnvMdcID_ListHeaderType = 3970;
        public const int CpsPartUclContactCnvMdcID_ListLetType = 3945;
        public const int CpsPartUclContactPhoneNum_ListHeaderType = 3973;
        public const int CpsPartUclContactPhoneNum_ListLetType = 3948;
        public const int CpsPartUclContactCnvTrkA25_ListHeaderType = 3968;
        public const int CpsPartUclContactCnvTrkA25_ListLetType = 3943;
        public const int CpsPartUclContactTrkT2_ListHeaderType = 3967;
        public const int CpsPartUclContactTrkT2_ListLetType = 3942;
        public const int CpsPartUclContactMaster_ListHeaderType = 3974;
        public const int CpsPartUclContactMaster_ListLetType = 3949;
        /// <summary>
        /// In each of the five hot-list pairs that follow, the header code equals the entry code
        /// plus 63, for example 3759 + 63 = 3822 for UclCnvAstroCallHot and 3754 + 63 = 3817 for
        /// UclTrkA25CallHot.
        /// </summary>
        public const int UclCnvAstroCallHot_ListHeaderType = 3822;
        public const int UclCnvAstroCallHot_ListLetType = 3759;
        public const int UclCnvMdcCallHot_ListHeaderType = 3819;
        public const int UclCnvMdcCallHot_ListLetType = 3756;
        public const int UclGlbPhoneCallHot_ListHeaderType = 3823;
        public const int UclGlbPhoneCallHot_ListLetType = 3760;
        public const int UclTrkA25CallHot_ListHeaderType = 3817;
        public const int UclTrkA25CallHot_ListLetType = 3754;
        public const int UclTrkT2CallHot_ListHeaderType = 3818;
        public const int UclTrkT2CallHot_ListLetType = 3755;
        /// <summary>
        /// The alias lists for the hot lists take header codes in the 1000s (1096, 1099, 1100,
        /// 1101), while the hot lists themselves use headers in the 3810s and 3820s, so related
        /// list kinds do not share a header range.
        /// </summary>
        public const int CpsPartUclCnvAstroCallHotLstAls_ListHeaderType = 1096;
        public const int CpsPartUclCnvAstroCallHotLstAls_ListLetType = 3793;
        public const int CpsPartUclCnvMdcCallHotLstAls_ListHeaderType = 1099;
        public const int CpsPartUclCnvMdcCallHotLstAls_ListLetType = 3790;
        public const int CpsPartUclTrkA25CallHotLstAls_ListHeaderType = 1100;
        public const int CpsPartUclTrkA25CallHotLstAls_ListLetType = 3788;
        public const int CpsPartUclTrkT2CallHotLstAls_ListHeaderType = 1101;
        public const int CpsPartUclTrkT2CallHotLstAls_ListLetType = 3789;
        public const int UclContactDataOrder_ListHeaderType = 1094;
        public const int UclContactDataOrder_ListLetType = 3795;
        /// <summary>
        /// For many pairs with a header in the 1000s, the header and entry codes add up to 4962:
        /// DirModeBco 1064 + 3898, DirMsgBco 1065 + 3897 and SingletoneRac 1053 + 3909 all give
        /// that total. The total is not the same across the table, so check each pair before
        /// deriving anything from it.
        /// </summary>
        public const int DirModeBco_ListHeaderType = 1064;
        public const int DirModeBco_ListLetType = 3898;
        /// <summary>
        /// The button and switch pairs in this part add up to 4999 instead. CnvButtonCfg gives 1007
        /// + 3992 and GlbButtonCfg gives 1000 + 3999, so the header rises by one each time its
        /// entry falls by one.
        /// </summary>
        public const int CnvButtonCfg_ListHeaderType = 1007;
        public const int CnvButtonCfg_ListLetType = 3992;
        public const int DirMsgBco_ListHeaderType = 1065;
        public const int DirMsgBco_ListLetType = 3897;
        public const int DirStsBco_ListHeaderType = 1066;
        public const int DirStsBco_ListLetType = 3896;
        public const int SingletoneRac_ListHeaderType = 1053;
        public const int SingletoneRac_ListLetType = 3909;
        /// <summary>
        /// Pairs in the 38xx range usually put the header one above its entry code, as
        /// TrkSysMsgAlsTxt does with 3845 and 3844. AstroToneLstAls, near the end of the table,
        /// reverses that order with header 3677 and entry 3678.
        /// </summary>
        public const int TrkSysMsgAlsTxt_ListHeaderType = 3845;
        public const int TrkSysMsgAlsTxt_ListLetType = 3844;
        public const int TrkSysSiteAlsTxt_ListHeaderType = 3839;
        public const int TrkSysSiteAlsTxt_ListLetType = 3838;
        public const int TrkSysStsAlsTxt_ListHeaderType = 3835;
        public const int TrkSysStsAlsTxt_ListLetType = 3834;
        /// <summary>
        /// The Rx and Tx split lists take neighbouring codes in opposite order: Rx uses 1044 and
        /// 3918, Tx uses 1043 and 3919. Swapping the two names still compiles, so a mix-up shows
        /// only in which list is chosen.
        /// </summary>
        public const int RxFreqSplit_ListHeaderType = 1044;
        public const int RxFreqSplit_ListLetType = 3918;
        public const int TxFreqSplit_ListHeaderType = 1043;
        public const int TxFreqSplit_ListLetType = 3919;
        public const int AstroCaiDataGrpID_ListHeaderType = 1045;
        public const int AstroCaiDataGrpID_ListLetType = 3917;
        public const int SecSelAdpKey_ListHeaderType = 1061;
        public const int SecSelAdpKey_ListLetType = 3901;
        public const int SecSelCkrKeyNum_ListHeaderType = 1060;
        public const int SecSelCkrKeyNum_ListLetType = 3902;
        public const int SecSelHwKeyName_ListHeaderType = 1059;
        public const int SecSelHwKeyName_ListLetType = 3903;
        public const int TrkSysApcoChanID_ListHeaderType = 3851;
        public const int TrkSysApcoChanID_ListLetType = 3850;
        public const int CnvMenuItem_ListHeaderType = 1013;
        public const int CnvMenuItem_ListLetType = 3986;
        public const int CnvProdPorPgmbleButton_ListHeaderType = 1011;
        public const int CnvProdPorPgmbleButton_ListLetType = 3988;
        public const int CnvProdIndepPgmbleButton_ListHeaderType = 1008;
        public const int CnvProdIndepPgmbleButton_ListLetType = 3991;
        public const int CnvProdRsmPgmbleButton_ListHeaderType = 1012;
        public const int CnvProdRsmPgmbleButton_ListLetType = 3987;
        public const int CnvProdKmPgmbleButton_ListHeaderType = 1010;
        public const int CnvProdKmPgmbleButton_ListLetType = 3989;
        public const int CnvProd03HhchPgmbleButton_ListHeaderType = 1009;
        public const int CnvProd03HhchPgmbleButton_ListLetType = 3990;
        public const int TrkProdPorPgmbleButton_ListHeaderType = 1019;
        public const int TrkProdPorPgmbleButton_ListLetType = 3980;
        public const int TrkSwitch_ListHeaderType = 1022;
        public const int TrkSwitch_ListLetType = 3977;
        public const int GlbButtonCfg_ListHeaderType = 1000;
        public const int GlbButtonCfg_ListLetType = 3999;
        /// <summary>
        /// The three zone channel assignment lists fill the codes from 3826 to 3831: the base list
        /// uses 3831 and 3830, FrontDisplay uses 3829 and 3828, and TopDisplay uses 3827 and 3826.
        /// </summary>
        public const int ZnChanPerAsgn_ListHeaderType = 3831;
        public const int ZnChanPerAsgn_ListLetType = 3830;
        public const int AstroTg_ListHeaderType = 3875;
        public const int AstroTg_ListLetType = 3874;
        public const int Scan_ListHeaderType = 3861;
        public const int Scan_ListLetType = 3860;
        public const int TrkSysSiteAls_ListHeaderType = 3841;
        public const int TrkSysSiteAls_ListLetType = 3840;
        public const int TrkSysStsAls_ListHeaderType = 3837;
        public const int TrkSysStsAls_ListLetType = 3836;
        public const int TrkSysCc_ListHeaderType = 3849;
        public const int TrkSysCc_ListLetType = 3848;
        public const int CnvStsAls_ListHeaderType = 1055;
        public const int CnvStsAls_ListLetType = 3907;
        public const int CnvMsgAls_ListHeaderType = 1057;
        public const int CnvMsgAls_ListLetType = 3905;
        public const int TrkPerAgTgFs_ListHeaderType = 3856;
        public const int TrkPerAgTgFs_ListLetType = 3855;
        public const int TrkSysMsgAls_ListHeaderType = 3847;
        public const int TrkSysMsgAls_ListLetType = 3846;
        public const int SecKmfProfile_ListHeaderType = 3859;
        public const int SecKmfProfile_ListLetType = 3858;
        public const int AdvSysKeyID_ListHeaderType = 1062;
        public const int AdvSysKeyID_ListLetType = 3900;
        public const int MplAls_ListHeaderType = 3865;
        public const int MplAls_ListLetType = 3864;
        public const int Mpl_ListHeaderType = 3863;
        public const int Mpl_ListLetType = 3862;
        public const int DataUserName_ListHeaderType = 1089;
        public const int DataUserName_ListLetType = 3765;
        public const int Quick_ListHeaderType = 1063;
        public const int Quick_ListLetType = 3899;
        public const int TxPwrLvlCfg_ListHeaderType = 1042;
        public const int TxPwrLvlCfg_ListLetType = 3920;
        public const int ZnChanPerAsgnFrontDisplay_ListHeaderType = 3829;
        public const int ZnChanPerAsgnFrontDisplay_ListLetType = 3828;
        public const int TrkProdIndepPgmbleButton_ListHeaderType = 1016;
        public const int TrkProdIndepPgmbleButton_ListLetType = 3983;
        public const int TrkProdPorRsmPgmbleButton_ListHeaderType = 1020;
        public const int TrkProdPorRsmPgmbleButton_ListLetType = 3979;
        public const int TrkProdKmPgmbleButton_ListHeaderType = 1018;
        public const int TrkProdKmPgmbleButton_ListLetType = 3981;
        public const int GlbProd05M5MxChiefChPgmbleButton_ListHeaderType = 1003;
        public const int GlbProd05M5MxChiefChPgmbleButton_ListLetType = 3996;
        public const int GlbProdIndepPgmbleButton_ListHeaderType = 1002;
        public const int GlbProdIndepPgmbleButton_ListLetType = 3997;
        public const int CnvSwitch_ListHeaderType = 1014;
        public const int CnvSwitch_ListLetType = 3985;
        public const int CnvPerOneTouch_ListHeaderType = 3872;
        public const int CnvPerOneTouch_ListLetType = 3871;
        public const int CnvMsgAlsTxt_ListHeaderType = 1058;
        public const int CnvMsgAlsTxt_ListLetType = 3904;
        public const int MdcRac_ListHeaderType = 1054;
        public const int MdcRac_ListLetType = 3908;
        public const int TrkPerPrefSiteSts_ListHeaderType = 3854;
        public const int TrkPerPrefSiteSts_ListLetType = 3853;
        public const int CnvStsAlsTxt_ListHeaderType = 1056;
        public const int CnvStsAlsTxt_ListLetType = 3906;
        public const int AstroTgAls_ListHeaderType = 3877;
        public const int AstroTgAls_ListLetType = 3876;
        public const int BacklightColorCfg_ListHeaderType = 1047;
        public const int BacklightColorCfg_ListLetType = 3915;
        public const int BacklightColorCfgAls_ListHeaderType = 1046;
        public const int BacklightColorCfgAls_ListLetType = 3916;
        public const int DtmfValSet_ListHeaderType = 1049;
        public const int DtmfValSet_ListLetType = 3913;
        public const int IvdNat_ListHeaderType = 1050;
        public const int IvdNat_ListLetType = 3912;
        public const int TrkSysT2ObtChanAsgn_ListHeaderType = 3833;
        public const int TrkSysT2ObtChanAsgn_ListLetType = 3832;
        public const int TrkProd03HhchPgmbleButton_ListHeaderType = 1017;
        public const int TrkProd03HhchPgmbleButton_ListLetType = 3982;
        public const int TrkMenuItem_ListHeaderType = 1021;
        public const int TrkMenuItem_ListLetType = 3978;
        public const int CnvEmerProfCmpAls_ListHeaderType = 1074;
        public const int CnvEmerProfCmpAls_ListLetType = 3888;
        public const int CnvPerCmpAls_ListHeaderType = 1075;
        public const int CnvPerCmpAls_ListLetType = 3887;
        public const int RadVipOutput_ListHeaderType = 1024;
        public const int RadVipOutput_ListLetType = 3975;
        public const int DataProfCmpAls_ListHeaderType = 1073;
        public const int DataProfCmpAls_ListLetType = 3889;
        public const int TrkEmerProfCmpAls_ListHeaderType = 1077;
        public const int TrkEmerProfCmpAls_ListLetType = 3885;
        public const int RadProfCmpAls_ListHeaderType = 1072;
        public const int RadProfCmpAls_ListLetType = 3890;
        public const int IDDispPrefix_ListHeaderType = 1052;
        public const int IDDispPrefix_ListLetType = 3910;
        public const int TrkSysOneTouch_ListHeaderType = 3843;
        public const int TrkSysOneTouch_ListLetType = 3842;
        public const int CnvSysCmpAls_ListHeaderType = 1076;
        public const int CnvSysCmpAls_ListLetType = 3886;
        public const int TrkPerCmpAls_ListHeaderType = 1078;
        public const int TrkPerCmpAls_ListLetType = 3884;
        public const int TrkPerTgAls_ListHeaderType = 3895;
        public const int TrkPerTgAls_ListLetType = 3894;
        public const int TrkSysCmpAls_ListHeaderType = 1080;
        public const int TrkSysCmpAls_ListLetType = 3882;
        public const int Fo2ndLoInjFreq_ListHeaderType = 1069;
        public const int Fo2ndLoInjFreq_ListLetType = 3893;
        /// <summary>
        /// FoFreq takes header 1169, one above the CertificateMgmtCda_Type block code 1168. Its
        /// entry code 3645 is the lowest list code in the table.
        /// </summary>
        public const int FoFreq_ListHeaderType = 1169;
        public const int FoFreq_ListLetType = 3645;
        public const int FoRxSynRefDivFreq_ListHeaderType = 1070;
        public const int FoRxSynRefDivFreq_ListLetType = 3892;
        public const int FoTxSynRefDivFreq_ListHeaderType = 1071;
        public const int FoTxSynRefDivFreq_ListLetType = 3891;
        public const int MultipleCntrlHeadAls_ListHeaderType = 1051;
        public const int MultipleCntrlHeadAls_ListLetType = 3911;
        public const int DekVipOutput_ListHeaderType = 1023;
        public const int DekVipOutput_ListLetType = 3976;
        public const int AstroTgLstAls_ListHeaderType = 1081;
        public const int AstroTgLstAls_ListLetType = 3881;
        public const int SecKeyIndexed_ListHeaderType = 1086;
        public const int SecKeyIndexed_ListLetType = 3770;
        public const int AstroOtacrDyn_ListHeaderType = 1090;
        public const int AstroOtacrDyn_ListLetType = 3764;
        public const int GlbProdIndepPgmbleRotaryButton_ListHeaderType = 1091;
        public const int GlbProdIndepPgmbleRotaryButton_ListLetType = 3763;
        public const int DtmfValSetAls_ListHeaderType = 1079;
        public const int DtmfValSetAls_ListLetType = 3883;
        public const int DataProfTrkA25DacMap_ListHeaderType = 3736;
        public const int DataProfTrkA25DacMap_ListLetType = 3735;
        public const int ZnChanPerAsgnTopDisplay_ListHeaderType = 3827;
        public const int ZnChanPerAsgnTopDisplay_ListLetType = 3826;
        public const int ScanLstAls_ListHeaderType = 1083;
        public const int ScanLstAls_ListLetType = 3879;
        public const int SecKmfProfLstAls_ListHeaderType = 1084;
        public const int SecKmfProfLstAls_ListLetType = 3878;
        public const int TrkButtonCfg_ListHeaderType = 1015;
        public const int TrkButtonCfg_ListLetType = 3984;
        public const int GlbRadVipInputPgmbleButton_ListHeaderType = 1006;
        public const int GlbRadVipInputPgmbleButton_ListLetType = 3993;
        public const int GlbDekVipInputPgmbleButton_ListHeaderType = 1005;
        public const int GlbDekVipInputPgmbleButton_ListLetType = 3994;
        public const int GlbDekButton_ListHeaderType = 1004;
        public const int GlbDekButton_ListLetType = 3995;
        public const int CnvProdSkfPgmbleButton_ListHeaderType = 1148;
        public const int CnvProdSkfPgmbleButton_ListLetType = 3702;
        public const int TrkProdSkfPgmbleButton_ListHeaderType = 1149;
        public const int TrkProdSkfPgmbleButton_ListLetType = 3701;
        public const int DataPortCfg_ListHeaderType = 3697;
        public const int DataPortCfg_ListLetType = 3696;
        public const int CnvEmerProfToneCfg_ListHeaderType = 3689;
        public const int CnvEmerProfToneCfg_ListLetType = 3688;
        public const int TrkEmerProfToneCfg_ListHeaderType = 3687;
        public const int TrkEmerProfToneCfg_ListLetType = 3686;
        public const int DataProfTrkA25DataGrpID_ListHeaderType = 3734;
        public const int DataProfTrkA25DataGrpID_ListLetType = 3733;
        public const int DataProfTrkA25EidBypass_ListHeaderType = 3730;
        public const int DataProfTrkA25EidBypass_ListLetType = 3729;
        public const int LightbarPattern_ListHeaderType = 1135;
        public const int LightbarPattern_ListLetType = 3714;
        public const int LightbarPatternAls_ListHeaderType = 1134;
        public const int LightbarPatternAls_ListLetType = 3715;
        public const int RelockTimer_ListHeaderType = 1131;
        public const int RelockTimer_ListLetType = 3718;
        public const int RelockTimerAls_ListHeaderType = 1130;
        public const int RelockTimerAls_ListLetType = 3719;
        public const int FoCrosstalkTx_ListHeaderType = 1120;
        public const int FoCrosstalkTx_ListLetType = 3731;
        public const int FoCrosstalkRx_ListHeaderType = 1159;
        public const int FoCrosstalkRx_ListLetType = 3679;
        public const int ConsolidatedAction_ListHeaderType = 3712;
        public const int ConsolidatedAction_ListLetType = 3711;
        public const int GlbProdO9ChDirectionalLightPgmbleButton_ListHeaderType = 1124;
        public const int GlbProdO9ChDirectionalLightPgmbleButton_ListLetType = 3725;
        public const int ConsolidatedActionLstAls_ListHeaderType = 1136;
        public const int ConsolidatedActionLstAls_ListLetType = 3713;
        /// <summary>
        /// The label line lists take consecutive header codes while their entry codes count down,
        /// 1126 with 3723 and then 1127 with 3722. Header plus entry stays at 4849 across all four
        /// Cnv and Trk label line pairs.
        /// </summary>
        public const int CnvProdO9ChTopFunctionPgmbleButtonLabelLine1_ListHeaderType = 1126;
        public const int CnvProdO9ChTopFunctionPgmbleButtonLabelLine1_ListLetType = 3723;
        public const int CnvProdO9ChTopFunctionPgmbleButtonLabelLine2_ListHeaderType = 1127;
        public const int CnvProdO9ChTopFunctionPgmbleButtonLabelLine2_ListLetType = 3722;
        public const int CnvProdO9ChPgmbleButton_ListHeaderType = 1122;
        public const int CnvProdO9ChPgmbleButton_ListLetType = 3727;
        public const int TrkProdO9ChPgmbleButton_ListHeaderType = 1123;
        public const int TrkProdO9ChPgmbleButton_ListLetType = 3726;
        public const int TrkProdO9ChTopFunctionPgmbleButtonLabelLine1_ListHeaderType = 1128;
        public const int TrkProdO9ChTopFunctionPgmbleButtonLabelLine1_ListLetType = 3721;
        public const int TrkProdO9ChTopFunctionPgmbleButtonLabelLine2_ListHeaderType = 1129;
        public const int TrkProdO9ChTopFunctionPgmbleButtonLabelLine2_ListLetType = 3720;
        public const int DirConsolidatedActionBco_ListHeaderType = 1132;
        public const int DirConsolidatedActionBco_ListLetType = 3717;
        public const int GlbProdO9ChPgmbleButton_ListHeaderType = 1121;
        public const int GlbProdO9ChPgmbleButton_ListLetType = 3728;
        public const int GlbProdO9ChPursuitKnobControl_ListHeaderType = 1125;
        public const int GlbProdO9ChPursuitKnobControl_ListLetType = 3724;
        public const int DirLightbarPatternBco_ListHeaderType = 1133;
        public const int DirLightbarPatternBco_ListLetType = 3716;
        public const int GlbProdIndepNonPgmbleButton_ListHeaderType = 1001;
        public const int GlbProdIndepNonPgmbleButton_ListLetType = 3998;
        public const int AuxCntrlCfg_ListHeaderType = 1138;
        public const int AuxCntrlCfg_ListLetType = 3710;
        public const int AuxCntrlOffAls_ListHeaderType = 1139;
        public const int AuxCntrlOffAls_ListLetType = 3709;
        public const int AuxCntrlOnAls_ListHeaderType = 1140;
        public const int AuxCntrlOnAls_ListLetType = 3708;
        public const int AuxCntrlOnAbbreviatedAls_ListHeaderType = 1142;
        public const int AuxCntrlOnAbbreviatedAls_ListLetType = 3707;
        public const int CnvPerChanOptn_ListHeaderType = 3870;
        public const int CnvPerChanOptn_ListLetType = 3869;
        public const int CnvPerChanOptnAls_ListHeaderType = 3825;
        public const int CnvPerChanOptnAls_ListLetType = 3824;

        public const int DtmfCodes_ListHeaderType = 1048;
        public const int DtmfCodes_ListLetType = 3914;

        public const int DtmfCodesAls_ListHeaderType = 1092;
        public const int DtmfCodesAls_ListLetType = 3761;

        public const int AudioIntMicNoiseReductionProfCmpAls_ListHeaderType = 1087;
        public const int AudioIntMicNoiseReductionProfCmpAls_ListLetType = 3767;
        public const int AudioExtMicNoiseReductionProfCmpAls_ListHeaderType = 1088;
        public const int AudioExtMicNoiseReductionProfCmpAls_ListLetType = 3766;

        public const int NarrowBw125KhzOnlyFreqRange_ListHeaderType = 1143;
        public const int NarrowBw125KhzOnlyFreqRange_ListLetType = 3706;

        public const int MultiFunctionKnobFeature_ListHeaderType = 1144;
        public const int MultiFunctionKnobFeature_ListLetType = 3705;

        public const int ZnChanPresetAsgn_ListHeaderType = 1145;
        public const int ZnChanPresetAsgn_ListLetType = 3704;

        public const int MultiFunctionButtonAsgn_ListHeaderType = 1147;
        public const int MultiFunctionButtonAsgn_ListLetType = 3703;

        public const int DvrsProfCmpAls_ListHeaderType = 1152;
        public const int DvrsProfCmpAls_ListLetType = 3699;

        public const int TxPwrLvlNewCfg_ListHeaderType = 1153;
        public const int TxPwrLvlNewCfg_ListLetType = 3698;

        public const int DataPortCfgLstAls_ListHeaderType = 1154;
        public const int DataPortCfgLstAls_ListLetType = 3695;

        /// <summary>
        /// This list pair (3797 and 3796) is separate from the VoiceAnnouncementCda_Type block code
        /// 1068, and a check against one will not match the other.
        /// </summary>
        public const int VoiceAnnouncement_ListHeaderType = 3797;
        public const int VoiceAnnouncement_ListLetType = 3796;

        /// <summary>
        /// The site selection alert alias list takes a header in the 1000s (1155), while the two
        /// pairs after it use headers in the 3690s, each one above its own entry code.
        /// </summary>
        public const int SiteSelAlertLstAls_ListHeaderType = 1155;
        public const int SiteSelAlertLstAls_ListLetType = 3690;

        public const int SiteSelAlert_ListHeaderType = 3692;
        public const int SiteSelAlert_ListLetType = 3691;

        public const int SiteSelAlertAls_ListHeaderType = 3694;
        public const int SiteSelAlertAls_ListLetType = 3693;

        //Block List Modulo No for UCL UAT Update starts
        public const int UclContactCnvAstroID_ListHeaderType = 4997;
        /// <summary>
        /// Each header code in this group is its CpsPartUcl counterpart plus 1025, so CnvAstroID
        /// gives 3972 + 1025 = 4997. The entry code here follows the same step, 3947 + 1025 = 4972.
        /// </summary>
        public const int UclContactCnvAstroID_ListLetType = 4972;

        public const int UclContactCnvMdcID_ListHeaderType = 4995;
        public const int UclContactCnvMdcID_ListLetType = 4970;

        public const int UclContactPhoneNum_ListHeaderType = 4998;
        public const int UclContactPhoneNum_ListLetType = 4973;

        public const int UclContactCnvTrkA25_ListHeaderType = 4993;
        public const int UclContactCnvTrkA25_ListLetType = 4967;

        public const int UclContactTrkT2_ListHeaderType = 4992;
        public const int UclContactTrkT2_ListLetType = 4968;

        public const int UclContactMaster_ListHeaderType = 4999;
        public const int UclContactMaster_ListLetType = 4974;
        //Block List Modulo No for UCL UAT Update ends

        public const int FlashcodeCda_Type = 902;
        /// <summary>
        /// FlashcodeCda, FeatDescrCda, RadProtectionInfoCda and MdfCda use codes 900 to 903. These
        /// are the only values in the table below 1000, and they are declared out of numeric order.
        /// </summary>
        public const int FeatDescrCda_Type = 901;
        public const int RadProtectionInfoCda_Type = 900;
        public const int MdfCda_Type = 903;

        /// <summary>
        /// This is the only list code with no header or entry partner. Its value 3682 sits apart
        /// from the AstroToneLstAls pair on the next lines, where the header is the lower of the
        /// two values.
        /// </summary>
        public const int ToneSignaling_ListType = 3682;
        public const int AstroToneLstAls_ListHeaderType = 3677;
        public const int AstroToneLstAls_ListLetType = 3678;

        /// <summary>
        /// The device management, friendly name and certificate management block codes take the
        /// consecutive values 1166, 1167 and 1168.
        /// </summary>
        public const int DeviceMgmtCfgCda_Type = 1166;
        public const int VcVaFriendlyNameCda_Type = 1167;
        public const int VcZoneChannelFriendlyName_ListHeaderType = 3651;
        public const int VcZoneChannelFriendlyName_ListLetType = 3650;

        public const int CertificateMgmtCda_Type = 1168;
        /// <summary>
        /// The entry code is declared before its header, which does not affect either value. The
        /// header 3656 is one above the entry 3655, while the text list pairs header 1165 with
        /// entry 3654.
        /// </summary>
        public const int vpAlertList_ListLetType = 3655;
        public const int vpAlertList_ListHeaderType = 3656;
        public const int vpAlertListText_ListHeaderType = 1165;
        public const int vpAlertListText_ListLetType = 3654;

        public const int vcTTSDataList_ListHeaderType = 3649;
        public const int vcTTSDataList_ListLetType = 3648;

        /// <summary>
        /// This pair does not follow the one-apart pattern of its neighbours, since the header is
        /// 3662 and the entry is 3653. The alias text list pairs header 1164 with entry 3663, which
        /// is one above this list's header.
        /// </summary>
        public const int CACertificateList_ListHeaderType = 3662;
        public const int CACertificateList_ListLetType = 3653;

        public const int CACertificateAlsTxtListAls_ListHeaderType = 1164;
        public const int CACertificateAlsTxtListAls_ListLetType = 3663;

        /// <summary>
        /// This list puts its header below its entry (3652 and 3659), while SecKMFProfKeyNameList
        /// puts its header one above (3658 and 3657). Match codes to pairs by member name, not by
        /// which value is higher.
        /// </summary>
        public const int SecKMFProfCKRNumList_ListHeaderType = 3652;
        public const int SecKMFProfCKRNumList_ListLetType = 3659;

        public const int SecKMFProfKeyNameList_ListHeaderType = 3658;
        public const int SecKMFProfKeyNameList_ListLetType = 3657;
    }

    /// <summary>
    /// Holds one file key whose text repeats the constant's own name.
    /// VirtualCPSetName.CACertificateData is a separate member whose text is CACertificateData, so
    /// the two strings never compare equal.
    /// </summary>
    public static class CACertificateData
    {
        public const string CACertificateFile_A43635 = "CACertificateFile_A43635";
    }

    public static class CompileConst
    {
        /// <summary>
        /// Joining this prefix to a name yields one text, so UCL_Prefix + "Contact" gives
        /// CPS_PART_Contact with no separator added beyond the trailing underscore.
        /// </summary>
        public const string UCL_Prefix = "CPS_PART_";
    }

    /// <summary>
    /// Gives short aliases to longer field name texts. Most values end in _A followed by digits,
    /// but TrkSysRef2TrkFNE, TrkPerRef2FNETG and TrkPerRef2FNESiteAlias end in plain digits (42165,
    /// 42163, 42164), so parsing that expects the _A form does not fit them.
    /// </summary>
    public static class CompileKeyField
    {
        public const string CnvSystemType = "CnvSysGeneralSystemType_A13262";
        public const string TrkSystemType = "TrkSysGeneralSystemType_A9252";
        public const string TrkPerType = "TrkPerGeneralProtocolType_A8767";
        public const string CnvPerType = "CnvPerRxOptionsRxVoiceSignalType_A9044";

        public const string NonASTROSignalingType = "CnvPerSignalingSignalingType_A9129";
        public const string ChannelType = "ZnChanCfgChannelsChannelType_A22241";
        /// <summary>
        /// The Ref2 members hold field names that end in ListItemID. TrkPerRef2AGTGFS and
        /// TrkPerRef2AGTGFSAliasTxt share a prefix but hold different texts (A21508 and A19960), so
        /// they are distinct keys.
        /// </summary>
        public const string TrkPerRef2AGTGFS = "TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508";
        public const string TrkPerRef2AGTGFSAliasTxt = "TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960";
        public const string TrkSysRef2SiteAlias = "TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971";
        public const string TrkSysRef2MsgAlias = "TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969";
        public const string TrkSysRef2MsgAliasTxt = "TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970";
        public const string TrkSysRef2OBTCh = "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966";
        public const string TrkSysRef2ChannelID = "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965";
        public const string CnvPerRef2FreqOpt = "CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474";
        public const string ChannelRefField = "ZnChanCfgChannelsPersonality_A8698";
        public const string TrkPerRef2TrkSys = "TrkPerGeneralSystem_A9237";
        public const string TrkSysRef2TrkFNE = "TrkSysFixedNetworkEquipment_42165";
        public const string TrkPerRef2FNETG = "TrkPerTalkgroup_42163";
        public const string TrkPerRef2FNESiteAlias = "TrkPerPreferredSitesSiteAlias_42164";

        public const string TrkPerRef2PrefSite = "TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962";
        /// <summary>
        /// These two values use a Ucl prefix and five-digit A numbers with leading zeros, unlike
        /// the members above. The zeros are part of the text, so an equality comparison fails if
        /// they are dropped.
        /// </summary>
        public const string ASTROSystemGroupNumber = "UclAstroCnv_SystemGroupNumber_A00023";
        public const string MDCSystemGroupNumber = "UclMDCCnv_SystemGroupNumber_A00029";
    }

    /// <summary>
    /// Holds one text equal to the member's name. VirtualCPSetName.TTSVAData holds the text
    /// TTSVAData, which is a different string.
    /// </summary>
    public static class TTSVAData
    {
        public const string TTSVoiceAnnouncementFile = "TTSVoiceAnnouncementFile";
    }

    /// <summary>
    /// Follows the same layout as TTSVAData: one member whose text equals its name. The string
    /// VoiceAnnouncementFile differs from VirtualCPSetName.VAData, whose text is VAData.
    /// </summary>
    public static class VAData
    {
        public const string VoiceAnnouncementFile = "VoiceAnnouncementFile";
    }

    /// <summary>
    /// Mixes field name texts that end in an A number with plain labels that contain spaces, such
    /// as UCL Head Item Name. The casing also differs from member to member, so each value has to
    /// be reproduced character for character wherever it is matched.
    /// </summary>
    public static class VirtualCPField
    {
        public const string ASTRO25HomeSystemID = "UclAstro25Trk_HomeSystemID_A00012";
        public const string WACNID = "UclAstro25Trk_WACNID_A00011";
        public const string TypeIIHomeSystemID = "UclT2Trk_SystemID_A00018";
        public const string UCLHeadItemName = "UCL Head Item Name";
        public const string UCLTailItemName = "UCL Tail Item Name";
        /// <summary>
        /// The master reference text starts with the same words as this one, so StartsWith("List
        /// Entry") is true for both ContactRefField and ContactRefFieldMaster, while Equals tells
        /// them apart.
        /// </summary>
        public const string ContactRefField = "List Entry";
        public const string PreviousContact = "Previous Contact Reference";
        public const string NextContact = "Next Contact Reference";

        public const string ContactRefFieldMaster = "List Entry Master";

        public const string Virtual_UclPhoneHotList_CallID_A00050 = "Virtual_UclPhoneHotList_CallID_A00050";
        /// <summary>
        /// This member name and its value use a lowercase a before 00038, while the four
        /// neighbouring hot-list keys use an uppercase A. A case-sensitive comparison treats the
        /// two forms as different strings.
        /// </summary>
        public const string Virtual_UclAstro25TrkHotList_CallID_a00038 = "Virtual_UclAstro25TrkHotList_CallID_a00038";
        public const string Virtual_UclAstroCnvHotList_CallID_A00044 = "Virtual_UclAstroCnvHotList_CallID_A00044";
        public const string Virtual_UclMDCCnvHotList_CallID_A00047 = "Virtual_UclMDCCnvHotList_CallID_A00047";
        public const string Virtual_UclT2TrkHotList_CallID_A00041 = "Virtual_UclT2TrkHotList_CallID_A00041";
        public const string CnvPerGeneralTalkgroupTextList_A19822 = "CnvPerGeneralTalkgroupTextList_A19822";
        public const string CnvPerSignalingSystemNumber_A9243 = "CnvPerSignalingSystemNumber_A9243";

        public const string ScanLstScanListLTEInterferingFreqPresent_A42196 = "ScanLstScanListLTEInterferingFreqPresent_A42196";
    }

    /// <summary>
    /// Holds set name texts. VAData, CACertificateData and TTSVAData match the names of three
    /// static classes declared above, but the compiler does not link a string to a class, so
    /// renaming one of those classes leaves these values unchanged.
    /// </summary>
    public static class VirtualCPSetName
    {
        public const string VAData = "VAData";
        /// <summary>
        /// The member name has a UCL prefix that the stored text ContactRef does not have.
        /// </summary>
        public const string UCLContactRef = "ContactRef";
        public const string CommonTypeIIFNEChannelID = "CommonTypeIIFNEChannelID";
        public const string ASTRO25FNEOBTChanAssign = "ASTRO25FNEOBTChanAssign";
        public const string ASTRO25FNEMessageAlias = "ASTRO25FNEMessageAlias";

        public const string CACertificateData = "CACertificateData";

        public const string TTSVAData = "TTSVAData";
    }
    #endregion
}
