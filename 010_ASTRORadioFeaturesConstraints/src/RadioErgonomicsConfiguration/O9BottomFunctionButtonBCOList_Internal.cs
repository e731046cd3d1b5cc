/*
 * Sets a bottom function button feature to the feature of the O9 bottom programmable button that
 * has the same BCO. That button is looked up in the O9BottomFunctionProgrammableButton set of the
 * MobileControl record.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// O9BottomFunctionButtonBCOList.Designed for O9BottomFunctionButtonBCOList decompostion. 
    /// </summary>
    [ConstraintSettingClass("O9BottomFunctionButtonBCOList", ConstraintLevel.NonCriticalConstraint)]
    public class O9BottomFunctionButtonBCOList_Internal
    {
        /// <summary>
        /// O9BottomFunctionProgrammableButton
        /// </summary>
        [HostNode("PassiveValueSetter", "CHO9BottomFunctionButtonFeature_A36826")]
        public static void ConValueSetIfBottomBtnFeatIsACOrLB(INode self)
        {
            IListField field = self.GetSibling("CHO9BottomFunctionButtonBCO_A36827") as IListField;
            IRecord rec = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            IRecSet bottomBtnRec = rec.GetChild("O9BottomFunctionProgrammableButton") as IRecSet;
            // Without that child set there is nothing to copy from, so the value is left as it is.
            if(bottomBtnRec == null) 
            return;
            foreach (IRecord item in bottomBtnRec)
            {
                IListField btnField = (item as INodePath).GetField("CHO9BottomFunctionButtonBCO_A36660") as IListField;                
                // Every match writes, so with duplicate BCOs the last matching record wins. With
                // no match the value stays unchanged.
                if (btnField.Value == field.Value)
                {
                    IListField btnFeatField = (item as INodePath).GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;                 
                    (self as IListField).Value = btnFeatField.Value;
                }              
            }
        }
    }
}
