namespace BL.Compile.Core.Ish
{
    using System;
    using System.Collections.Generic;
    using BL.Compile.Interface;

    /// <summary>
    /// Hands out the item ids of each type in a partition: ids count up from the type's start id,
    /// in the order the items are packed.
    /// </summary>
    public class IshTypeIdTracker
    {
        private Dictionary<IshType, int> startIds = new Dictionary<IshType, int>();
        private Dictionary<IshType, int> nextIds = new Dictionary<IshType, int>();

        public void Add(IshType ishType, int startId)
        {
            this.startIds.Add(ishType, startId);
            this.nextIds.Add(ishType, startId);
        }

        public bool Contains(IshType ishType)
        {
            return this.startIds.ContainsKey(ishType);
        }

        public int GetStartId(IshType ishType)
        {
            return this.startIds[ishType];
        }

        public int PeekNextId(IshType ishType)
        {
            return this.nextIds[ishType];
        }

        public int GetNextId(IshType ishType)
        {
            int id = this.nextIds[ishType];
            if (id > IshItemName.MaxIdValue)
            {
                throw new InvalidOperationException("No item id left for ISH type " + ishType.Value);
            }
            this.nextIds[ishType] = id + 1;
            return id;
        }
    }
}
