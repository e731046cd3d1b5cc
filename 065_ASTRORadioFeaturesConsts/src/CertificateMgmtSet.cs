/*
 * Holds string key constants for a PKI host name and port, with no numeric suffix.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class CertificateMgmtSet
    {
        public const string RalroMexPKIPort = "CertMgmtRalroMexPKIPort";
        public const string RalroMexPKIHostname = "CertMgmtRalroMexPKIHostname";
    }
}
