/*
 * Describes a fixed 16-byte binary address field inside a data area and moves its bytes between a
 * partition stream and unpacked field objects. Pack seeks to the data area base plus the field
 * offset, checks the byte array, logs it and writes all 16 bytes. Unpack seeks to the same
 * relative offset in a byte buffer and fills a new IPAddressField. The IPAddressType only labels
 * the log entry; IPv4 and IPv6 addresses take the same 16 bytes.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;
    using System.Globalization;
    using System.IO;
    using Collections;
    using Fields;
    using BL.Compile.Core.Utility;
    using BL.Compile.Definitions;

    /// <summary>
    /// IPAddressFieldLayout class
    /// </summary>
    public class IPAddressFieldLayout : FieldLayout
    {
        private IPAddressType addressType;

        /// <summary>
        /// Initializes a new instance of the IPAddressFieldLayout class
        /// </summary>
        /// <param name="name">layout name</param>
        /// <param name="byteOffset">offset in bytes</param>
        /// <param name="addressType">address type</param>
        public IPAddressFieldLayout(string name, int byteOffset, IPAddressType addressType)
            : base(name, TypeCode.Object, byteOffset, FieldJustification.Left)
        {
            // Rejects numbers that are not named members of IPAddressType, such as a cast integer,
            // so Enum.GetName in Pack always finds a name.
            if (!Enum.IsDefined(typeof(IPAddressType), addressType))
            {
                throw new ArgumentException("addressType");
            }

            this.addressType = addressType;
        }

        #region Class Properties
        /// <summary>
        /// Gets the field size in bytes
        /// </summary>
        public override int Size
        {
            // Always 16 bytes, whatever AddressType is; Pack accepts only arrays of exactly this
            // length.
            get { return 16; }
        }

        /// <summary>
        /// Gets the address type (IPv4/IPv6)
        /// </summary>
        public IPAddressType AddressType
        {
            get { return this.addressType; }
        }
        #endregion

        /// <summary>
        /// Packs value into this field
        /// </summary>
        /// <param name="ioProvider">subject</param>
        /// <param name="logHelper">for logging</param>
        /// <param name="value">value to pack</param>
        /// <param name="dataAreaBaseOffset">offset where this data layout begins</param>
        public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + this.Offset;
            // The value must be a byte array or null; any other type makes this cast throw
            // InvalidCastException.
            byte[] ipAddress = (byte[])value;

            if (ipAddress == null)
            {
                // A missing address is logged as an error and written as 16 zero bytes, so packing
                // goes on instead of failing.
                ipAddress = new byte[16];
                Loger.Error("IP Address field is null - " + Name);
            }
            // Any length other than 16, including a 4-byte IPv4 array, throws instead of writing a
            // short field.
            if (ipAddress.Length != 16)
            {
                string msg = string.Format(CultureInfo.InvariantCulture, "Invalid field size for IP address field {0}", this.Name);
                throw new Exception(msg);
            }

            logHelper.LogIPAddressField(
                ioProvider.Logger,
                this.Name,
                ioProvider.Writer.BaseStream.Position,
                Enum.GetName(typeof(IPAddressType), this.AddressType),
                ipAddress,
                0,
                ipAddress.Length);
            ioProvider.Writer.Write(ipAddress, 0, ipAddress.Length);
        }

        /// <summary>
        /// Unpacks a value from this field
        /// </summary>
        /// <param name="reader">contains raw data to be unpacked</param>
        /// <param name="unpackedFields">collection to hold unpacked field</param>
        /// <param name="baseOffset">offset on which to unpack</param>
        public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset)
        {
            UnpackIPAddressField(reader, this, unpackedFields, baseOffset + this.Offset);
        }

        private void UnpackIPAddressField(ByteBufferStreamReader reader, IPAddressFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
         
            IPAddressField field = new IPAddressField(layout);
            // Reads as many bytes as the new field's Value buffer holds. A short read, such as a
            // buffer that ends inside the field, throws IOException and adds nothing to the
            // collection.
            int bytesRead = reader.Read(field.Value, 0, field.Value.Length);
            if (bytesRead != field.Value.Length)
            {
                throw new IOException();
            }

            unpackedFields.Add(field);
        }
    }
}
