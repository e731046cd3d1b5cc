using Tuner2Lib;
using TunerLib;

namespace MackinawTuner
{
    /// <summary>
    /// The PA bias softpot types.
    /// </summary>
    public enum SoftPotTypeVals
    {
        ePABIAS1_TYPE = TunerConstants.PA_BIAS_1,
        ePABIAS2_TYPE = TunerConstants.PA_BIAS_2,
        ePABIAS3_TYPE = TunerConstants.PA_BIAS_3
    }

    /// <summary>
    /// Softpot requests of the PA bias page. Bias off updates the bias softpot to zero, as
    /// TuningManager.UpdatePABiasSftpttoZero does.
    /// </summary>
    public enum eCrfsSftPotRequestType
    {
        SFTPOT_REQUEST_OFF = RcmpConstants.RCMP_SOFTPOT_OPERATION_T.RCMP_SOFTPOT_UPDATE
    }
}
