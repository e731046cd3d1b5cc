using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Layout for an IP address field.
    /// </summary>
    public class IPAddressFieldLayout : FieldLayout
    {
        /// <summary>
        /// Initializes a new instance of the IPAddressFieldLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="byteOffset">The layout's byte offset within its parent layout.</param>
        /// <param name="addressType">The type of IP address.</param>
        /// <exception cref="System.ArgumentException">
        /// type is not defined for the IPAddressType enumeration.
        /// </exception>
        public IPAddressFieldLayout(string name, int byteOffset,
            IPAddressType addressType)
            : base(name, TypeCode.Object, byteOffset, FieldJustification.Right)
        {
            // Rejects numeric values that are not named members of IPAddressType, including values
            // made by casting an integer.
            if (!Enum.IsDefined(typeof(IPAddressType), addressType))
            {
                throw new ArgumentException("addressType");
            }

            this.addressType = addressType;
        }

        /// <summary>
        /// Gets the size, in bytes, of the field.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public override int Size
        {
            // Always 16 bytes, whatever the address type. IPAddressField keeps its value to the
            // same length.
            get { return 16; }
        }

        /// <summary>
        /// Kept so the address type can be read back when the field is packed or unpacked.
        /// </summary>
        internal IPAddressType AddressType
        {
            get { return this.addressType; }
        }

        private IPAddressType addressType;
    }
}
