using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A choice of a list field: its text, and whether it is offered (the model may hide it)
    /// </summary>
    [Serializable]
    public class AcpListItem
    {
        public AcpListItem(string itemName)
        {
            ItemName = itemName;
            ItemVisibility = true;
        }

        public string ItemName { get; private set; }

        public bool ItemVisibility { get; set; }

        public static implicit operator AcpListItem(string itemName)
        {
            return new AcpListItem(itemName);
        }

        public static implicit operator string(AcpListItem item)
        {
            return item == null ? null : item.ItemName;
        }

        /// <summary>
        /// Choices are the same when their texts are
        /// </summary>
        public override bool Equals(object obj)
        {
            AcpListItem other = obj as AcpListItem;
            return other != null && other.ItemName == ItemName;
        }

        public override int GetHashCode()
        {
            return ItemName == null ? 0 : ItemName.GetHashCode();
        }

        public override string ToString()
        {
            return ItemName;
        }
    }
}
