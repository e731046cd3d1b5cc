/*
 * Parses V2-format ISH items out of a shared ByteBufferStream without copying item bytes. Each
 * overload checks that the bytes it needs fit in the remaining stream. It then creates a
 * ByteBufferStream view over the same underlying buffer, or records absolute offsets into it, and
 * advances the parent stream by emulating a read. Composite and listlet items receive a view over
 * their payload. List header items read a 12-byte fixed header, then take their header data area
 * and entry areas as buffer views. Views are closed only when item construction fails; otherwise
 * the item keeps them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish {
    using BL.Compile.Core.Ish.Exceptions;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.ISHBasic;
    using BL.Compile.Interface;

    /// <summary>
    /// Factory for parsing "V2.0" format ISH items
    /// </summary>
    internal class IshItemV2Factory : IshItemFactory {
        
        #region IIshItemFactory<CompositeItem,CompositeType,CompositeLayout> 成员

        public override CompositeItem CreateItem(CompositeType ishType, int id, CompositeLayout layout, int length, ByteBufferStreamReader reader) {
            if (reader == null) {
                throw new ArgumentNullException("reader");
            }

            if (length < 0) {
                throw new ArgumentOutOfRangeException("length");
            }

            ByteBufferStream stream = reader.BaseStream;
            // length must fit in the bytes left in the stream. The offset is the parent stream's
            // own position inside its buffer, so the view starts exactly at the composite payload.
            ValidateOffset(length, stream);
            byte[] buf = stream.InternalGetBuffer();
            int offset = stream.InternalGetPosition();

            ByteBufferStream newStream = null;
            ByteBufferStream passStream = null;
            CompositeItem ret = null;
            try {
                // The view shares buf with the parent stream, so the item reads the original bytes
                // in place.
                passStream = new ByteBufferStream(buf, offset, length, false, false);

                // Advances the parent past the payload so the next item is parsed from the
                // following bytes.
                stream.InternalEmulateRead(length);

                ret = new CompositeItem(ishType, id, passStream, layout);

                newStream = passStream;
                passStream = null;

            } finally {
                // passStream is non-null here only when CompositeItem construction threw. On
                // success it was nulled, so the item keeps the open stream.
                if (passStream != null) {
                    passStream.Close();
                }
            }
            return ret;
        }

        #endregion

        #region IIshItemFactory<ListHeaderItem,ListHeaderType,ListLayout> 成员

        public override ListHeaderItem CreateItem(ListHeaderType ishType, int id, ListLayout layout, int length, ByteBufferStreamReader reader) {
            if (length <= 0) {
                throw new ArgumentOutOfRangeException("length");
            }
            if (reader == null) {
                throw new ArgumentNullException("reader");
            }

            // Total Header CP with FIXED length
            int entryTotalCount = reader.ReadInt16();
            // The signed count plus the five unsigned 16-bit reads make up a 12-byte fixed header.
            // That 12 is subtracted when working out the trailing carry area.
            int entrySize = reader.ReadUInt16();

            if (entrySize == 0 || entrySize > layout.ListEntryLayout.Size) {
            }

            int repCount = reader.ReadUInt16();
            int flagCount = reader.ReadUInt16();
            int fixCap = layout.HeaderCapacity; // Fixed Capacity Read From Table::FixupCPLayout()
            int usedCount = 0;
            int ishRefType = reader.ReadUInt16();
            int ishRefId = reader.ReadUInt16();
            IshItemName ishRef = new IshItemName(ishRefType, ishRefId);
            int hdaSize = layout.HeaderDataAreaSize;

            //parse non-composite or name fields:
            ListHeaderItem ret = null;
            ByteBufferStream iStream = reader.BaseStream;
            byte[] buf = iStream.InternalGetBuffer();

            int srcOffset, srcLen;
            iStream.InternalGetOriginAndLength(out srcOffset, out srcLen);
            // Absolute offset into buf, not into the stream. The stream's origin in the buffer is
            // added to its position, because the buffer views below are built directly over buf.
            long runningOffset = srcOffset + iStream.Position;

            //HDA
            int lookupOffset = INVALID_OFFSET;

            int lostOffset = INVALID_OFFSET;
            if (layout.HeaderDataAreaLayout != null &&
                layout.HeaderDataAreaLayout.FieldLayouts != null &&
                layout.HeaderDataAreaLayout.FieldLayouts.Count() > 0 &&
                hdaSize > 0) {
                    ValidateOffset(hdaSize, iStream);
                    // The header data area is mapped only when the layout defines fields for it
                    // and its size is positive. Otherwise lookupOffset stays invalid and the item
                    // gets a null stream.
                    lookupOffset = (int)runningOffset;

                    // Moves the running offset by the bytes actually skipped, so the next area
                    // starts right after the header data area.
                    runningOffset += iStream.InternalEmulateRead(hdaSize);
                }

            int elhSize = usedCount * entrySize;

            if(usedCount > 0)
            {
                elhSize = usedCount * entrySize;
                ValidateOffset(elhSize, iStream);
                lostOffset = (int)runningOffset;

                runningOffset += iStream.InternalEmulateRead(elhSize);
            }

            // Whatever the item's length has left after the fixed header and the mapped areas is
            // skipped. For example, length 40, hdaSize 16 and elhSize 0 give 40 - 12 - 16 - 0 = 12
            // bytes skipped.
            int carrySize = length - 12 - hdaSize - elhSize;
            if (carrySize > 0)
            {
                ValidateOffset(carrySize, iStream);
                iStream.InternalEmulateRead(carrySize);
            }

            // Streams whose offset stayed invalid are passed as null. The header carries repCount,
            // flagCount, entrySize and the reference name read above, plus the capacity taken from
            // the layout rather than from the stream.
            ret = new ListHeaderItem(ishType, id, repCount,
                fixCap,
                flagCount, CreateBufferStream(buf, lookupOffset, hdaSize),
                usedCount, CreateBufferStream(buf, lostOffset, elhSize),
                entrySize, ishRef, layout);

            return ret;
        }

        #endregion

        #region IIshItemFactory<ListListletItem,ListListletType,ListLayout> 成员

        // From IshCore doc
        /*			[Offset Size Contents]
                    0 2 List ID
                    2 2 Part ID
                    4 2 Capacity
                    6 List Item Count * Item Size Item data*/

        public override ListListletItem CreateItem(ListListletType ishType, int id, ListLayout layout, int length, ByteBufferStreamReader reader) {
            // Follows the layout in the comment above: three 16-bit words of list id, part id and
            // capacity, then item data.
            if (length <= 0) {
                throw new ArgumentOutOfRangeException("length");
            }
            if (reader == null) {
                throw new ArgumentNullException("reader");
            }

            int remaining = length;

            int listId = reader.ReadUInt16();
            int partId = reader.ReadUInt16();
            IshItemName ishItemName = new IshItemName(listId, partId);
            int capacity = reader.ReadUInt16();

            // Get postion and buffer from BaseStream
            remaining  -= 6;

            // The three header words take 6 bytes, so a length below 6 leaves a negative remainder
            // and is rejected as invalid data.
            if (remaining < 0) {
                throw new System.IO.InvalidDataException();
            }

            ByteBufferStream iStream = reader.BaseStream;
            ValidateOffset(remaining, iStream);
            byte[] buf = iStream.InternalGetBuffer();
            int iStreamPos = iStream.InternalGetPosition();

            ListListletItem ret = null;
            ByteBufferStream newStream = null;
            ByteBufferStream passStream = null;

            try {
                // Emulate creating Listlet Item stream only
                passStream = new ByteBufferStream(buf, iStreamPos, remaining, false, false);
                // The listlet's item data is exactly the rest of the item, mapped as a view and
                // skipped in the parent stream. On success the item owns passStream, which is why
                // it is nulled before the finally block.
                iStream.InternalEmulateRead(remaining);
                ret = new ListListletItem(ishType, id, capacity, passStream, ishItemName, layout);

                newStream = passStream;
                passStream = null;
            } finally {
                if (passStream != null) {
                    passStream.Close();
                }
            }
            return ret;
        }

        #endregion
    }
}
