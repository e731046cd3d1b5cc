/*
 * Recomputes the DEKDirectStatusBCO_A9196 column of the direct-status list from the MobileControl
 * record's buttons that carry the direct-status feature. Each such button names a 1-based row
 * through its index field and writes its BCO into that row. Rows that no button names end as
 * ID_NULL.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("DEKDirectStatusBCOList", ConstraintLevel.BLInternal)]
    public static class DEKDirectStatusBCOList_Internal
    {
        #region PassiveValueSetter

        [HostNode("PassiveValueSetter", "DEKDirectStatusBCO_A9196")]
        [ConsException(Source = ConsExceptionType.CPS)]
        public static void ConValueSetIfFeatIdxIsChanged_ConValueSetIfFeatIsStsXOrMsgXOrMode_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_ConValueSetOfDEKBoxNum(INode self)
        {
            // The setter rewrites the whole set the field belongs to, not only the record that
            // holds self.
            IRecSet directStatusRecSet = self.RecSet;
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            IRecSet O9TopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            IRecSet DEKButtonRecSet = upper.GetChild("DEKButton") as IRecSet;
            // Clears this field in every record of the set before refilling it.
            foreach (IRecord b in directStatusRecSet)
            {
                (b.GetField("DEKDirectStatusBCO_A9196") as IListField).Value = DEKDirectStatusBCO_A9196_Lov.ID_NULL.Key;
            }
            // recNum is the button's 1-based row number, so 1 writes record 0. A value of 0, or
            // anything above TotalNum, is skipped and that button leaves no mark.
            int recNum = 0;

            foreach (IRecord r in O9TopFunctionButtonRecSet)
            {
                IListField buttonFeature = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                if (buttonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
                {
                    recNum = (r.GetField("O9CHCnvTopFunctionButtonStsMsgIndex_A36781") as IIntegerField).Value;
                        if (recNum < 1 || recNum > directStatusRecSet.TotalNum)
                        {
                            continue;
                        }
                 (directStatusRecSet[recNum-1].GetField("DEKDirectStatusBCO_A9196") as IListField).Value = (r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField).Value;
                }
            }
            // DEKButtons are written after top-function buttons, so when both name the same row
            // the DEKButton's BCO stays. Among buttons of one set, the later record wins.
            foreach (IRecord r in DEKButtonRecSet)
            {
                IListField buttonFeature = r.GetField("DEKButtonFeature_A21353") as IListField;
                if (buttonFeature.Value == DEKButtonFeature_A21353_Lov.ID_DIRECTSTATUS.Key)
                {
                    recNum = (r.GetField("DEKButtonIndex_A22570") as IIntegerField).Value;
                    if (recNum < 1 || recNum > directStatusRecSet.TotalNum)
                    {
                        continue;
                    }
                    (directStatusRecSet[recNum-1].GetField("DEKDirectStatusBCO_A9196") as IListField).Value = (r.GetField("DEKButtonBCO_A21352") as IListField).Value;
                }
            }
        }
        #endregion
    }
}
