/*
 * Decides whether the Si500 record set is shown, from the model number in the first record of the
 * top-level Radios set. It is visible when that model is HK2062A or when that first record is
 * null, and hidden otherwise.
 */
using System;
using BL.Core.Interface;
using TELTERA.RadioFeatures.Consts;

namespace TELTERA.RadioFeatures.Constraints.Si500
{
    /// <summary>
    /// 2062A only restriction
    /// </summary>
    [ConstraintSettingClass("Si500", ConstraintLevel.FullPath)]
    public static class Si500_External
    {
        [ReferSetAttribute("Radios")]
        [HostNode("Visible", "RecSet")]
        public static Boolean ConSi500IsVisible(INode self)
        {
            IRecSet refSetObj = self.GetRecSetOfTopLevel("Radios");
            IRecSet hostRecSetObj = self.GetRecSetOfTopLevel("Si500");
            IRecord recordObj = refSetObj[0];
            if (recordObj != null)
            {
                IStrField field = recordObj.GetField("ModelNumber") as IStrField;
                // A null model number or any other model makes the set hidden.
                if (field.Value != null && field.Value == "HK2062A")
                {
                    return true;
                }
                return false;
            }
            return true;
        }
    }
}
