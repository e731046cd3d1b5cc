using System.Collections.Generic;
using System.Linq;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// The options of a flashcode table, in the order they are added or, when ordered, by their
    /// flashcode position.
    /// </summary>
    public class Flashcode : List<Option>
    {
        private readonly bool ordered;

        public Flashcode()
            : this(false)
        {
        }

        public Flashcode(bool ordered)
        {
            this.ordered = ordered;
        }

        public new void Add(Option option)
        {
            if (ordered)
            {
                int index = FindLastIndex(other => other.Position <= option.Position);
                Insert(index + 1, option);
            }
            else
            {
                base.Add(option);
            }
        }

        /// <summary>
        /// A new list of the same options.
        /// </summary>
        public Flashcode Clone()
        {
            Flashcode clone = new Flashcode(ordered);
            clone.AddRange(this);
            return clone;
        }

        /// <summary>
        /// The options whose most significant bit is at the flashcode position, or null when none is.
        /// </summary>
        public IList<Option> GetOptionsByPosition(int position)
        {
            return NullWhenEmpty(this.Where(option => option.Position == position));
        }

        /// <summary>
        /// The options whose bits take the bit (counted from the least significant) of the byte
        /// (counted from 1), or null when none does.
        /// </summary>
        public IList<Option> GetOptionsByOffset(int bytePos, int bitPos)
        {
            return NullWhenEmpty(this.Where(option => option.ByteOffset == bytePos && (option.Mask.Mask & (1 << bitPos)) != 0));
        }

        public Option GetOptionByName(string name)
        {
            return this.FirstOrDefault(option => option.Name == name);
        }

        private static IList<Option> NullWhenEmpty(IEnumerable<Option> options)
        {
            List<Option> list = options.ToList();
            return list.Count > 0 ? list : null;
        }
    }
}
