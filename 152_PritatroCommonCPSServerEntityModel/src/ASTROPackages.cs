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
        Sign = 32,
        // The names the password dialog's command (073) gives the three checks; the open-file
        // password guards the archive.
        Read = ReadPassword,
        Write = WritePassword,
        OpenFile = ArchivePassword
    }

    /// <summary>
    /// An ASTRO radio's password change, with the reads and writes the password guards.
    /// </summary>
    [Serializable]
    public class ASTROPasswordInfo : PasswordInfo
    {
        public ASTROPasswordPolicy PasswordPolicy { get; set; }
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
