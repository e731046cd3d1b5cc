using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    /// <summary>
    /// Represents a collection of IshTypes with its values.
    /// </summary>
    internal class IshTypeExchangeCollection : KeyedCollection<IshType, IshTypeExchange>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IshTypeExchangeCollection"/> class.
        /// </summary>
        internal IshTypeExchangeCollection()
            : base()
        {
        }

        #endregion

        /// <summary>
        /// Extract Key from item
        /// </summary>
        /// <param name="item">An istance of <see cref="IshTypeExchange"/> </param>
        /// <returns>and instance of <see cref="IshType"/></returns>
        protected override IshType GetKeyForItem(IshTypeExchange item)
        {
            // The key is read from the item, so changing an item's Key after it is added leaves it
            // filed under the old key.
            return item.Key;
        }
    }
}
