/*
 * Holds string key constants for one CA certificate list entry. Each field name repeats its value
 * exactly, including the lowercase first letter of the first one.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class CACertificatesListSet
    {
        public const string secSysCertGeneralKeyofSystemCertificates_A43633 = "secSysCertGeneralKeyofSystemCertificates_A43633";
        public const string SecSysCertGeneralCertificateFilename_A43634 = "SecSysCertGeneralCertificateFilename_A43634";
        public const string SecSysCertGeneralCertificateFileData_A43635 = "SecSysCertGeneralCertificateFileData_A43635";
    }
}
