/*
 * Keeps the DEKDirectModeBCO list in step with the mode-type buttons of the MobileControl record's
 * DEKButton and O9TopFunctionProgrammableButton sets. The active setter runs on the list's record
 * set. It adds or refreshes one row per BCO held by a button whose feature is mode, copying that
 * button's zone and channel. It deletes the row of a BCO whose button holds another feature. The
 * two passive setters work the other way, filling a row's zone and channel from the button that
 * shares the row's BCO. In every method DEKButton records are handled before top-function records,
 * so a matching top-function button is processed last and its outcome stands.
 */
using System.Diagnostics;

using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("DEKDirectModeBCOList", ConstraintLevel.BLInternal)]
    public static class DEKDirectModeBCOList_Internal
    {
        #region PassiveValueSetter
        /// <summary>
        /// Recomputes this row's channel from the buttons. Any DEKButton record whose BCO equals
        /// the row's DEKDirectModeBCO_A8534 copies its DEKChannel_A22565, whatever its feature.
        /// After that, any top-function button with the mode feature and the same BCO copies
        /// TopFunctionBtnCnvChannel_A36943. Each match overwrites the one before, so the last
        /// matching record wins. With no match the field keeps its current value.
        /// </summary>
        [HostNode("PassiveValueSetter", "DEKDirectModeChannel_A8535")]
        public static void ConDEKButtonModeChannelSelect_ConTopFunctionButtonModeChannelSelect_ConValueSetOfDEKBoxNum(INode self)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            // Everything below reads child sets of the MobileControl record, and the assert checks
            // for it only in debug builds.
            Debug.Assert(upper != null);
            IRecSet DEKButtonRecSet = upper.GetChild("DEKButton") as IRecSet;
            // The row's BCO is the key that links it to a button; both button sets are matched
            // against it.
            IListField rowBco = self.GetSibling("DEKDirectModeBCO_A8534") as IListField;
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            foreach (IRecord r in DEKButtonRecSet)
            {
                IListField buttonBco = r.GetField("DEKButtonBCO_A21352") as IListField;
                if (buttonBco.Value == rowBco.Value)
                {
                    (self as IRefField).Value = (r.GetField("DEKChannel_A22565") as IRefField).Value;
                }
            }
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                // Only top-function buttons whose feature is mode count here, while DEKButton
                // records above are matched on BCO alone.
                IListField buttonFeature = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField buttonBco = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                if (
                    buttonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key &&
                    buttonBco.Value == rowBco.Value
                   )
                {
                    (self as IRefField).Value = (r.GetField("TopFunctionBtnCnvChannel_A36943") as IRefField).Value;
                }
            }
        }
        /// <summary>
        /// Uses the same matching as the channel setter but copies the zone fields DEKZone_A22566
        /// and TopFunctionBtnCnvZone_A36942, so a row's zone and channel come from the same last
        /// matching button.
        /// </summary>
        [HostNode("PassiveValueSetter", "DEKDirectModeZone_A8538")]
        public static void ConDEKButtonModeZoneSelect_ConTopFunctionButtonModeZoneSelect(INode self)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            Debug.Assert(upper != null);
            IRecSet DEKButtonRecSet = upper.GetChild("DEKButton") as IRecSet;
            IListField rowBco = self.GetSibling("DEKDirectModeBCO_A8534") as IListField;
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            foreach (IRecord r in DEKButtonRecSet)
            {
                IListField buttonBco = r.GetField("DEKButtonBCO_A21352") as IListField;
                if (buttonBco.Value == rowBco.Value)
                {
                    (self as IRefField).Value = (r.GetField("DEKZone_A22566") as IRefField).Value;
                }
            }
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                IListField buttonFeature = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField buttonBco = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                if (
                    buttonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key &&
                    buttonBco.Value == rowBco.Value
                   )
                {
                    (self as IRefField).Value = (r.GetField("TopFunctionBtnCnvZone_A36942") as IRefField).Value;
                }
            }
        }

        #endregion
        #region ActiveValueSetter
        /// <summary>
        /// Rebuilds the direct-mode rows from the button features; trigger is not read. Example: a
        /// DEKButton with feature mode and BCO B, and no row for B, appends a row holding B plus
        /// that button's zone and channel. If the button later gets another feature, the next run
        /// deletes the row for B and resets the button's own zone and channel.
        /// </summary>
        [HostNode("ActiveValueSetter", "RecSet")]
        public static void ConValueSetIfFeatIsStsXOrMsgXOrMode_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_ConValueSetOfDEKBoxNum(
                                 INode self, INode trigger)
        {
            IRecord upper = self.GetIntraTopSetRecord("MobileControl");
            IRecSet directModeRecSet = self as IRecSet;
            IRecSet DEKBottonSet = upper.GetChild("DEKButton") as IRecSet;
            // Without a DEKButton set the method returns here, so the top-function buttons are not
            // examined either.
            if (DEKBottonSet == null)
            {
                return;
            }
            foreach (IRecord r in DEKBottonSet)
            {
                IListField buttonFeature = r.GetField("DEKButtonFeature_A21353") as IListField;
                IListField buttonBco = r.GetField("DEKButtonBCO_A21352") as IListField;
                IRefField zone = r.GetField("DEKZone_A22566") as IRefField;
                IRefField channel = r.GetField("DEKChannel_A22565") as IRefField;
                if (buttonFeature.Value == DEKButtonFeature_A21353_Lov.ID_MODE.Key)
                {
                    bool found = false;
                    int index = -1;
                    // This is a linear search by BCO. The break keeps the first row with that BCO,
                    // and its RecNum is then used as the indexer into the set.
                    foreach (IRecord record in directModeRecSet)
                    {
                        IListField rowBco = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                        if (rowBco.Value == buttonBco.Value)
                        {
                            found = true;
                            index = record.RecNum;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        // The new row is addressed as the last one. With 3 rows before the append,
                        // it is read at index 3 and gets the button's BCO, zone and channel.
                        directModeRecSet.AppendRecordWiChildSet();
                        index = directModeRecSet.TotalNum - 1;
                        (directModeRecSet[index].GetField("DEKDirectModeBCO_A8534") as IListField).Value = buttonBco.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = zone.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = channel.Value;
                    }
                    else
                    {
                        (directModeRecSet[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = zone.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = channel.Value;
                    }
                }
                else
                {
                    // A non-mode button removes the first row carrying its BCO, if there is one,
                    // and resets its own zone and channel. When no row matches, the button is left
                    // untouched.
                    if (directModeRecSet != null && directModeRecSet.TotalNum != 0)
                    {
                        foreach (IRecord record in directModeRecSet)
                        {
                            IListField rowBco = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                            if (rowBco.Value == buttonBco.Value)
                            {
                                directModeRecSet.DelRecord(record);
                                zone.Reset();
                                channel.Reset();
                                break;
                            }
                        }
                    }
                }
            }
            // Top-function buttons run second under the same add, update and delete rules, using
            // their own feature and their TopFunctionBtnCnv zone and channel. A top-function
            // button that shares a DEKButton's BCO therefore decides whether that row stays and
            // which zone and channel it keeps.
            IRecSet DEKOTopFunctionButtonRecSet = upper.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            if (DEKOTopFunctionButtonRecSet == null)
            {
                return;
            }
            foreach (IRecord r in DEKOTopFunctionButtonRecSet)
            {
                IListField buttonFeature = r.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField buttonBco = r.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                IRefField zone = r.GetField("TopFunctionBtnCnvZone_A36942") as IRefField;
                IRefField channel = r.GetField("TopFunctionBtnCnvChannel_A36943") as IRefField;
                if (buttonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key)
                {
                    bool found = false;
                    int index = -1;
                    foreach (IRecord record in directModeRecSet)
                    {
                        IListField rowBco = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                        if (rowBco.Value == buttonBco.Value)
                        {
                            found = true;
                            index = record.RecNum;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        directModeRecSet.AppendRecordWiChildSet();
                        index = directModeRecSet.TotalNum - 1;
                        (directModeRecSet[index].GetField("DEKDirectModeBCO_A8534") as IListField).Value = buttonBco.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = zone.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = channel.Value;
                    }
                    else
                    {
                        (directModeRecSet[index].GetField("DEKDirectModeZone_A8538") as IRefField).Value = zone.Value;
                        (directModeRecSet[index].GetField("DEKDirectModeChannel_A8535") as IRefField).Value = channel.Value;
                    }
                }
                else
                {
                    if (directModeRecSet != null && directModeRecSet.TotalNum != 0)
                    {
                        foreach (IRecord record in directModeRecSet)
                        {
                            IListField rowBco = record.GetField("DEKDirectModeBCO_A8534") as IListField;
                            if (rowBco.Value == buttonBco.Value)
                            {
                                directModeRecSet.DelRecord(record);
                                zone.Reset();
                                channel.Reset();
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
