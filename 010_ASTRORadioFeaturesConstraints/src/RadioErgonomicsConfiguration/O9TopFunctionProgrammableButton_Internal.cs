/*
 * Runs the constraints for the top function programmable button records. Nearly every rule reads
 * the sibling conventional feature field O9CHCnvTopFunctionButtonFeature_A36629 of the same
 * record. That feature decides whether the zone, channel, index and status or message index fields
 * are applicable or editable, and which reference set types the index may point to. Label and
 * index validators reject bad values through SendInvalidError. Passive setters mirror conventional
 * values into their trunking twins and reset index fields that the chosen feature does not use.
 * Status and message indices must be unique: they are checked first against DEK button records
 * under MobileControl, then against the other top function buttons in the same set.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts ;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// This class contains all the constraint implementations for the configurations:
    ///      O9TopFunctionBtnProgrammableDlg
    ///      O9TopFunctionProgrammableButton
    /// </summary>
    [ConstraintSettingClass("O9TopFunctionProgrammableButton", ConstraintLevel.Default)]
    internal class O9TopFunctionProgrammableButton_Internal
    {        
        #region CnvTopFunctionButtomMode
        /// <summary>
        /// If Func = Mode, zone and channel are applicable;
        /// otherwise, zone and channel are not applicable
        /// </summary>
        [HostNode("Applicable","TopFunctionBtnCnvZone_A36942")]
        [HostNode("Applicable","TopFunctionBtnCnvChannel_A36943")]
        public static bool ConTopFunctionButtonCnvZoneApplicable(INode self) 
        {
            // Zone and channel are applicable only for the Mode feature; any other feature value
            // makes both not applicable.
            IListField funcValue = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            bool applicable = funcValue.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key ? true : false;
            return applicable;    
        }
        #endregion        

        #region O9CHCnvTopFunctionButtonLabelLine1_A36626
        [HostNode("Valid", "CHO9CnvTopFunctionButtonLabelLine1_A36626")]
        public static bool ConTopFunctionButtonLabel1Valid(INode self) 
        {
            bool IsValueValid = true;
            IStrField cnvTopFunctionButtonLabelLine1 = self as IStrField;
            // A null label passes. Only a caret makes it invalid, and the error is sent before
            // false is returned.
            if (cnvTopFunctionButtonLabelLine1.Value != null)
            {
                if (cnvTopFunctionButtonLabelLine1.Value.Contains("^"))
                {
                    IsValueValid = false;
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonLabelLine1InvalidCharacters);
                }
            }
            return IsValueValid;       
        }
        #endregion
        #region O9CHTrkTopFunctionButtonLabelLine1_A36650
        [HostNode("PassiveValueSetter", "CHO9TrkTopFunctionButtonLabelLine1_A36650")]
        public static void ConSyncTrkTopButtonLabel1WithCnvTopButtonLabel1inO9(INode self) 
        {
            // The trunking label keeps at most the first six characters of the conventional label;
            // for example "PATROL1" becomes "PATROL". Labels of six characters or fewer are copied
            // unchanged.
            IStrField CnvTopButtonLabel1 = self.GetSibling("CHO9CnvTopFunctionButtonLabelLine1_A36626") as IStrField;            
            // An empty (null) conventional label is copied as it is.
            if (CnvTopButtonLabel1.Value != null && CnvTopButtonLabel1.Value.Length > 6)
            {
                (self as IStrField).Value = CnvTopButtonLabel1.Value.Substring(0, 6) ;
            }
            else
            {
                (self as IStrField).Value = CnvTopButtonLabel1.Value;
            }
        }       
        #endregion
        #region O9CHCnvTopFunctionButtonLabelLine2_A36627
        [HostNode("Valid", "CHO9CnvTopFunctionButtonLabelLine2_A36627")]
        public static bool ConTopFunctionButtonLabel2Valid(INode self) 
        {
            bool IsValueValid = true;
            IStrField cnvTopFunctionButtonLabelLine2 = self as IStrField;
            if (cnvTopFunctionButtonLabelLine2.Value != null)
            {
                if (cnvTopFunctionButtonLabelLine2.Value.Contains("^"))
                {
                    IsValueValid = false;
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonLabelLine2InvalidCharacters);
                }
            }
            return IsValueValid;
        }
        #endregion
        #region O9CHCnvPBBEXLLabelLine2
        [HostNode("PassiveValueSetter", "CHO9TrkTopFunctionButtonLabelLine2_A36651")]
        public static void ConSyncTrkTopButtonLabel2WithCnvTopButtonLabel2inO9(INode self) 
        {
            IStrField CnvTopButtonLabel2 = self.GetSibling("CHO9CnvTopFunctionButtonLabelLine2_A36627") as IStrField;            
            if (CnvTopButtonLabel2.Value != null && CnvTopButtonLabel2.Value.Length > 6)
            {
                (self as IStrField).Value = CnvTopButtonLabel2.Value.Substring(0, 6) ;
            }
            else
            {
                (self as IStrField).Value = CnvTopButtonLabel2.Value;
            }
        }
        #endregion  
        
        #region O9CHCnvTopFunctionButtonIndex_A36634
        /// <summary>
        /// Checks the candidate passed in as value, not the field's current value.
        /// </summary>
        [HostNode("Valid_PrependValue","O9CHCnvTopFunctionButtonIndex_A36634")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_Prepend(INode self,string value) 
        {
            bool IsValueValid = true;          
            IListField funcValue = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // Unassigned is rejected only for Relay Pattern and Action Consolidation. Every other
            // feature accepts any index, Unassigned included.
            if (funcValue.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key || 
                    funcValue.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                if (value == O9CHCnvTopFunctionButtonIndex_A36634_Lov.ID_UNASSIGNED.Key)
                {
                    IsValueValid = false;
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonIndexUnassigned);
                }
            }
            return IsValueValid;
        }
        #endregion



        #region O9CHTrkTopFunctionButtonIndex_A36639
        [HostNode("Editable","O9CHTrkTopFunctionButtonIndex_A36639")]
        public static bool ConTopFunctionButtonIndexEditbl(INode self) 
        {
            IListField funcValue = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // Editable for exactly the two features that also make the index applicable in
            // ConTopFunctionButtonIndexApplicable_Pre_R120000.
            if (funcValue.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key || funcValue.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
              return true;
            else
              return false;
        }
        #endregion
        
        #region O9CHTrkTopFunctionButtonMode_A36640
        #region TopFunctionBtnTrkZone_A36944
        /// <summary>
        /// The trunking zone always mirrors the conventional zone, whatever the feature is.
        /// </summary>
        [HostNode("PassiveValueSetter", "TopFunctionBtnTrkZone_A36944")]
        public static void ConTopFunctionButtonModeZoneSelect(INode self) 
        {
            (self as IRefField).Value = (self.GetSibling("TopFunctionBtnCnvZone_A36942") as IRefField).Value;
        }
        #endregion
       
        #region TopFunctionBtnTrkChannel_A36945
        /// <summary>
        /// The trunking channel always mirrors the conventional channel, whatever the feature is.
        /// </summary>
        [HostNode("PassiveValueSetter", "TopFunctionBtnTrkChannel_A36945")]
        public static void ConTopFunctionButtonModeChannelSelect(INode self) 
        {
            (self as IRefField).Value = (self.GetSibling("TopFunctionBtnCnvChannel_A36943") as IRefField).Value;
        }
        #endregion
        #endregion

        #region DEK Button, Top Function Programmable Button and Direct Light dependency
        #region O9CHCnvTopFunctionButtonStsMsgIndex_A36781
        [HostNode("Valid", "O9CHCnvTopFunctionButtonStsMsgIndex_A36781")]        
        public static bool ConTopFunStsOrMsgIndexPairUniqueConstraint(INode self) 
        {
            // The DEK buttons are checked before the other top function buttons. If an index
            // clashes with both, only the DEK error is reported.
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;          

            // This constraint should go off on the below cases
            // 1.If TopFunctionBtnFeature is direct status, 
            // vip index or message index can be only programmed in one of the top functon
            if (topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
            {
                // Passing the DEK direct status key means only DEK buttons with the same feature
                // count. For example, a direct status index 3 clashes with a DEK direct status 3
                // but not with a DEK direct message 3.
                if (!(O9TopFunctionProgrammableButton_Internal.CheckDEKButtons(self, DEKButtonFeature_A21353_Lov.ID_DIRECTSTATUS.Key)))
                {
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonStatusIndexUsedByDEKButton);//DEKLRO-direct status
                    return  false;
                }
                else if (!(O9TopFunctionProgrammableButton_Internal.CheckTopFunctionProgrammableBtns(self, O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)))//TF-direct status
                {
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonStatusIndexNotUnique);
                    return false;
                }
                return true;
            }
            // 2.If TopFunctionBtnFeature is direct message
            // vip index or message index can be only programmed in one of the top functon
            else if (topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key)
            {
                // Same two-step check as for direct status, using the direct message keys and
                // error codes.
                if (!(O9TopFunctionProgrammableButton_Internal.CheckDEKButtons(self, DEKButtonFeature_A21353_Lov.ID_DIRECTMESSAGE.Key)))
                {
                       self.SendInvalidError(CPSErrorCodes.TopFunctionButtonMessageIndexUsedByDEKButton); 
                       return false;
                }
                else if (!(O9TopFunctionProgrammableButton_Internal.CheckTopFunctionProgrammableBtns(self, O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key)))
                {
                    self.SendInvalidError(CPSErrorCodes.TopFunctionButtonMessageIndexNotUnique);
                    return false;
                }
                return true;
            }
           
            // Features other than direct status and direct message leave the index unchecked.
            return true;
        }
       
        #endregion
        #region O9CHTrkTopFunctionButtonStsMsgIndex_A36782
        [HostNode("Editable", "O9CHTrkTopFunctionButtonStsMsgIndex_A36782")]
       
        public static bool ConTopFunctionButtonStsMsgIndexEditbl(INode self) 
        {
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // Editable only while the conventional feature is direct message or direct status.
            if (topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key || topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
            {
                return true;
            }
            else
                return false;
        }

        [HostNode("PassiveValueSetter", "O9CHTrkTopFunctionButtonStsMsgIndex_A36782")]
        public static void ConValueSetIfTopButtomStxOrMsgIndexChanged_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_TrunkingStsMsgIndex(INode self)
        {            
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // For other features the trunking index is reset. Otherwise it copies the conventional
            // status or message index.
            if (topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key && topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
              (self as IIntegerField).Reset();
            else
            {
                IIntegerField cnvStsMsgIndex = self.GetSibling("O9CHCnvTopFunctionButtonStsMsgIndex_A36781") as IIntegerField;
                (self as IIntegerField).Value = cnvStsMsgIndex.Value;              
            }
        }

        /// <summary>
        /// Returns false as soon as any DEK button under MobileControl has both the given feature
        /// and an index equal to self's integer value, and true if none does. self must be an
        /// integer field.
        /// </summary>
        internal static bool CheckDEKButtons(INode self,string dekBtnFeature_Value)
        {          
            IRecord rec = self.GetIntraTopSetRecord(RadioErgoConstraint.CONST_MOBILECONTROL);
            IRecSet dekrecset = rec.GetRecSetFromSelf(RadioErgoConstraint.CONST_DEKBUTTON);
            IListField dekbutton;
            IIntegerField dekindex;
            foreach (IRecord dekrec in dekrecset)
            {
                dekbutton = dekrec.GetField("DEKButtonFeature_A21353") as IListField;
                dekindex = dekrec.GetField("DEKButtonIndex_A22570") as IIntegerField;
                if ((dekbutton.Value == dekBtnFeature_Value) && (dekindex.Value == (self as IIntegerField).Value))
                {
                    return false;
                }
            }
            return true;
        }      
   
        internal static bool CheckTopFunctionProgrammableBtns(INode self,string topFuncPgmmbleBtnFeature_Value)
        {           
            // self.RecSet is the set of top function button records that holds self's own record.
            IRecSet toppgmblebtnrecset = self.RecSet;
            IListField topfunctionpgmmbleBtn;
            IIntegerField topfunctionpgamblebtn_index;
            foreach (IRecord toppgmblebtnrec in toppgmblebtnrecset)
            {
                // Self's own record is skipped so that a button never conflicts with itself.
                if (toppgmblebtnrec == self.Parent)
                    continue;
                topfunctionpgmmbleBtn = toppgmblebtnrec.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                topfunctionpgamblebtn_index = toppgmblebtnrec.GetField("O9CHCnvTopFunctionButtonStsMsgIndex_A36781") as IIntegerField;
                // A clash needs both the same feature and the same index. Two buttons on direct
                // status 2 clash; direct status 2 and direct message 2 do not.
                if ((topfunctionpgmmbleBtn.Value == topFuncPgmmbleBtnFeature_Value) && (topfunctionpgamblebtn_index.Value == (self as IIntegerField).Value ))
                {
                    return  false;
                }
            }
            return true;
        }
        #endregion
        #endregion


        #region O9CHTrkTopFunctionButtonFeature_A36637
        [HostNode("PassiveValueSetter", "O9CHCnvTopFunctionButtonIndex_A36634")]
        public static void ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_Index(INode self)
        {  
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // The conventional index is cleared unless the feature is Action Consolidation or
            // Relay Pattern, the only features for which it is applicable.
            if ( topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key  && topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key)
              (self as IRefField).Reset();                  
         }
        #endregion
        #region O9CHTrkTopFunctionButtonStsMsgIndex_A36782        
        [HostNode("PassiveValueSetter", "O9CHCnvTopFunctionButtonStsMsgIndex_A36781")]
        public static void ConValueSetIfTopButtomStxOrMsgIndexChanged_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_StsMsgIndex(INode self)
        {
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // The conventional status or message index is cleared once the feature is neither
            // direct message nor direct status.
            if (topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key && topFuncBtnFeature.Value != O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
              (self as IIntegerField).Reset();            
        }
        #endregion
        #region O9CHTrkTopFunctionButtonFeature_A36637
        [HostNode("PassiveValueSetter", "O9CHTrkTopFunctionButtonFeature_A36637")]       
        public static void ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_TrunkingFeature(INode self)
        {
            (self as IListField).Value = (self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField).Value;
        }
        #endregion
        

        #region O9CHCnvTopFunctionButtonIndex_A36634,"O9CHTrkTopFunctionButtonIndex_A36639"        
        [HostNode("Applicable", "O9CHCnvTopFunctionButtonIndex_A36634")]
        [HostNode("Applicable", "O9CHTrkTopFunctionButtonIndex_A36639")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConTopFunctionButtonIndexApplicable_Pre_R120000(INode self)
        {
            // The same rule serves both the conventional and the trunking index fields.
            IListField topFuncBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            bool applicable = (topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key
                                || topFuncBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key) ? true : false;
            return applicable;
        }
        #endregion

        #region O9CHCnvTopBtnIndex_8574
        [HostNode("RefeSetTypeList", "O9CHCnvTopFunctionButtonIndex_A36634")]
        public static IList<string> ReferSetTypeList_Index(INode self)
        {
            List<string> referSetTypeLstFinal = new List<string>();
            // The list is built new from the field's original available types, so removing entries
            // does not change AvaiRefSetTypeLstOriginal.
            referSetTypeLstFinal.AddRange((self as IRefField).AvaiRefSetTypeLstOriginal);
            IListField topFunProgBtnFeature = self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
            // Action Consolidation drops the RelayPattern type and Relay Pattern drops the
            // ActionConsolidation type. Any other feature returns the full original list.
            if (topFunProgBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                referSetTypeLstFinal.Remove("RelayPattern");
            }
            else if (topFunProgBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key)
            {
                referSetTypeLstFinal.Remove("ActionConsolidation");
            }
            return referSetTypeLstFinal;
        }
        #endregion
    }
}
