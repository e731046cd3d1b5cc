using System.Collections.Generic;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// A codeplug as the radio holds it: the items keyed by their header (partition, type, id).
    /// </summary>
    public class IshItemCollection : Dictionary<IshHeader, IshItem>
    {
        /// <summary>
        /// True when the codeplug holds the item of this header.
        /// </summary>
        public bool ContainsHeader(IshHeader header)
        {
            return this.ContainsKey(header);
        }

        /// <summary>
        /// Adds the items of another collection; a header already held is replaced.
        /// </summary>
        public void AddRange(IshItemCollection items)
        {
            foreach (KeyValuePair<IshHeader, IshItem> item in items)
            {
                this[item.Key] = item.Value;
            }
        }
    }
}
