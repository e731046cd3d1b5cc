/*
 * Supplies the rule methods for rows of the DAC list inside a data profile. HostNode attributes
 * bind each method to a field and a rule kind: Editable, Applicable or Valid_ItemValue. The
 * methods read the profile type from the enclosing DataProfiles record through
 * GetIntraTopSetRecord, read fields of the same DAC row through GetSibling, and return a bool.
 * Validity methods call SendInvalidError before returning false, so callers get both the verdict
 * and an error code. Several rules come in pairs with different ProductCPVersion values, and the
 * _7145 member of each pair accepts trunking broadband wherever its twin accepts only trunking.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
    [ConstraintSettingClass("DACList", ConstraintLevel.Node)]
    public static class DAC_Internal
    {
        //\219>[Editable][DataProfilesDACOperationalMode_A36199]DAC List第一行完全不可编辑。
        [HostNode("Editable", "DataProfilesDACOperationalMode_A36199")]
        public static bool conFirstRowOfDACTableNotEditable(INode self)
        {
            // The field's parent is taken to be its row record, and RecNum is that row's position,
            // where 0 is the first row. If the parent is not an IRecord, the as-cast yields null
            // and this line throws.
            int recNum = (self.Parent as IRecord).RecNum;

            switch (recNum)
            {
                // Row 0 reports not editable. Every other row, such as RecNum 3, falls through and
                // is editable.
                case 0: return false;
            }

            return true;
        }


        //\214>[Applicable][DataProfilesDACSlotSize_A36203]  控制"DataProfGeneralDataProfileType"项控件切换到Trunking，DataProfilesDACOperationalMode_A36199控件选择Controlled Channel Access类型为可见，其他情况为不可见 remainder for View
        //\215>[Applicable][DataProfilesDACSlotSize_A36203]"  控制"DataProfGeneralDataProfileType"项控件切换到Trunking，DataProfilesDACOperationalMode_A36199控件选择Controlled Channel Access类型为可见，其他情况为不可见
        //\216>[Applicable][DataProfilesDACSlotSize_A36203]控制"DataProfGeneralDataProfileType"项控件切换到Trunking，DataProfilesDACOperationalMode_A36199控件选择Controlled Channel Access类型为可见，其他情况为不可见 remainder for View
        [HostNode("Applicable", "DataProfilesDACSlotSize_A36203")]
        [ReferSet("DataProfiles")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conDataProfileTypeIsTrkAndOperationModeIsControlledChannelAccess(INode self)
        {
            // The profile type lives on the enclosing DataProfiles record, while the operational
            // mode is a sibling in the same DAC row. Both must match: trunking with Controlled
            // Channel Access gives true, and trunking with Classic APCO 25 gives false.
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField generalType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField operationModeType = self.GetSibling("DataProfilesDACOperationalMode_A36199") as IListField;
            return generalType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                && operationModeType.Value == DataProfilesDACOperationalMode_A36199_Lov.ID_CONTROLLEDCHANNELACCESS.Key;
        }

        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "DataProfilesDACSlotSize_A36203")]
        [ReferSet("DataProfiles")]
        public static bool conDataProfileTypeIsTrkAndOperationModeIsControlledChannelAccess_7145(INode self)
        {
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField generalType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IListField operationModeType = self.GetSibling("DataProfilesDACOperationalMode_A36199") as IListField;
            // Same test as the previous method, except that trunking broadband qualifies as well
            // as trunking.
            return (generalType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key ||
                    generalType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
                && operationModeType.Value == DataProfilesDACOperationalMode_A36199_Lov.ID_CONTROLLEDCHANNELACCESS.Key;
        }

        //\221>[Valid][DataProfilesDACOperationalMode_A36199] DataProfGeneralDataProfileType_A21320=trunking且DataProfilesDACOperationalMode_A36199=Classic APCO 25时，弹出 remainder for View
        /// <summary>
        /// Legacy:
        /// remainder for View
        /// </summary>
        /// <param name="self"></param>
        /// <param name="itemValue"></param>
        /// <returns></returns>
        [HostNode("Valid_ItemValue", "DataProfilesDACOperationalMode_A36199")]
        [ReferSet("DataProfiles")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conDataProfileOperModeValid(INode self, string itemValue)
        {
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField genType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IRefField portList = parRec.GetField("DatProFeaturesPortListSelection_A42011") as IRefField;

            // The check runs on the candidate itemValue, not the stored value. It fails only when
            // the profile is trunking, the port list selection is not a prepend value, and the
            // candidate is anything other than Classic APCO 25.
            bool error1 = genType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key &&
                            !portList.IsValuePrepend &&
                            itemValue != DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key;

            if (error1)
            {
                self.SendInvalidError(CPSErrorCodes.DataProOperModeSelInvalid);
                return false;
            }

            // Once the first check passes, every mode is accepted.
            return true;

        }

        //\221>[Valid][DataProfilesDACOperationalMode_A36199] DataProfGeneralDataProfileType_A21320=trunking且DataProfilesDACOperationalMode_A36199=Classic APCO 25时，弹出 remainder for View
        [HostNode("Valid_ItemValue", "DataProfilesDACOperationalMode_A36199")]
        [ReferSet("DataProfiles")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conDataProfileOperModeValid_7145(INode self, string itemValue)
        {
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField genType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IRefField portList = parRec.GetField("DatProFeaturesPortListSelection_A42011") as IRefField;

            // error1 widens the earlier rule to trunking broadband, and error2 also rejects non
            // Classic APCO 25 modes for trunking broadband when the port list is a prepend value.
            // As a result, trunking broadband passes only with Classic APCO 25, whatever the port
            // list. Trunking requires Classic APCO 25 only when there is no prepend port list.
            bool error1 = (genType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key ||
                            genType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key) &&
                            !portList.IsValuePrepend &&
                            itemValue != DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key;

            bool error2 = genType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key &&
                          portList.IsValuePrepend &&
                          itemValue != DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key;

            if (error1 || error2)
            {
                self.SendInvalidError(CPSErrorCodes.DataProOperModeSelInvalid);
                return false;
            }

            return true;
        }


        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "DataProfilesDACOperationalMode_A36199")]
        public static bool conDataProfileOperModeApp(INode self)
        {
            // The node is read as a list field so that its own current mode feeds into its own
            // applicability.
            IListField compareTo = self as IListField;
            IRecord parRec = self.GetIntraTopSetRecord("DataProfiles");
            IListField generalDataProfType = parRec.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            IRefField dataPortList = parRec.GetField("DatProFeaturesPortListSelection_A42011") as IRefField;
            // Any profile type other than trunking or trunking broadband makes the mode not
            // applicable. For those two types, the mode is hidden only when the port list is not a
            // prepend value and the mode holds Classic APCO 25. For example, trunking with no
            // prepend and Classic APCO 25 gives false, and the same setup with a prepend port list
            // gives true.
            if (generalDataProfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key ||
                generalDataProfType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                if (!dataPortList.IsValuePrepend &&
                    compareTo.Value == DataProfilesDACOperationalMode_A36199_Lov.ID_CLASSICAPCO25.Key)
                {
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }         
    }
}
