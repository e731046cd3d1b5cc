/*
 * Holds the applicability, visibility, editability and validity rules for the fields of a data
 * profile record, plus two passive value setters. Each rule reads the profile type and the other
 * fields it needs through GetSibling or the parent record, so all the named fields must sit in the
 * same record as the hosted node. Validity rules call SendInvalidError with a specific error code
 * before returning false. The two setters keep the LTE enable flag and the broadband source
 * consistent, each writing its own field from the value of the other.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using SharedUtility;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    [ConstraintSettingClass("DataProfiles", ConstraintLevel.Node)]
    public static class DataProfiles_Internal
    {
        //\10>[Applicable][QueueDwellTimerSec_42015]\设置所属控件中AllowEnhancedDataToBeSentOnClassicDataChannel_42014项不显示
        [HostNode("Applicable", "QueueDwellTimerSec_42015")]
        [HostNode("Applicable", "AllowEnhancedDataToBeSentOnClassicDataChannel_42014")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conEnhancedDataApplicable(INode self)
        {
            // Both hosted fields share this rule: they are applicable only for a trunking profile
            // whose port list selection is not a prepend value.
            IListField topProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IRefField topDataPortList = self.GetSibling("DatProFeaturesPortListSelection_A42011") as IRefField;

            return topProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key && !topDataPortList.IsValuePrepend;
        }

        //\11>[Applicable][QueueDwellTimerSec_42015]\设置所属控件中AllowEnhancedDataToBeSentOnClassicDataChannel_42014项不显示
        [HostNode("Applicable", "QueueDwellTimerSec_42015")]
        [HostNode("Applicable", "AllowEnhancedDataToBeSentOnClassicDataChannel_42014")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conEnhancedDataApplicable_7145(INode self)
        {
            IListField topProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IRefField topDataPortList = self.GetSibling("DatProFeaturesPortListSelection_A42011") as IRefField;

            // Same rule as the method above, widened so that trunking broadband also qualifies.
            return (topProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key ||
                topProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key) &&
                   !topDataPortList.IsValuePrepend;
        }

        [HostNode("Editable", "DataProfLTEEnabled_A42075")]
        [ProductCPVersion(Product = ProductFamily.DIMETAC, Version = "14.00.00")]
        public static bool IsLTEEnableEditable(INode self)
        {
            // Always returns false, so LTE enable is not editable where this rule is active. Among
            // the methods here, only the passive setter conSynLTEEnable writes it.
            return false;
        }
        [HostNode("Valid", "DataProfLTEEnabled_A42075")]
        [ProductCPVersion(Version = "-15.00.00")]
        public static bool conDataProfileTypeIsConFNE(INode self)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IBoolField enableLTE = self.GetSibling("DataProfLTEEnabled_A42075") as IBoolField;

            // Conventional broadband, trunking broadband and broadband only each require LTE to be
            // enabled. For example, broadband only with LTE off fails with
            // DataProLTEEnableNotSelect, while plain trunking passes whatever LTE holds.
            if ((dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key ||
                dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key) && !enableLTE.Value)
            {
                self.SendInvalidError(CPSErrorCodes.DataProLTEEnableNotSelect);
                return false;
            }

            return true;
        }

        //\85>[Applicable][DataProfLTEEnabled_A42075]判断"DataProfGeneralDataProfileType"字段选择值是否为ConvBroadband或者TrunkingBroadBand或者BroadbandOnly remainder for View
        [HostNode("Applicable", "DataProfLTEEnabled_A42075")]
        public static bool ConDataProfLTEApp(INode self)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;

            // Uses the same three broadband types as conDataProfileTypeIsConFNE. A change to one
            // of these lists should be matched in the other so the applicability rule and the
            // validity rule stay in step.
            return dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                      dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key ||
                     dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key;
        }

        //\98>[Valid][DataWideGeneralNATEnable_A38866]DataProfGeneralDataProfileType_A21320选择为ConvBroadband或BroadbandOnly时且NAT enable未选择时弹出提示窗 remainder for View
        [HostNode("Valid", "DataWideGeneralNATEnable_A38866")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataProfNATEableValid(INode self)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IBoolField dataProfileNATEnable = self.GetSibling("DataWideGeneralNATEnable_A38866") as IBoolField;

            // Only conventional broadband and broadband only require NAT. Trunking broadband is
            // not in this list, so a trunking broadband profile may leave NAT disabled.
            if ((dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                 dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key) &&
                !dataProfileNATEnable.Value)
            {
                self.SendInvalidError(CPSErrorCodes.DataProNATEableNotSelect);
                return false;
            }
            return true;
        }

        //\213\Valid value/规则提示：当DataProfGeneralDataProfileType_A21320选择TrunkingBroadband、ConvBroadband、BroadbandOnly时并且DatProFeaturesPADMode_A20536未选择Disable时，弹出规则提示对话框 remainder for View
        [HostNode("Valid_ItemValue", "DatProFeaturesPADMode_A20536")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataProfPADModeValid(INode self, string inputValue)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;

            // Checks the candidate inputValue before it is stored. For any of the three broadband
            // types, every PAD mode except Disabled is rejected with DataProPADModeNotDisable.
            if ((dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                 dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key ||
                 dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key) &&
                inputValue != DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.DataProPADModeNotDisable);
                return false;
            }
            return true;
        }

        [HostNode("Visible", "DatProFeaturesTransmissionInhibitValue_A20541")]
        [HostNode("Visible", "DatProFeaturesReceiveIdleTimeOut_A20540")]
        [HostNode("Visible", "DatProFeaturesMaximumBufferThreshold_A20542")]
        [HostNode("Visible", "DatProFeaturesDestinationAddress_A20543")]
        [HostNode("Visible", "DatProFeaturesDestinationPort_A20544")]
        [HostNode("Visible", "DatProFeaturesPADMode_A20536")]
        [HostNode("Visible", "DatProFeaturesStartSequence_A20537")]
        [HostNode("Visible", "DatProFeaturesStopSequence_A20538")]
        [HostNode("Visible", "DatProFeaturesEscapeSequence_A20539")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataProfPADModeVisible(INode self)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField padMode = self.GetSibling("DatProFeaturesPADMode_A20536") as IListField;

            // The PAD fields, including PAD mode itself, are hidden only when the profile is
            // broadband only and PAD mode is already Disabled. A broadband only profile with any
            // other PAD mode keeps them all visible, as does every other profile type.
            return dataProfileType.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key ||
                   padMode.Value != DatProFeaturesPADMode_A20536_Lov.ID_DISABLED.Key;
        }

        //\195\Applicable/当DataProfVPNSecClrStrp_A42120控件选择Clear时，且DataProfGeneralDataProfileType_A21320控件选择BroadbandOnly、ConvBroadband、TrunkingBroadband时，DataProfVPNGatewayIPAddress_A42079不可见
        [HostNode("Applicable", "DataProfVPNGatewayIPAddress_A42079")]
        [HostNode("Applicable", "DataProfVPNDeadPeerDetectionInterval_A42211")]
        [HostNode("Applicable", "DataProfVPNMessageRetransmissionTime_A42209")]
        [HostNode("Applicable", "DataProfVPNMessageRetransmissionAttempts_A42210")]
        [HostNode("Applicable", "DataProfVPNRekeyMargin_A42212")]
        [HostNode("Applicable", "DataProfVPNRekeyAttempts_A42213")]
        [HostNode("Applicable", "DataProfVPNKeySelection_42280")]
        public static bool ConDataProfVPNGatewayIPApp(INode self){
            // The gateway address and the other VPN tunnel settings apply only when VPN strapping
            // is Secure and the profile is one of the three broadband types. Clear strapping hides
            // them whatever the profile type.
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField securedClearStrapping = self.GetSibling("DataProfVPNSecClrStrp_A42120") as IListField;
            return securedClearStrapping.Value == DataProfVPNSecClrStrp_A42120_Lov.ID_SECURE.Key &&
                     (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key ||
                     dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                     dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key);

        }

        [HostNode("Applicable", "DataProfVPNSecClrStrp_A42120")]
        public static bool ConDataProfVPNSecureClearStrappingApp(INode self)
        {
            IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
            // The strapping selector applies for the same three broadband types, so outside those
            // types both the selector and the settings it gates are not applicable.
            return dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key ||
                     dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                     dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key;
        }

        //\223\211> DataProfVPNGatewayIPAddress_A42079控件值必须显示校验信息 remainder for View
        [HostNode("Valid", "DataProfVPNGatewayIPAddress_A42079")]
        public static bool ConVPNGatewayIPAddrValid(INode self)
        {
            IStrField dataProfileVpnGatewayIpAddress = self.GetSibling("DataProfVPNGatewayIPAddress_A42079") as IStrField; ;
            CommonErrorCode errorCode = 0;
            // Two checks run in order: the text must pass ValidateIPFormat, and then it must pass
            // IPAddressIsNotZero. Both failures report the same WrongIPAddress code.
            if (!SharedUtility.Utility.ValidateIPFormat(dataProfileVpnGatewayIpAddress.Value, out errorCode))
            {
                self.SendInvalidError(CPSErrorCodes.WrongIPAddress);
                return false;
            }
            else
                if (!ConstraintUtility.IPAddressIsNotZero(dataProfileVpnGatewayIpAddress.Value))
                {
                    self.SendInvalidError(CPSErrorCodes.WrongIPAddress);
                    return false;
                }

            return true;
        }

        /// <summary>
        /// 联动LTE开关
        /// </summary>
        /// <param name="self"></param>
        [HostNode("PassiveValueSetter", "DataProfLTEEnabled_A42075")]
        public static void conSynLTEEnable(INode self)
        {
            // The broadband source is looked up on the parent record. If that field is absent, the
            // as-cast yields null and LTE enable is left unchanged.
            IListField dataProfileBroadbandSourceListField = self.Parent.GetField("DataProfBroadbandSource_A42858") as IListField;

            if (dataProfileBroadbandSourceListField != null)
            {
                // LTE enable tracks the source exactly: it is true only for internal LTE modem and
                // false for every other source, including external USB modem.
                if (dataProfileBroadbandSourceListField.Value == DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key)
                {
                    (self as IBoolField).Value = true;
                }
                else
                    (self as IBoolField).Value = false;
            }
        }


        /// <summary>
        /// Mirror of conSynLTEEnable, and between them LTE enable is true exactly when the
        /// broadband source is internal LTE modem.
        /// </summary>
        [HostNode("PassiveValueSetter", "DataProfBroadbandSource_A42858")]
        public static void conSynBroadbandSource(INode self)
        {
            IBoolField dataProfileLTEEnable = self.Parent.GetField("DataProfLTEEnabled_A42075") as IBoolField;
            IListField dataProfileBroadbandSourceListField = self as IListField;

            if (dataProfileLTEEnable != null)
            {
                // When LTE is enabled, any source other than internal LTE modem is forced to
                // internal LTE modem.
                if (dataProfileLTEEnable.Value)
                {
                    if (dataProfileBroadbandSourceListField.Value != DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key)
                    {
                        (self as IListField).Value = DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key;
                    }

                }
                // When LTE is disabled, the source may stay Disabled or external USB modem. Any
                // other value, such as internal LTE modem, is reset to Disabled.
                if (!dataProfileLTEEnable.Value)
                {
                    if (dataProfileBroadbandSourceListField.Value != DataProfBroadbandSource_A42858_Lov.ID_DISABLED.Key &&
                        dataProfileBroadbandSourceListField.Value != DataProfBroadbandSource_A42858_Lov.ID_EXTERNALDATAMODEMUSB.Key)
                    {
                        dataProfileBroadbandSourceListField.Value = DataProfBroadbandSource_A42858_Lov.ID_DISABLED.Key;
                    }
                }
            }
        }
    }
}
