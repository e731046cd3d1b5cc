using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Asks the CPS whether a PCR language pack (its family and locale) fits a codeplug version;
    /// IsCompatible stays false unless a handler sets it.
    /// </summary>
    [Serializable]
    public class PcrLanguagePackCompatibleCheckEventArgs : EventArgs
    {
        public PcrLanguagePackCompatibleCheckEventArgs(LanguagePackFamily family, string locale, string codeplugVersion)
        {
            this.Family = family;
            this.Locale = locale;
            this.CodeplugVersion = codeplugVersion;
        }

        public LanguagePackFamily Family { get; private set; }

        public string Locale { get; private set; }

        public string CodeplugVersion { get; private set; }

        public bool IsCompatible { get; set; }
    }

    /// <summary>
    /// Asks the CPS whether it knows a PCR model number (and so its language packs); IsSupported
    /// stays false unless a handler sets it.
    /// </summary>
    [Serializable]
    public class PcrModelNumberAnalysisEventArgs : EventArgs
    {
        public PcrModelNumberAnalysisEventArgs(string modelNumber)
        {
            this.ModelNumber = modelNumber;
        }

        public string ModelNumber { get; private set; }

        public bool IsSupported { get; set; }
    }
}
