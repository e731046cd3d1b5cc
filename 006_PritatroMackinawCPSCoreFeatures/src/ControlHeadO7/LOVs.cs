namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// Choice lists of the O7 head. Its emergency button, knob and up/down lists are the O2
    /// head's, and its data button lists the O9 head's: ControlHeadO2Constraints and
    /// ControlHeadO9Constraints write those heads' stored values into the O7 fields as they are.
    /// </summary>
    public static class LOVs
    {
        public static string[] CHO7EmergencyButtonBCO_A41290LovStrs = ControlHeadO2.LOVs.CHO2EmergencyButtonBCO_A41271LovStrs;
        public static int[] indexCHO7EmergencyButtonBCO_A41290LovStrs = ControlHeadO2.LOVs.indexCHO2EmergencyButtonBCO_A41271LovStrs;
        public static string[] idCHO7EmergencyButtonBCO_A41290LovStrs = ControlHeadO2.LOVs.idCHO2EmergencyButtonBCO_A41271LovStrs;
        public static string[] CHO7EmergencyButtonFeature_A41291LovStrs = ControlHeadO2.LOVs.CHO2EmergencyButtonFeature_A41272LovStrs;
        public static int[] indexCHO7EmergencyButtonFeature_A41291LovStrs = ControlHeadO2.LOVs.indexCHO2EmergencyButtonFeature_A41272LovStrs;
        public static string[] idCHO7EmergencyButtonFeature_A41291LovStrs = ControlHeadO2.LOVs.idCHO2EmergencyButtonFeature_A41272LovStrs;
        public static string[] RadErgoControlO7MFKButtonPress_A42218LovStrs = ControlHeadO2.LOVs.RadErgoControlO2MFKButtonPress_A42217LovStrs;
        public static int[] indexRadErgoControlO7MFKButtonPress_A42218LovStrs = ControlHeadO2.LOVs.indexRadErgoControlO2MFKButtonPress_A42217LovStrs;
        public static string[] idRadErgoControlO7MFKButtonPress_A42218LovStrs = ControlHeadO2.LOVs.idRadErgoControlO2MFKButtonPress_A42217LovStrs;
        public static string[] RadErgoControlO7MFKFeatureAssignment_A41295LovStrs = ControlHeadO2.LOVs.RadErgoControlO2MFKFeatureAssignment_A41275LovStrs;
        public static int[] indexRadErgoControlO7MFKFeatureAssignment_A41295LovStrs = ControlHeadO2.LOVs.indexRadErgoControlO2MFKFeatureAssignment_A41275LovStrs;
        public static string[] idRadErgoControlO7MFKFeatureAssignment_A41295LovStrs = ControlHeadO2.LOVs.idRadErgoControlO2MFKFeatureAssignment_A41275LovStrs;
        public static string[] RadErgoControlO7UpDownButton_A41293LovStrs = ControlHeadO2.LOVs.RadErgoControlO2UpDownButton_A41278LovStrs;
        public static int[] indexRadErgoControlO7UpDownButton_A41293LovStrs = ControlHeadO2.LOVs.indexRadErgoControlO2UpDownButton_A41278LovStrs;
        public static string[] idRadErgoControlO7UpDownButton_A41293LovStrs = ControlHeadO2.LOVs.idRadErgoControlO2UpDownButton_A41278LovStrs;
        public static string[] RadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs = ControlHeadO9.LOVs.RadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs;
        public static int[] indexRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs = ControlHeadO9.LOVs.indexRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs;
        public static string[] idRadErgCtrlHeadO7DataButtonTrkFeature_A41297LovStrs = ControlHeadO9.LOVs.idRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs;
        public static string[] RadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs = ControlHeadO9.LOVs.RadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs;
        public static int[] indexRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs = ControlHeadO9.LOVs.indexRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs;
        public static string[] idRadErgCtrlHeadO7DataButtonTrkBCO_A41298LovStrs = ControlHeadO9.LOVs.idRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs;
        public static string[] RadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs = ControlHeadO9.LOVs.RadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs;
        public static int[] indexRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs = ControlHeadO9.LOVs.indexRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs;
        public static string[] idRadErgCtrlHeadO7DataButtonCnvFeature_A41299LovStrs = ControlHeadO9.LOVs.idRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs;
        public static string[] RadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs = ControlHeadO9.LOVs.RadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs;
        public static int[] indexRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs = ControlHeadO9.LOVs.indexRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs;
        public static string[] idRadErgCtrlHeadO7DataButtonCnvBCO_A41300LovStrs = ControlHeadO9.LOVs.idRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs;
    }
}
