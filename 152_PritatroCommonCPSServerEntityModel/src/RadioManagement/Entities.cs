using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // The members of the stored entities that the Radio Management client reads.
    public partial interface IEntity
    {
        Guid Uuid { get; set; }

        byte[] Timestamp { get; set; }
    }

    public partial class Radio
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// The <see cref="CommonDBConstants.RadioStatus"/> as its number.
        /// </summary>
        public int? RadioStatus { get; set; }

        public WorkMode WorkMode { get; set; }

        /// <summary>
        /// The codeplug last written to or read from the radio.
        /// </summary>
        public Codeplug WorkingCodeplug { get; set; }

        /// <summary>
        /// The codeplug the radio is to be programmed with next.
        /// </summary>
        public Codeplug CurrentCodeplug { get; set; }

        public ReadWriteJob LastJob { get; set; }
    }

    public partial class Codeplug
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string RadioAlias { get; set; }

        public DateTime? LastProgrammedDate { get; set; }

        public Guid? TemplateUuid { get; set; }

        public Template Template { get; set; }

        public Guid? ConfigurationUuid { get; set; }

        public Configuration Configuration { get; set; }
    }

    public partial class Template
    {
        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string Name { get; set; }
    }

    public partial class RMFile
    {
        public int? Length { get; set; }
    }

    public partial class RecordSummary
    {
        public int? ReferedCount { get; set; }
    }

    public partial class APXTemplate
    {
        public bool? WiFiEnable { get; set; }
    }

    public partial class Package
    {
        public string Comment { get; set; }

        public byte[] Timestamp { get; set; }
    }

    /// <summary>
    /// A package of ASTRO radios: firmware, language packs, voice announcements, CA certificates and
    /// DVRS files.
    /// </summary>
    [Serializable]
    public class ASTROPackage : Package
    {
        public string PackageDescription { get; set; }

        public int? ReferenceCount { get; set; }
    }
}
