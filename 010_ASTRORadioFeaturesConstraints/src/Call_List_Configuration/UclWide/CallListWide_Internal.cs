/*
 * Keeps the call-list-wide edit flags consistent. The phone-number and radio-ID edit fields are
 * applicable only while the UCL edit flag is on. Two passive setters link the UCL edit flag and
 * the hot-list edit flag so that UCL edit being on implies hot-list edit is on.
 */
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.UclWide
{
	#region Internal Constraints

	[ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.UclWide.CallListWide.name, ConstraintLevel.SingleNode)]
	public static class CallListWide_Internal
	{
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclWideGen_PhoneNumEdit_A00004.path)]
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclWideGen_RadioIdEdit_A00003.path)]
        public static bool ConUclIsEditable(INode self)
        {
            // A single method serves both edit fields; each looks up the UCL edit flag as a
            // sibling.
            return ((self.GetSibling(ASTRO.RadioFeatures.Consts.UclWideGen_UCLEdit_A00001.path)) as IBoolField).Value;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclWideGen_HotListEdit_A00002.path)]
        public static void ConSetValueHotListEditable(INode self)
        {
            IBoolField editable = self.GetSibling(ASTRO.RadioFeatures.Consts.UclWideGen_UCLEdit_A00001.path) as IBoolField;
            // UCL edit on forces hot-list edit on. Turning UCL edit off leaves hot-list edit as it
            // was.
            if (editable.Value)
            {
                (self as IBoolField).Value = true;
            }
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclWideGen_UCLEdit_A00001.path)]
        public static void ConSetValueUclEditable(INode self)
        {
            IBoolField editable = self.GetSibling(ASTRO.RadioFeatures.Consts.UclWideGen_HotListEdit_A00002.path) as IBoolField;
            // Hot-list edit off forces UCL edit off; the two setters together keep UCL on with
            // hot-list off from lasting.
            if (!editable.Value)
            {
                (self as IBoolField).Value = false;
            }
        }
    }
	#endregion
}
