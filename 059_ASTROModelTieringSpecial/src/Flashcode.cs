using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The options of a flashcode table.
    /// </summary>
    [XmlRoot("FlashcodeTable")]
    public class Flashcode : List<Option>
    {
        /// <summary>
        /// The options whose most significant bit is at the position, or null when none is.
        /// </summary>
        public IList<Option> GetOptionsByPosition(int position)
        {
            List<Option> options = this.Where(option => option.Position == position).ToList();
            return options.Count > 0 ? options : null;
        }

        public Option GetOptionByName(string name)
        {
            return this.FirstOrDefault(option => option.Name == name);
        }
    }
}
