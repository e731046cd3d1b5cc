/*
 * Builds item objects from a codeplug image being read through a ByteBufferStreamReader, one
 * CreateItem overload per item kind: composite, list header and listlet. Each overload reads any
 * fixed header fields through the reader. It then wraps the item's remaining bytes in a
 * ByteBufferStream over the same backing buffer and skips the source stream past them with
 * InternalEmulateRead. The wrapped stream goes to the new item, so the source stream must stand at
 * the item's data when a method is called, and it ends up just past the item.
 */
namespace BL.Compile.Core.Ish
{
    #region Using Directives

    using System;
    using System.IO;
    using BL.Compile.Interface;

    #endregion Using Directives

    /// <summary>
    /// Contains methods for item object creation.
    /// </summary>
    internal class IshItemV3Factory : BL.Compile.Core.ISHBasic.IshItemFactory
    {
        #region Methods

        public override CompositeItem CreateItem(CompositeType ishType, int id, BL.Compile.Core.Ish.Layouts.CompositeLayout layout, int length, ByteBufferStreamReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            // The item's payload is the next length bytes of the shared buffer, starting at the
            // reader's current position.
            ByteBufferStream sourceStream = reader.BaseStream;
            byte[] buffer = sourceStream.InternalGetBuffer();
            int position = sourceStream.InternalGetPosition();
            CompositeItem item = null;
            ByteBufferStream memStream = null;
            ByteBufferStream tempStream = null;
            try
            {
                tempStream = new ByteBufferStream(
                     buffer,
                     position,
                     length,
                     false,
                     false);
                // Moves the source stream past the payload so the next item is read from the right
                // place.
                sourceStream.InternalEmulateRead(length);

                item = new CompositeItem(
                    ishType,
                    id,
                    tempStream,
                    layout);

                memStream = tempStream;
                // Clearing tempStream hands the stream to the item, so the finally block closes it
                // only if CompositeItem construction threw.
                tempStream = null;
            }
            finally
            {
                if (tempStream != null)
                {
                    tempStream.Close();
                }
            }
            return item;
        }

        public override ListHeaderItem CreateItem(ListHeaderType ishType, int id, BL.Compile.Core.Ish.Layouts.ListLayout layout, int length, ByteBufferStreamReader reader)
        {
            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            int entryCount;
            int entryLength;
            int oldEntryLength;
            int oldEntryCount;
            int overflowOffset;
            int overflowBlockCount;
            int entryTypeIdValue;
            int entryItemIdValue;
            IshItemName entryItemName;
            int additionalDataLength;
            ListHeaderItem item = null;

            // The header is nine 16-bit fields read in a fixed order (18 bytes); each read moves
            // the reader forward, so all of them are read even where a value is not passed on.
            entryCount = reader.ReadUInt16();

            // Prevent entries headers with entry count of zero, or for entry counts greater than the ones
            // allowed by the layout to load
            if (entryCount == 0 || entryCount > layout.ListEntryLayout.Size)
            {
                throw new InvalidDataException();
            }

            entryLength = reader.ReadUInt16();
            oldEntryLength = reader.ReadUInt16();
            oldEntryCount = reader.ReadUInt16();
            overflowOffset = reader.ReadUInt16();
            overflowBlockCount = reader.ReadUInt16();
            entryTypeIdValue = reader.ReadUInt16();
            entryItemIdValue = reader.ReadUInt16();
            entryItemName = new IshItemName(entryTypeIdValue, entryItemIdValue);
            additionalDataLength = reader.ReadUInt16();

            // Store everything else for lazy access
            ByteBufferStream sourceStream = reader.BaseStream;
            byte[] buffer = sourceStream.InternalGetBuffer();
            int origin;
            int originalLength;
            sourceStream.InternalGetOriginAndLength(out origin, out originalLength);
            // Origin plus the stream-relative Position gives the absolute index into the shared
            // buffer, which is what the sub-streams are built from.
            long offset = origin + sourceStream.Position;
            // Stays -1 when the block is absent, with a matching data length of zero.
            int entryDataOffset = -1;
            int overflowDataOffset = -1;
            if (additionalDataLength > 0)
            {
                this.ValidateOffset(additionalDataLength, sourceStream);

                entryDataOffset = (int)offset;
                // Offset grows by the count InternalEmulateRead reports, so the overflow block's
                // offset starts right after the additional data.
                offset += sourceStream.InternalEmulateRead(additionalDataLength);
            }
            int overflowDataLength = 0;
            if (overflowBlockCount > 0)
            {
                // One overflow byte per block for each entry: for example, 3 blocks and 4 entries
                // give 12 bytes.
                overflowDataLength = overflowBlockCount * entryCount;

                this.ValidateOffset(overflowDataLength, sourceStream);

                overflowDataOffset = (int)offset;
                offset += sourceStream.InternalEmulateRead(overflowDataLength);
            }

            item = new ListHeaderItem(
                ishType,
                id,
                entryLength,
                overflowOffset,
                oldEntryCount,
                this.CreateBufferStream(buffer, entryDataOffset, additionalDataLength),
                overflowBlockCount,
                this.CreateBufferStream(buffer, overflowDataOffset, overflowDataLength),
                entryCount,
                entryItemName,
                layout);

            return item;
        }

        public override ListListletItem CreateItem(
            ListListletType ishType,
            int id,
            BL.Compile.Core.Ish.Layouts.ListLayout layout,
            int length,
            ByteBufferStreamReader reader)
        {
            #region Argument Validation

            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            
            #endregion Argument Validation

            // Length covers the whole listlet, including the three header fields read below.
            int itemLength = length;

            int typeIdValue = reader.ReadUInt16();
            int itemIdValue = reader.ReadUInt16();
            int listletTypeIndicator = reader.ReadUInt16();
            IshItemName ishListletIshItemName = new IshItemName(itemIdValue, listletTypeIndicator);

            // Drops the three 16-bit header fields already read; for example, a length of 20
            // leaves 14 payload bytes to wrap.
            itemLength -= 6;

            ByteBufferStream sourceStream = reader.BaseStream;
            byte[] buffer = sourceStream.InternalGetBuffer();
            int position = sourceStream.InternalGetPosition();

            ByteBufferStream memStream = null;
            ByteBufferStream tempStream = null;
            ListListletItem item = null;

            try
            {
                tempStream = new ByteBufferStream(
                     buffer,
                     position,
                     itemLength,
                     false,
                     false);

                // Advances the source by the payload only, since the reader has already moved past
                // the 6 header bytes.
                sourceStream.InternalEmulateRead(itemLength);

                item = new ListListletItem(
                    ishType,
                    id,
                    typeIdValue,
                    tempStream,
                    ishListletIshItemName, layout);

                memStream = tempStream;
                // After this point the item owns the stream; the finally block closes it only if
                // ListListletItem construction failed.
                tempStream = null;
            }
            finally
            {
                if (tempStream != null)
                {
                    tempStream.Close();
                }
            }
            return item;
        }

        #endregion Methods
    }
}
