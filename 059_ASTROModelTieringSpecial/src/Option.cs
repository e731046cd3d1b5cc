using System.Xml.Serialization;
using BL.Compile.Core.Ish.Layouts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// One option of the flashcode table: the bits it takes in the flashcode and the value they
    /// hold when the option is on.
    /// </summary>
    public class Option
    {
        private IntMask mask;

        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// The flashcode byte, counted from 1.
        /// </summary>
        [XmlAttribute]
        public int Byte { get; set; }

        /// <summary>
        /// The most significant bit of the option in its byte.
        /// </summary>
        [XmlAttribute]
        public int BitOffset { get; set; }

        [XmlAttribute]
        public int BitSize { get; set; } = 1;

        [XmlAttribute]
        public int BitsValue { get; set; } = 1;

        [XmlAttribute]
        public ASTRO_OptionIDs OptionID { get; set; }

        [XmlAttribute("Field")]
        public string OptionFieldName { get; set; }

        /// <summary>
        /// The model numbers the option is listed for (a pattern); all models when empty.
        /// </summary>
        [XmlAttribute]
        public string Models { get; set; }

        /// <summary>
        /// "true" for Freon models only, "false" for the others only; all models when empty.
        /// </summary>
        [XmlAttribute]
        public string Freon { get; set; }

        /// <summary>
        /// The flashcode bit of the option's most significant bit, counted from 1 at the top bit
        /// of the first byte: byte 1 bit 5 is position 3.
        /// </summary>
        public int Position
        {
            get { return 8 * Byte - BitOffset; }
        }

        public IntMask Mask
        {
            get { return mask ?? (mask = new IntMask(BitOffset, BitSize)); }
        }
    }
}
