/*
 * Computes a yes/no rule for an individual ID tone entry from two list values: the tone name
 * stored beside the evaluated node, and the call format stored on a conventional system ancestor.
 * Tones A and B always yield true. Tone C yields false only for the AB and ABLONGB formats. Tone D
 * yields true only for ABADCD and ABCD. Any other name yields true.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using BL.Utility;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("IndividualIdTones", ConstraintLevel.Field)]

    /** 
     * Start of List Of External Constraint methods
     **/

    public static class IndividualIdTones_External
    {

        #region External_ConstraintsImpl

        /// <summary>
        /// These attributes link this check to the Applicable setting of the two listed field
        /// identifiers, alongside a ConventionalSystem reference set.
        /// </summary>
        [HostNode("Applicable", "CnvSysGeneralQc2Code_A42234")]
        [ReferSet("ConventionalSystem")]
        [HostNode("Applicable", "CnvSysGeneralQc2Freq_A42232")]

        public static bool ConCallFormatIncludeCorD(INode self)
        {
            IListField CnvSysGeneralQc2Name_A42231 = self.GetSibling("CnvSysGeneralQc2Name_A42231") as IListField;
            // Walks exactly three parents up, so the result relies on the entry sitting at that
            // depth beneath its system node.
            INode ConventionalSystem = self.Parent.Parent.Parent;
            IListField CnvSysGeneralQc2CallFormat_A42230 = ConventionalSystem.GetField("CnvSysGeneralQc2CallFormat_A42230") as IListField;
            if (CnvSysGeneralQc2Name_A42231.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2Name_A42231_Lov.ID_TONEA.Key || CnvSysGeneralQc2Name_A42231.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2Name_A42231_Lov.ID_TONEB.Key)
            {
                return true;
            }
            else if (CnvSysGeneralQc2Name_A42231.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2Name_A42231_Lov.ID_TONEC.Key)
            {
                // Example: tone C with format AB gives false, while with ABCD it gives true.
                if (CnvSysGeneralQc2CallFormat_A42230.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2CallFormat_A42230_Lov.ID_AB.Key || CnvSysGeneralQc2CallFormat_A42230.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2CallFormat_A42230_Lov.ID_ABLONGB.Key)
                    return false;
                else return true;
            }
            else if (CnvSysGeneralQc2Name_A42231.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2Name_A42231_Lov.ID_TONED.Key)
            {
                // Tone D is the reverse of tone C: only these two formats allow it, and every
                // other format, including AB, gives false.
                if (CnvSysGeneralQc2CallFormat_A42230.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2CallFormat_A42230_Lov.ID_ABADCD.Key || CnvSysGeneralQc2CallFormat_A42230.Value == ASTRO.RadioFeatures.Consts.CnvSysGeneralQc2CallFormat_A42230_Lov.ID_ABCD.Key)
                    return true;
                else return false;
            }
            else { return true; }
        }
        #endregion // External_ConstraintsImpl
    }
    /** 
     * End of List Of External Constraint Methods
     **/

}
