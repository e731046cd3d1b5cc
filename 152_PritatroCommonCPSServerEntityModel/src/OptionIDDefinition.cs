using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The ID of a feature option: its code, and its number where the product family's option
    /// list has one (-1 where it has none).
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ASTRO_OptionIDDefinition))]
    public class OptionIDDefinition
    {
        public OptionIDDefinition()
        {
        }

        public OptionIDDefinition(string optionString, int optionInt)
        {
            this.ResourceID = optionString;
            this.OptionInt = optionInt;
        }

        public string ResourceID { get; set; }

        public int OptionInt { get; set; }
    }

    /// <summary>
    /// The ID of an ASTRO option, numbered by ASTRO_OptionIDs.
    /// </summary>
    [Serializable]
    public class ASTRO_OptionIDDefinition : OptionIDDefinition
    {
        public ASTRO_OptionIDDefinition()
        {
        }

        public ASTRO_OptionIDDefinition(string optionId)
            : base(optionId, Enum.IsDefined(typeof(ASTRO_OptionIDs), optionId ?? string.Empty) ? (int)Enum.Parse(typeof(ASTRO_OptionIDs), optionId) : -1)
        {
        }

        public ASTRO_OptionIDs OptionID
        {
            get { return (ASTRO_OptionIDs)this.OptionInt; }
        }
    }

    /// <summary>
    /// The ID of a PCR option: the PCR line numbers no options, so its ID is its code.
    /// </summary>
    [Serializable]
    public class PCR_OptionIDDefinition : OptionIDDefinition
    {
        public string OptionID
        {
            get { return this.ResourceID; }
        }
    }
}
