/*
 * Sets link-level applicability for the auxiliary control fields by reading the radio-wide record,
 * so they are hidden when the radio is the secondary in a dual-radio setup. The aux off alias also
 * needs a nonzero active duration from its sibling field.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("AuxControlTable", ConstraintLevel.Link)]
    public class AuxControlTable_External
    {
        [ProductCPVersion(Version="12.00.00")]
        [HostNode(Subject.Applicable, "RadErgoWideAuxControlActiveDuration_A37249")]
        [ReferSet("RadioWide")]
        public static bool ConDualRadioSystemIsNOTSecondaryApp(INode self)
        {
            // Delegates to the shared RadioErgoBase rule of the same name.
            return RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self);
        }

        [HostNode(Subject.Applicable, "RadErgoWideAuxControlAuxOnAlias_A37250")]
        [HostNode(Subject.Applicable, "RadErgoWideAuxControlAbbrAuxOnAlias_A37612")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        public static bool ConAuxOnAliasNotEmpty_ConAbbreviatedAuxOnAliasNotEmpty(INode self)
        {
            IRecord wideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField =
                wideRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            return dualRadioSelectionField.Value !=
                   RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        [HostNode(Subject.Applicable, "RadErgoWideAuxControlAuxOffAlias_A37252")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conActiveDurationIsNotMomentary(INode self)
        {
            IRecord wideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField =
                wideRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IIntegerField activeDuration = self.GetSibling("RadErgoWideAuxControlActiveDuration_A37249") as IIntegerField;
            // Example: a non-secondary radio with duration 0 is not applicable, the same radio
            // with duration 5 is, and a secondary radio never is.
            return dualRadioSelectionField.Value !=
                   RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && activeDuration.Value != 0;
        }
      
    }
}
