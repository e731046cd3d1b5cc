/*
 * Limits the actions that a personnel accountability list row can reference to actions whose type
 * is personnel accountability. The internal constraint class declares no members.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("PerAccList", ConstraintLevel.External)]
    public class PerAccList_External
    {

        /// <summary>
        /// <para>only actions of type personnel accountability can be selected</para>
        /// </summary>
        [ReferSet("ActionConsolidation")]
        [HostNode("Valid_Record", "RadioErgoConfigACReference_A42911")]
        public static Boolean ConACListSelectionIsIndex(INode self, IRecord record)
        {
            // The record passed in is the action-consolidation record being offered for selection,
            // not the row that holds the reference.
            IListField radioType = record.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            if (radioType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key)
                return true;
            // Any other action type is refused with the no-implementing-action error.
            self.SendInvalidError(CPSErrorCodes.ERR_IND_DEF_NO_IMPLEMETING_ACTION);
            return false;
        }
    }

    [ConstraintSettingClass("PerAccList", ConstraintLevel.Internal)]
    public class PerAccList_Internal
    {

    }
}
