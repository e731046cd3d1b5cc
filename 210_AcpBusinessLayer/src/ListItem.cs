using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A choice of a list field, with its own validity and visibility
    /// </summary>
    [Serializable]
    public class ListItem
    {
        public ListItem(AcpListField field, string itemName)
        {
            Field = field;
            ItemName = itemName;
            ItemValidity = true;
            ItemVisibility = true;
        }

        /// <summary>
        /// The list field of the choice
        /// </summary>
        public AcpListField Field { get; private set; }

        /// <summary>
        /// Text of the choice
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// The choice may be taken
        /// </summary>
        public bool ItemValidity { get; set; }

        /// <summary>
        /// The choice is shown
        /// </summary>
        public bool ItemVisibility { get; set; }

        public override string ToString()
        {
            return ItemName;
        }
    }
}
