using System.Linq;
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
        public string ProductIdentifier { get; set; }

        /// <summary>
        /// A copy of the entry with its own option list.
        /// </summary>
        public object Clone()
        {
            MVOEntry copy = (MVOEntry)this.MemberwiseClone();
            if (this.Options != null)
            {
                copy.Options = new List<HOption>(this.Options);
            }

            return copy;
        }

        /// <summary>
        /// Two entries are equal when family, version, model number and the option tags match.
        /// </summary>
        public static bool IsEqual(MVOEntry first, MVOEntry second)
        {
            if (first == null || second == null)
            {
                return ReferenceEquals(first, second);
            }

            if (first.Productfamily != second.Productfamily || first.ModelNumber != second.ModelNumber
                || !Equals(first.Version == null ? null : first.Version.ToString(), second.Version == null ? null : second.Version.ToString()))
            {
                return false;
            }

            var firstTags = (first.Options ?? new List<HOption>()).Select(item => item.OptionTag).OrderBy(tag => tag, StringComparer.Ordinal);
            var secondTags = (second.Options ?? new List<HOption>()).Select(item => item.OptionTag).OrderBy(tag => tag, StringComparer.Ordinal);
            return firstTags.SequenceEqual(secondTags);
        }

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
        public string FlashCode { get; set; }
    }

    [Serializable]
    public class ASTROMVOEntryExt : ASTROMVOEntry
    {
        public string SecuirtyPartitionVersion { get; set; }
    }
}
