using System.Diagnostics;

using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Keeps the direct mode table in step with DEK buttons and top function buttons set to mode,
    /// keyed by the button BCO value.
    /// </summary>
    [ConstraintSettingClass("DEKDirectModeBCOList", ConstraintLevel.BLInternal)]
    public static class DEKDirectModeBCOList_Internal
    {
        #region PassiveValueSetter
        /// <summary>
        /// Derives this row's channel from whichever button shares its BCO value.
        /// </summary>
        [HostNode("PassiveValueSetter", "DEKDirectModeChannel_A8535")]
        public static void ConDEKButtonModeChannelSelect_ConTopFunctionButtonModeChannelSelect_ConValueSetOfDEKBoxNum(INode self)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            Debug.Assert(upper != null);
            IRecSet DEKButtonRecSet = upper.GetChild("DEKButton") as IRecSet;
            IListField x0 = self.GetSibling("DEKDirectModeBCO_A8534") as IListField;
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            // No break, so the last matching DEK button wins; a mode top function button matched
            // below then overrides it.
            foreach (IRecord r in DEKButtonRecSet)
            {
                IListField x1 = r.GetField("DEKButtonBCO_A21352") as IListField;
                if (x1.Value == x0.Value)
                {
                    (self as IRefField).Value = (r.GetField("DEKChannel_A22565") as IRefField).Value;
                }
            }
            // Only top function buttons whose feature is mode are considered, unlike the DEK loop,
            // which ignores the feature.
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                IListField x1 = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField next = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                if (
                    x1.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key &&
                    next.Value == x0.Value
                   )
                {
                    (self as IRefField).Value = (r.GetField("TopFunctionBtnCnvChannel_A36943") as IRefField).Value;
                }
            }
        }
        /// <summary>
        /// Zone counterpart of the channel setter above, with the same matching and override order.
        /// </summary>
        [HostNode("PassiveValueSetter", "DEKDirectModeZone_A8538")]
        public static void ConDEKButtonModeZoneSelect_ConTopFunctionButtonModeZoneSelect(INode self)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            Debug.Assert(upper != null);
            IRecSet DEKButtonRecSet = upper.GetChild("DEKButton") as IRecSet;
            IListField x0 = self.GetSibling("DEKDirectModeBCO_A8534") as IListField;
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            foreach (IRecord r in DEKButtonRecSet)
            {
                IListField x1 = r.GetField("DEKButtonBCO_A21352") as IListField;
                if (x1.Value == x0.Value)
                {
                    (self as IRefField).Value = (r.GetField("DEKZone_A22566") as IRefField).Value;
                }
            }
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                IListField x1 = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField next = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                if (
                    x1.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key &&
                    next.Value == x0.Value
                   )
                {
                    (self as IRefField).Value = (r.GetField("TopFunctionBtnCnvZone_A36942") as IRefField).Value;
                }
            }
        }

        #endregion
        #region ActiveValueSetter
        /// <summary>
        /// Runs on the whole direct mode set: adds or updates a row for each mode button and drops
        /// the row of a button no longer set to mode.
        /// </summary>
        [HostNode("ActiveValueSetter", "RecSet")]
        public static void ConValueSetIfFeatIsStsXOrMsgXOrMode_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_ConValueSetOfDEKBoxNum(
                                 INode self, INode trigger)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            IRecSet x0 = self as IRecSet;
            IRecSet DEKBottonSet = upper.GetChild("DEKButton") as IRecSet;
            // Without a DEK button set nothing is done, and the top function buttons are skipped
            // too.
            if (DEKBottonSet == null)
            {
                return;
            }
            foreach (IRecord r in DEKBottonSet)
            {
                IListField x1 = r.GetField("DEKButtonFeature_A21353") as IListField;
                IListField x3 = r.GetField("DEKButtonBCO_A21352") as IListField;
                IRefField z0 = r.GetField("DEKZone_A22566") as IRefField;
                IRefField z1 = r.GetField("DEKChannel_A22565") as IRefField;
                if (x1.Value == DEKButtonFeature_A21353_Lov.ID_MODE.Key)
                {
                    bool flag = false;
                    int index = -1;
                    // Looks for an existing row with the same BCO value, so each BCO gets at most
                    // one row.
                    foreach (IRecord r1 in x0)
                    {
                        IRecord record = r1;
                        IListField x2 = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                        if (x2.Value == x3.Value)
                        {
                            flag = true;
                            index = record.RecNum;
                            break;
                        }
                    }
                    if (flag == false)
                    {
                        // The appended row is last, so its index is TotalNum - 1, e.g. 3 rows
                        // before gives index 3.
                        x0.AppendRecordWiChildSet();
                        index = x0.TotalNum - 1;
                        (x0[index].GetField("DEKDirectModeBCO_A8534") as IListField).Value = x3.Value;
                        (x0[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = z0.Value;
                        (x0[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = z1.Value;
                    }
                    else
                    {
                        (x0[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = z0.Value;
                        (x0[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = z1.Value;
                    }
                }
                else
                {
                    // A button set to any other feature removes its row and clears its own zone
                    // and channel references.
                    if (x0 != null && x0.TotalNum != 0)
                    {
                        foreach (IRecord r2 in x0)
                        {
                            IRecord record = r2;
                            IListField x2 = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                            if (x2.Value == x3.Value)
                            {
                                // The break is needed: deleting while enumerating further would
                                // change the set being looped over.
                                x0.DelRecord(record);
                                z0.Reset();
                                z1.Reset();
                                break;
                            }
                        }
                    }
                }
            }
            // Top function buttons are processed after DEK buttons, so for a shared BCO their zone
            // and channel end up in the row.
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            if (DEKOTopFunctionButtonRecSet == null)
            {
                return;
            }
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                IListField x1 = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField x3 = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                IRefField z0 = r.GetField("TopFunctionBtnCnvZone_A36942") as IRefField;
                IRefField z1 = r.GetField("TopFunctionBtnCnvChannel_A36943") as IRefField;
                if (x1.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key)
                {
                    bool flag = false;
                    int index = -1;
                    foreach (IRecord r1 in x0)
                    {
                        IRecord record = r1;
                        IListField x2 = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                        if (x2.Value == x3.Value)
                        {
                            flag = true;
                            index = record.RecNum;
                            break;
                        }
                    }
                    if (flag == false)
                    {
                        x0.AppendRecordWiChildSet();
                        index = x0.TotalNum - 1;
                        (x0[index].GetField("DEKDirectModeBCO_A8534") as IListField).Value = x3.Value;
                        (x0[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = z0.Value;
                        (x0[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = z1.Value;
                    }
                    else
                    {
                        (x0[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = z0.Value;
                        (x0[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = z1.Value;
                    }
                }
                else
                {
                    if (x0 != null && x0.TotalNum != 0)
                    {
                        foreach (IRecord r2 in x0)
                        {
                            IRecord record = r2;
                            IListField x2 = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                            if (x2.Value == x3.Value)
                            {
                                x0.DelRecord(record);
                                z0.Reset();
                                z1.Reset();
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
