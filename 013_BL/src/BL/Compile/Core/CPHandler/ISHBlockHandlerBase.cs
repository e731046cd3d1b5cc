/*
 * Abstract base for packing ISH items. Its public Begin methods derive a name, type value, slot
 * and data size from the item context or list layout, then delegate to the subclass's
 * BeginItemPack_Internal. List-count methods combine CalculateListHeaderRecordsCount with
 * IshItemHelper.CalculateListletsRequired. The remaining interface members throw
 * NotImplementedException, so a subclass must override each one it relies on, including the
 * header-count method.
 */
using System;
using System.Collections.Generic;

using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Core.Utility;

using ISHLayout = BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.CPHandler
{
    /// <summary>
    /// abstract class - supports ISH CP format. Base for ISHCPWriter.
    /// </summary>
    abstract class ISHBlockHandlerBase : BlockHandlerBase, IISHItemHandler
    {
        /// <summary>
        /// The subclass writes the item header. Arguments arrive as name, type value, slot, data
        /// size and structure type, and the returned long is passed straight back by the public
        /// Begin methods.
        /// </summary>
        protected abstract long BeginItemPack_Internal(
            IshItemContext itCtx,
            LogHelper logHelper,
            string itemName,
            int type,
            int id,
            int itemDataSize,
            Ish.ItemStructureType structureType);

        internal ISHBlockHandlerBase(PackUnpackContext context) : base(context) { }

        #region Implement  interface IHandler
        public long BeginItemPack(
           IshItemContext itCtx,
           LogHelper logHelper,
           int itemIndex)
        {
            // The slot is the caller's item index, and the data size comes from the context
            // itself.
            int usType = itCtx.ishType.Value;
            int usChildSlot = itemIndex;
            string sBuf = itCtx.ishType.Name;
            int length = itCtx.itemDataSize;


            Compile.Core.Ish.ItemStructureType  structureType = IshItemHelper.GetItemStructureType( itCtx.ishType );
            return this.BeginItemPack_Internal(itCtx, logHelper, sBuf,
                usType, usChildSlot, length, structureType);

        }

        // List element has 2 header, so requires 2 packing
        public long BeginListletItemPack(
            IshItemContext itCtx, 
            LogHelper logHelper,
            int itemIndex,
            int itemDataSize
            )
        {
            // The block layout must be a ListLayout, or reading ListletType throws. Unlike
            // BeginItemPack, the data size comes from the caller, and the listlet type replaces
            // the item type.
            var listLayout = itCtx.blkLayout as ISHLayout.ListLayout;

            int usField0Type = listLayout.ListletType.Value;
            int usField0Slot = itemIndex;
            string sBuf = listLayout.ListletType.Name;
            Compile.Core.Ish.ItemStructureType structureType = IshItemHelper.GetItemStructureType(listLayout.ListletType);

            return this.BeginItemPack_Internal(itCtx, logHelper, sBuf,
                usField0Type, usField0Slot, itemDataSize, structureType);

        }

        /// <summary>
        /// Converts the zero-based index into a 1-based count, headerRec. If headerRec equals the
        /// header-record count, the header type is returned; if it is smaller, the method throws.
        /// Otherwise the listlet type is returned when the helper reports listlets needed for the
        /// remainder. Example: index 0 gives headerRec 1; if the header count for 1 is 1, the
        /// header type is returned.
        /// </summary>
        public virtual int CalculateISHItemNameByEntryIndex(
            ISHLayout.ListLayout listLayout,
            int index) 
        {
            int headerRec = index + 1;
           
            int headerType = listLayout.HeaderType.Value;
            int listType = listLayout.ListletType.Value;

            int levels = CalculateListHeaderRecordsCount(listLayout, headerRec);
            if(headerRec < levels)
            {
                throw new Exception("internal error ");
            }
            else if (headerRec == levels)
            {
                return headerType;
            }

            levels = IshItemHelper.CalculateListletsRequired(
                                        listLayout,
                                        headerRec - levels);
               
            if(levels > 0)
            {
                return listType;
            }

            throw new Exception("internal error!");
        }

        /// <summary>
        /// Subtracts header records from the total and asks the helper about the rest. Example:
        /// total 5 with 1 header record asks about 4. When every item is a header record, it
        /// returns 0 without calling the helper.
        /// </summary>
        public virtual int CalculateListletsRequired(
            ISHLayout.ListLayout listLayout,
            int TotalListLetNum)
        {
            int headerReqs = CalculateListHeaderRecordsCount(listLayout, TotalListLetNum);

            if (TotalListLetNum == headerReqs)
            {
                return 0;
            }


            int listetReqs = IshItemHelper.CalculateListletsRequired(
                                        listLayout, 
                                        TotalListLetNum - headerReqs);

            return listetReqs;

        }

        /// <summary>
        /// These virtual defaults throw; the subclass must override whichever ones it uses.
        /// </summary>
        public virtual int  CalculateCompositeItemDataSize(IshItemContext itCtx, ISHLayout.CompositeLayout layout)
        {
            throw new NotImplementedException();
        }
        public virtual int CalculateListItemDataSize(Ish.ItemStructureType structureType, BL.Compile.Core.Ish.Layouts.ListLayout layout, int listEntries)
        {
            throw new NotImplementedException();
        }
        public virtual int CalculateListHeaderRecordsCount(Ish.Layouts.ListLayout listLayout, int count)
        {
            throw new NotImplementedException();
        }
        public virtual long PackExtListHeader(IshItemContext itCtx, LogHelper logHelper, int listCount, IshItemName firstListletName)
        {
            throw new NotImplementedException();
        }
        public virtual long PackExtListListletHeader(IshItemContext itCtx, LogHelper logHelper, IshItemName nextListletName)
        {
            throw new NotImplementedException();
        }
        public virtual void EndItemPack(IshItemContext itCtx, LogHelper logHelper, Compile.Core.Ish.Crc16Generator crcGenerator)
        {
            throw new NotImplementedException();
        }
        public virtual void CloseListItem(IshItemContext itCtx, LogHelper logHelper, long entryCount, Compile.Core.Ish.Crc16Generator crcGenerator)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
