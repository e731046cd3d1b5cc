using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Which reads and writes of an ASTRO radio need the codeplug password, and what characters
    /// the password must hold.
    /// </summary>
    [Flags]
    public enum ASTROPasswordPolicy
    {
        None = 0,
        ReadPassword = 1,
        WritePassword = 2,
        ArchivePassword = 4,
        Capital = 8,
        Number = 16,
        Sign = 32
    }

    /// <summary>
    /// A CA certificate file of an ASTRO radio.
    /// </summary>
    [Serializable]
    public class ASTROCACertificates : ASTROPackage
    {
    }

    /// <summary>
    /// A text-to-speech voice announcement file of an ASTRO radio.
    /// </summary>
    [Serializable]
    public class ASTROTTSVoiceAnnouncement : Package
    {
    }
}
