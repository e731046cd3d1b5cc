using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio's model, version and options (MVO): what the model tiering tiers a document by.
    /// </summary>
    [Serializable]
    public class MVOEntry
    {
        public ProductFamily Productfamily { get; set; }

        public BLVersion Version { get; set; }

        public string ModelNumber { get; set; }

        public List<HOption> Options { get; set; }

        public RegionName Region { get; set; }

        /// <summary>
        /// The radio's flash size, as the model's special tiering reads it.
        /// </summary>
        public string FlashSize { get; private set; }

        /// <summary>
        /// Identifies the model the CP layout and model-group checks are made for.
        /// </summary>
        public string IDString
        {
            get { return ModelNumber ?? string.Empty; }
        }

        public void SetFlashSize(string flashSize)
        {
            FlashSize = flashSize;
        }
    }

    /// <summary>
    /// An ASTRO radio's MVO, whose options may also come from its flashcode.
    /// </summary>
    [Serializable]
    public class ASTROMVOEntry : MVOEntry
    {
        /// <summary>
        /// The product the radio is (APX7500 ...), from its product model identifier.
        /// </summary>
        public string ProductIdentifier { get; set; }

        public string FlashCode { get; set; }
    }

    [Serializable]
    public class ASTROMVOEntryExt : ASTROMVOEntry
    {
        public string SecuirtyPartitionVersion { get; set; }
    }
}
