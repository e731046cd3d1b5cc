/*
 * Shared predicates for the radio ergonomics constraints. Three of them read the dual radio
 * selection from record 0 of the radio-wide top-level set. One looks for another Tx inhibit input
 * among the GCAI, radio and DEK VIP records under MobileControl. The last combines the DVRS
 * hardware flag, the advanced consolette flag and the dual radio role. Each one only reads fields
 * and returns a bool.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    public static class RadioErgoBase
    {
        /// <summary>
        /// True only when the dual radio selection is Standalone.
        /// </summary>
        public static bool ConStandaloneRadioSystemEnable(INode self)
        {
            IRecSet sysWide = self.GetRecSetOfTopLevel(RadioErgoConstraint.CONST_RADIOWIDE);
            IRecord sysRec = sysWide[0];
            IListField radSys = sysRec.GetField("RadWideDualRadioSelection_A42236") as IListField;
            return radSys.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key;
        }
        
        public static bool ConDualRadioSystemIsNOTSecondaryApp(INode self)
        {
            IRecSet sysWide = self.GetRecSetOfTopLevel(RadioErgoConstraint.CONST_RADIOWIDE);
            IRecord sysRec = sysWide[0];
            IListField radSys = sysRec.GetField("RadWideDualRadioSelection_A42236") as IListField;
            // True for every selection except Secondary, so Standalone and Primary both pass.
            return radSys.Value != RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        /// <summary>
        /// Same test as ConStandaloneRadioSystemEnable.
        /// </summary>
        public static bool ConStandaloneRadioSystemEnableApp(INode self)
        {
            IRecSet sysWide = self.GetRecSetOfTopLevel(RadioErgoConstraint.CONST_RADIOWIDE);
            IRecord sysRec = sysWide[0];
            IListField radSys = sysRec.GetField("RadWideDualRadioSelection_A42236") as IListField;
            return radSys.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key;

        }

        /// <summary>
        /// Returns true at the first record, other than self's own parent record, whose input
        /// feature is Tx inhibit. The GCAI, radio and DEK VIP sets are searched in that order. If
        /// self's record holds the only Tx inhibit, the result is false.
        /// </summary>
        public static bool IsMoreThanOneTxInhibitForInput (INode self)
        {
            IRecord mobileRec = self.GetIntraTopSetRecord(RadioErgoConstraint.CONST_MOBILECONTROL);
            INode selfParent= self.Parent;
            IRecSet RadioVIPRec = (IRecSet)mobileRec.GetChild(RadioErgoConstraint.CONST_RADIOVIP);
            IRecSet DEKVIPRec = (IRecSet)mobileRec.GetChild(RadioErgoConstraint.CONST_DEKVIP);
            IRecSet GCAIVIPRec = (IRecSet)mobileRec.GetChild(RadioErgoConstraint.CONST_GCAIVIP);

            foreach (IRecord GCAIviprec in GCAIVIPRec)
            {
                IRecord rec = GCAIviprec;
                // Self's own record is skipped so that its own Tx inhibit is not counted as a
                // second one.
                if (rec == selfParent)
                    continue;

                IListField iplist = rec.GetField("GCAIVipInputFeature_42623") as IListField;

                if (iplist.Value == GCAIVipInputFeature_42623_Lov.ID_TXINHIBIT.Key)
                    return true;
            }
            foreach (IRecord rec in RadioVIPRec)
            {
                if (rec == selfParent)
                    continue;
                IListField iplist = rec.GetField("RadVipInputFeature_A21329") as IListField;

                if (iplist.Value == RadVipInputFeature_A21329_Lov.ID_TXINHIBIT.Key)
                    return true;
            }
            foreach (IRecord rec in DEKVIPRec)
            {
                if (rec == selfParent)
                    continue;
                IListField iplist = rec.GetField("DEKVIPInputFeature_A21338") as IListField;

                if (iplist.Value == DEKVIPInputFeature_A21338_Lov.ID_TXINHIBIT.Key)
                    return true;
            }
            return false;
        }

        public static bool IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(INode self)
        {
            IRecSet sysWide = self.GetRecSetOfTopLevel(RadioErgoConstraint.CONST_RADIOWIDE);
            IListField radSys = sysWide[0].GetChild("RadWideDualRadioSelection_A42236") as IListField;
            
            IRecSet dvrsWide = self.GetRecSetOfTopLevel("DVRSWide");
            IBoolField dvrs = dvrsWide[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;

            IRecSet radardWide = self.GetRecSetOfTopLevel(RadioErgoConstraint.CONST_RADIOERGONOMICSWIDE);
            IBoolField consolette = radardWide[0].GetChild("RadErgoWideAdvancedConsoletteEnable_A37231") as IBoolField;
            // True if DVRS hardware is enabled, the consolette is enabled, or the radio is Primary
            // or Secondary. A Standalone radio with both flags off gives false.
            if (dvrs.Value == true || consolette.Value == true || radSys.Value == RadWideDualRadioSelection_A42236_Lov.ID_PRIMARYRADIO.Key || radSys.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                return true;
            else
                return false;
        }
    }
}
