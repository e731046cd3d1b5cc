/*
 * Wraps an IPartitionLogger so that pack and unpack code can record fields, data areas, items,
 * list entries, partitions and structures through a single on/off switch. Each logging method
 * forwards its arguments to the matching logger write call only when LogEnabled is true. When it
 * is false, each call does nothing and the logger is never touched. Start and End methods map to
 * the logger's paired begin and end writes, so callers must keep them balanced. One extra helper
 * turns an item structure type into its display name without checking the switch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Loggers;
using StringFieldLayout = BL.Compile.Core.Ish.Layouts.StringFieldLayout;

namespace BL.Compile.Core.Utility
{
    public class LogHelper
    {
        #region Members

        /// <summary>
        /// Defaults to true and is an internal field, so any code in the assembly can switch
        /// logging off or on between calls; every logging method reads it afresh.
        /// </summary>
        internal bool LogEnabled = true;

        #endregion

        #region Methods

        #region LogField

        /// <summary>
        /// The bit position and byte mask locate a boolean that shares a byte with other values.
        /// </summary>
        internal void LogBooleanField(IPartitionLogger logger,
            string name,
            long offset,
            bool value,
            int bit,
            byte mask)
        {
            if (this.LogEnabled)
            {
                logger.WriteBooleanField(name, offset, value, bit, mask);
            }
        }

        /// <summary>
        /// This overload logs a character taken from a slice of a byte array, given as start index
        /// and count.
        /// </summary>
        internal void LogCharField(IPartitionLogger logger,
            string name,
            long offset,
            string encoding,
            char value,
            byte[] data,
            int index,
            int count)
        {
            if (this.LogEnabled)
            {
                logger.WriteCharField(name, offset, encoding, value, data, index, count);
            }
        }

        /// <summary>
        /// This overload logs a character packed into half a byte; upperNibble says which half of
        /// the data byte holds it.
        /// </summary>
        internal void LogCharField(IPartitionLogger logger,
            string name,
            long offset,
            string encoding,
            char value,
            byte data,
            bool upperNibble)
        {
            if (this.LogEnabled)
            {
                logger.WriteCharField(name, offset, encoding, value, data, upperNibble);
            }
        }

        internal void LogIntegerField(IPartitionLogger logger,
            string name,
            long offset,
            object value)
        {
            if (this.LogEnabled)
            {
                logger.WriteIntegerField(name, offset, value);
            }
        }

        /// <summary>
        /// This overload is for bit-packed integers; bitOffset, bits and mask say where the value
        /// sits inside its storage.
        /// </summary>
        internal void LogIntegerField(IPartitionLogger logger,
            string name,
            long offset,
            object value,
            int bitOffset,
            int bits,
            object mask)
        {
            if (this.LogEnabled)
            {
                logger.WriteIntegerField(name, offset, value, bitOffset, bits, mask);
            }
        }

        internal void LogIPAddressField(IPartitionLogger logger,
            string name,
            long offset,
            string addressType,
            byte[] data,
            int index,
            int count)
        {
            if (this.LogEnabled)
            {
                logger.WriteIPAddressField(name, offset, addressType, data, index, count);
            }
        }

        internal void LogItemReferenceField(IPartitionLogger logger,
            string name,
            long offset,
            object type,
            object id)
        {
            if (this.LogEnabled)
            {
                logger.WriteItemReferenceField(name, offset, type, id);
            }
        }

        /// <summary>
        /// The logger overload depends on justification. Left-justified strings also log the
        /// layout's Terminator, while any other justification omits it. The encoding is logged by
        /// its EncodingName only.
        /// </summary>
        internal void LogStringField(IPartitionLogger logger,
            string name,
            long offset,
            Encoding encoding,
            StringFieldLayout layout,
            string value)
        {
            if (this.LogEnabled)
            {
                if (layout.Justification == FieldJustification.Left)
                {
                    logger.WriteStringField(name, offset, layout.Size, encoding.EncodingName, layout.Terminator, value);
                }
                else
                {
                    logger.WriteStringField(name, offset, layout.Size, encoding.EncodingName, value);
                }
            }
        }

        /// <summary>
        /// padByte defaults to 0 when callers don't give the fill value.
        /// </summary>
        internal void LogPaddingField(IPartitionLogger logger, long offset, int size, byte padByte = 0)
        {
            if (this.LogEnabled)
            {
                logger.WritePaddingField(offset, size, padByte);
            }
        }

        internal void LogByteArrayField(IPartitionLogger logger,
            string name,
            long offset,
            byte[] value)
        {
            if (this.LogEnabled)
            {
                logger.WriteByteArrayField(name, offset, value);
            }
        }
       
        #endregion

        #region LogDataArea

        /// <summary>
        /// The three data area kinds differ only in the label passed to WriteStartArea; all of them
        /// close through the same WriteEndArea call.
        /// </summary>
        internal void LogStartCompositeDataArea(IPartitionLogger logger, long offset)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartArea("Composite Data Area", offset);
            }
        }

        /// <summary>
        /// Identical in effect to the other two End*DataArea methods: each makes the same generic
        /// WriteEndArea call.
        /// </summary>
        internal void LogEndCompositeDataArea(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndArea();
            }
        }

        internal void LogStartListHeaderDataArea(IPartitionLogger logger, long offset)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartArea("Header Data Area", offset);
            }
        }

        internal void LogEndListHeaderDataArea(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndArea();
            }
        }

        internal void LogStartListEntriesDataArea(IPartitionLogger logger, long offset)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartArea("List Entries Data Area", offset);
            }
        }

        internal void LogEndListEntriesDataArea(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndArea();
            }
        }

        #endregion

        #region LogStructure
        /// <summary>
        /// The header start is logged with its offset and size; LogEndHeader closes it.
        /// </summary>
        internal void LogStartHeader(IPartitionLogger logger, long offset, int size)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartHeader(offset, size);
            }
        }

        internal void LogEndHeader(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndHeader();
            }
        }

        /// <summary>
        /// The item start carries the item's name, offset and size, and must be closed with
        /// LogEndItem.
        /// </summary>
        internal void LogStartItem(IPartitionLogger logger, string name, long offset, int size)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartItem(name, offset, size);
            }
        }

        internal void LogEndItem(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndItem();
            }
        }

        /// <summary>
        /// This marks the start of an item's data region, as distinct from the whole item opened by
        /// LogStartItem.
        /// </summary>
        internal void LogStartItemData(IPartitionLogger logger, long offset, int size)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartItemData(offset, size);
            }
        }

        internal void LogEndItemData(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndItemData();
            }
        }

        /// <summary>
        /// Only the offset is logged at the start of a list entry; LogEndListEntry closes it.
        /// </summary>
        internal void LogStartListEntry(IPartitionLogger logger, long offset)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartListEntry(offset);
            }
        }

        internal void LogEndListEntry(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndListEntry();
            }
        }

        /// <summary>
        /// A partition is opened with its name, offset and numeric id.
        /// </summary>
        internal void LogStartPartition(IPartitionLogger logger, string name, long offset, int id)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartPartition(name, offset, id);
            }
        }

        internal void LogEndPartition(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndPartition();
            }
        }

        /// <summary>
        /// A structure start also carries a type string besides name, offset and size.
        /// </summary>
        internal void LogStartStructure(IPartitionLogger logger, string name, long offset, int size, string type)
        {
            if (this.LogEnabled)
            {
                logger.WriteStartStructure(name, offset, size, type);
            }
        }

        internal void LogEndStructure(IPartitionLogger logger)
        {
            if (this.LogEnabled)
            {
                logger.WriteEndStructure();
            }
        }

        /// <summary>
        /// Not gated by LogEnabled, so it runs whether or not logging is on. For example,
        /// ListListlet gives "Extensible List Listlet". Any value outside the three members, such
        /// as (ItemStructureType)5, throws NotSupportedException.
        /// </summary>
        internal string GetItemStructureIndicatorName(ItemStructureType structureType)
        {
            switch (structureType)
            {
                case ItemStructureType.Composite:
                    return "Composite";

                case ItemStructureType.ListHeader:
                    return "Extensible List Header";

                case ItemStructureType.ListListlet:
                    return "Extensible List Listlet";

                default:
                    throw new NotSupportedException();
            }
        }

        #endregion
        #endregion
    }
}
