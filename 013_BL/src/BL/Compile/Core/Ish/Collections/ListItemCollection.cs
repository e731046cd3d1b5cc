using System.Collections.ObjectModel;

namespace BL.Compile.Core.Ish.Collections
{
    /// <summary>
    /// One assembled list: the header item first, then its listlets in chain order.
    /// </summary>
    public class ListItemCollection : Collection<IshItem>
    {
    }
}
