using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for O9TopFunction Programmable Button Set. 
    /// </summary>
    [Serializable]
    public sealed class O9TopFunctionProgrammableButtonSet
    {
        /// <summary>
        /// Name
        /// </summary>
        public const string Name = "CHO9TopFunctionButton_A36618";
        /// <summary>
        /// LabelLine1
        /// </summary>
        public const string LabelLine1 = "CHO9CnvTopFunctionButtonLabelLine1_A36626";
        /// <summary>
        /// LabelLine2
        /// </summary>
        public const string LabelLine2 = "CHO9CnvTopFunctionButtonLabelLine2_A36627";
        /// <summary>
        /// BCO
        /// </summary>
        public const string BCO = "CnvTopFunctionButtonBCO_A36628";
        /// <summary>
        /// Index
        /// </summary>
        public const string Index = "O9CHCnvTopFunctionButtonIndex_A36634";
        /// <summary>
        /// TrunkingBCO
        /// </summary>
        public const string TrunkingBCO = "O9CHTrkTopFunctionButtonBCO_A36636";
        /// <summary>
        /// TrunkingIndex
        /// </summary>
        public const string TrunkingIndex = "O9CHTrkTopFunctionButtonIndex_A36639";
        /// <summary>
        /// TrunkingLabelLine1
        /// </summary>
        public const string TrunkingLabelLine1 = "CHO9TrkTopFunctionButtonLabelLine1_A36650";
        /// <summary>
        /// TrunkingLabelLine2
        /// </summary>
        public const string TrunkingLabelLine2 = "CHO9TrkTopFunctionButtonLabelLine2_A36651";
        /// <summary>
        /// Zone
        /// </summary>
        public const string Zone = "TopFunctionBtnCnvZone_A36942";
        /// <summary>
        /// Channel
        /// </summary>
        public const string Channel = "TopFunctionBtnCnvChannel_A36943";
        /// <summary>
        /// TrunkingZone
        /// </summary>
        public const string TrunkingZone = "TopFunctionBtnTrkZone_A36944";
        /// <summary>
        /// TrunkingChannel
        /// </summary>
        public const string TrunkingChannel = "TopFunctionBtnTrkChannel_A36945";
        /// <summary>
        /// Feature
        /// </summary>
        public const string Feature = "O9CHCnvTopFunctionButtonFeature_A36629";
        /// <summary>
        /// TrunkingFeature
        /// </summary>
        public const string TrunkingFeature = "O9CHTrkTopFunctionButtonFeature_A36637";
        /// <summary>
        /// StsMsgIndex
        /// </summary>
        public const string StsMsgIndex = "O9CHCnvTopFunctionButtonStsMsgIndex_A36781";
        /// <summary>
        /// TrunkingStsMsgIndex
        /// </summary>
        public const string TrunkingStsMsgIndex = "O9CHTrkTopFunctionButtonStsMsgIndex_A36782";
    }
}
