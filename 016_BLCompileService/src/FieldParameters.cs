using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Core.Ish.Layouts;



namespace BL.Compile.Service
{
    /// <summary>
    /// Settings for reading one field out of a block image. BlkID may be
    /// PBAParser.PARSE_ALL_INSTANCES to read every instance of the block type.
    /// </summary>
    internal class FieldParameters
    {

        int blkType;
        /// <summary>
        /// Gets or sets the type of the BLK.
        /// </summary>
        /// <value>
        /// The type of the BLK.
        /// </value>
        public int BlkType
        {
            get { return blkType; }
            set { blkType = value; }
        }

        int blkID;
        /// <summary>
        /// Gets or sets the BLK ID.
        /// </summary>
        /// <value>
        /// The BLK ID.
        /// </value>
        public int BlkID
        {
            get { return blkID; }
            set { blkID = value; }
        }

        FieldLayout fieldLayout;

        /// <summary>
        /// Gets or sets the field layout.
        /// </summary>
        /// <value>
        /// The field layout.
        /// </value>
        public FieldLayout FieldLayout
        {
            get { return fieldLayout; }
            set { fieldLayout = value; }
        }


        ProductFamily productFamily;

        /// <summary>
        /// Gets or sets the product family.
        /// </summary>
        /// <value>
        /// The product family.
        /// </value>
        public ProductFamily ProductFamily
        {
            get { return productFamily; }
            set { productFamily = value; }
        }

        /// <summary>
        /// Gets or sets the cp layout STD.
        /// </summary>
        /// <value>
        /// The cp layout STD.
        /// </value>
        public CPLayout_Standard cpLayoutStd { get; set; }

        /// <summary>
        /// Passed to the Unpacker together with cpLayoutStd to decide byte order.
        /// </summary>
        bool isBigEndian;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is big endian.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is big endian; otherwise, <c>false</c>.
        /// </value>
        public bool IsBigEndian
        {
            get { return isBigEndian; }
            set { isBigEndian = value; }
        }

        /// <summary>
        /// Do we need to add the ISH indicator for the blockType
        /// </summary>
        bool containISHIndicator;

        /// <summary>
        /// Gets or sets a value indicating whether [contain ISH indicator].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [contain ISH indicator]; otherwise, <c>false</c>.
        /// </value>
        public bool ContainISHIndicator
        {
            get { return containISHIndicator; }
            set { containISHIndicator = value; }
        }

        /// <summary>
        /// When true, the first ReadField overload treats the last 2 bytes of the block as
        /// checksum, outside the field data.
        /// </summary>
        bool containChecksum;

        /// <summary>
        /// Gets or sets a value indicating whether [contain checksum].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [contain checksum]; otherwise, <c>false</c>.
        /// </value>
        public bool ContainChecksum
        {
            get { return containChecksum; }
            set { containChecksum = value; }
        }

        /// <summary>
        /// When true, the first ReadField overload skips the block-size overflow exception and only
        /// logs an out-of-range start.
        /// </summary>
        bool isLegacyCodeplug;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is legacy codeplug.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is legacy codeplug; otherwise, <c>false</c>.
        /// </value>
        public bool IsLegacyCodeplug
        {
            get { return isLegacyCodeplug; }
            set { isLegacyCodeplug = value; }
        }
    }
}
