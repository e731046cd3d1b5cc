using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// This class contains all the external constraints defined for External BCO.
    /// </summary>
    [ConstraintSettingClass("O9DirectionalButtons", ConstraintLevel.External)]
    public static  class O9DirectionalButtons_External
    {
        #region Editables

        /// <summary>
        /// The function returns True if Standalone Radio System is enabled in Radio Configuration Wide Tab. 
        /// </summary>
        [HostNode("Editable", "RadErgCtrlHeadO9DirLightBarFeature_A36597")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Editable", "RadErgCtrlHeadO9DirLightBarIndex_A36601")]
        public static bool ConStandaloneRadioSystemEnableEditable(INode self)
        {
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self);
        }
        #endregion

        #region Applicables
        /// <summary>
        /// This function returns True if Standalone Radio System is enabled in Radio Configuration Wide Tab.
        /// </summary>
        /// <param name="self">
        /// The node where this function is attached
        /// </param>
        /// <returns>
        /// True if Standalone Radio System is enabled in Radio Configuration Wide Tab, otherwise false
        /// </returns>
        [HostNode("Applicable", "RadErgCtrlHeadO9DirLightBarFeature_A36597")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        public static bool ConDirectionalLightBarFeatureisApplicableWhenUniversalRelayControllerEquipped(INode self)
        {
            // Applicability here rests only on standalone mode, despite the method name; the relay
            // controller is enforced by the value validator instead.
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self);
        }
        #endregion
        #region Validators

        /// <summary>
        /// The function verifies if the selected value is allowed on CHO parent
        /// record, if not, warning message will be generated.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "RadErgCtrlHeadO9DirLightBarFeature_A36597")]
        public static bool ConDirectionalLightBarFeatureisValid(INode self, string value)
        {
            bool b = true;
            // The BCO record is expected three levels above the field; any other shape gets the
            // structure error and fails.
            IRecord CHORecord = self.Parent.Parent.Parent as IRecord;
            if (CHORecord == null)
            {
                //Invalid Data Structure
                self.SendInvalidError(RadErgFeatureErrorCodes.invalidbcostructure);
                return false;
            }
            // RadioWide is read through the BCO record; a null set fails the same way as a broken
            // structure.
            IRecSet curRecSet = CHORecord.GetRecSetOfTopLevel("RadioWide");
            if (curRecSet == null)
            {
                self.SendInvalidError(RadErgFeatureErrorCodes.invalidbcostructure);
                return false;
            }
            // RadioWide is read as a single record at index 0.
            IRecord recordWide = curRecSet[0];
            IBoolField UniversalRelayControllerEquipped = recordWide.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;

            // Only the relay-pattern value depends on the relay controller; every other value is
            // valid whatever the flag is.
            b = !(value == ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarFeature_A36597_Lov.ID_RELAYPATTERN.Key)
              || UniversalRelayControllerEquipped.Value;

            if (!b)
            { self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueDirectionalLightBar); }

            return b;
        }
        #endregion

        #region CrossValidation
        /// <summary>
        /// This constraint checks for the field 'ACorRelayPattern_A35241' should be unique in Top, Bottom and Directional Light Tables.
        /// </summary>
        [ReferSet("ActionConsolidation")]
        [HostNode("Valid_Record", "RadErgCtrlHeadO9DirLightBarIndex_A36601")]
        [ReferSet("RelayPattern")]
        [ReferSet("RadioWide")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL(INode self, IRecord refRecord)
        {
            bool b = true;
            //Variable to store string value of ACorRelayPattern_A35241.
            string valueString = string.Empty;

            // The record set holding this row is reached two levels up, and the top and bottom
            // button tables are its siblings.
            IRecSet curRecSet = self.Parent.Parent as IRecSet;//Setting the Parent node.
            IRecSet recsetBottom = curRecSet.GetSibling("O9BottomFunctionProgrammableButton") as IRecSet;
            IRecSet recsetTop = curRecSet.GetSibling("O9TopFunctionProgrammableButton") as IRecSet;
            IRecord recordWide = (self as INodePath).GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField UniversalRelayControllerEquipped = recordWide.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            IListField DirectionalLightBarFeature = self.GetSibling("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;
            //Setting the feature picklist value as string value to compare with bottom and top features.      
           if (DirectionalLightBarFeature.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarFeature_A36597_Lov.ID_RELAYPATTERN.Key)
             {
                // valueString stays empty unless this row is a relay pattern, so the check below
                // treats empty as "nothing to compare".
                valueString = DirectionalLightBarFeature.Value;
             }
            // If the feature is not a relay pattern.
            if(valueString == string.Empty)
            {
                // Rows that are not relay patterns can never clash, so the reference record is not
                // checked for them.
                return true;
            }
           // Reached only for a relay-pattern row; a relay pattern with no chosen pattern record
           // is rejected.
           if (refRecord == null)
            {
                self.SendInvalidError(RadErgFeatureErrorCodes.invalidRefRecordDirectionalLightBar);
                return false;
            }
            //Finding among Top linked Section
            foreach (IRecord record in recsetTop)
            {
                //Skip the current node's record
                if (self.Parent == record) continue;
                IListField onValue = record.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IRefField selRec = record.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;
                // A clash needs both the same feature value and the same chosen pattern record;
                // the same pattern under another feature is allowed.
                if (onValue.Value == valueString && selRec.SelRecord == refRecord)
                {
                    self.SendInvalidError(RadErgFeatureErrorCodes.Sortedactioncoupleconsolidation);
                    return false;
                }
            }
            //Finding among bottom linked Section
            foreach (IRecord record in recsetBottom)
            {
                //Skip the current node's record
                if (self.Parent == record) continue;
                IListField onValue = record.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
                IRefField selRec = record.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;
                if (onValue.Value == valueString && selRec.SelRecord == refRecord)
                {
                    self.SendInvalidError(RadErgFeatureErrorCodes.SortedactioncouplebottomConsolidation);
                     return false;
                }
            }
            // Duplicates inside the directional table are checked only while a relay controller is
            // fitted; the top and bottom tables are checked regardless.
            if(UniversalRelayControllerEquipped.Value)
            {
            //Finding among Directional Light Bar Section
            foreach (IRecord record in curRecSet)
            {
               //Skip the current node's record
                if (self.Parent == record) continue;
                IListField onValue = record.GetField("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;
                IRefField selRec = record.GetField("RadErgCtrlHeadO9DirLightBarIndex_A36601") as IRefField;
                if (onValue.Value == valueString && selRec.SelRecord == refRecord)
                {
                    self.SendInvalidError(RadErgFeatureErrorCodes.SortedactioncoupleDirlightBarConsolidation);
                    return false;
                }
            }
            }
            return b;
        }
        #endregion


        #region Applicables
        /// <summary>
        /// This function returns True if the 'Dual Radio Selection' is set to 'Standalone' 
        /// and 'Universal Relay Controller Equipped' is set to Checked in RadioWide and 
        /// 'Directional Light Bar Feature' is set to 'Relay Pattern'  
        /// </summary>
        /// <param name="self">
        /// The node where this function is attached
        /// </param>
        /// <returns>
        /// True if the 'Dual Radio Selection' is set to 'Standalone' and  if the 
        /// 'Universal Relay Controller Equipped' is set to Checked in RadioWide and 
        /// 'Directional Light Bar Feature' is set to 'Relay Pattern'., 
        /// otherwise false
        /// </returns>
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "RadErgCtrlHeadO9DirLightBarIndex_A36601")]
        public static bool ConDirectionalLightBarIndexisApplicableWhenUniversalRelayControllerEquipped(INode self)
        {
            IRecord recordWide = (self as INodePath).GetRecSetOfTopLevel("RadioWide")[0];
            IListField DualRadioSelection = recordWide.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IBoolField UniversalRelayControllerEquipped = recordWide.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            IListField DirectionalLightBarFeature = self.GetSibling("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;

            // The index field applies only when all three hold: standalone radio mode, a relay
            // controller fitted, and this row's feature set to relay pattern.
            return (DualRadioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key
                && UniversalRelayControllerEquipped.Value
                 && DirectionalLightBarFeature.Value == RadErgCtrlHeadO9DirLightBarFeature_A36597_Lov.ID_RELAYPATTERN.Key);
        }
        #endregion

    }

}
