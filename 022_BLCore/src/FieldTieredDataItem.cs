using Pritatro.CommonCPS.Server.EntityModel;
using System.Runtime.Serialization;

namespace BL.Core
{
    /// <summary>
    /// Field Tiered Data Item
    /// </summary>
    [DataContract(IsReference = true)]
    public class FieldTieredDataItem
    {
        /// <summary>
        /// Is Checked
        /// </summary>
        public bool isChecked = false;

        /// <summary>
        /// URIName
        /// </summary>
        private string _URIName;

        /// <summary>
        /// ProductFamily
        /// </summary>
        private ProductFamily _ProductFamily;

        /// <summary>
        /// CPVersion
        /// </summary>
        private BLVersion _CPVersion;

        /// <summary>
        /// Models
        /// </summary>
        private string _Models;

        /// <summary>
        /// Comments
        /// </summary>
        private string _Comments;

        /// <summary>
        ///  FieldTieredDataItem
        /// </summary>
        public FieldTieredDataItem(string uriName, ProductFamily family, string version)
        {
            // With IsReference set, an item reached several times in one serialized graph is
            // written once and read back as a single shared instance, so edits through one
            // reference show through all.
            URIName = uriName;
            ProductFamily = family;
            // DataContractSerializer runs no constructor, so a deserialized item takes CPVersion
            // from the data rather than this parse. isChecked has no DataMember, is never sent,
            // and arrives false.
            CPVersion = new BLVersion(version);
        }

        /// <summary>
        /// URIName
        /// </summary>
        [DataMember]
        public string URIName
        {
            get { return _URIName; }
            set { _URIName = value; }
        }

        /// <summary>
        /// ProductFamily
        /// </summary>
        [DataMember]
        public ProductFamily ProductFamily
        {
            get { return _ProductFamily; }
            set { _ProductFamily = value; }
        }

        /// <summary>
        /// CPVersion
        /// </summary>
        [DataMember]
        public BLVersion CPVersion
        {
            get { return _CPVersion; }
            set { _CPVersion = value; }
        }

        /// <summary>
        /// Models
        /// </summary>
        [DataMember]
        public string Models
        {
            get { return this._Models; }
            set { this._Models = value; }
        }

        /// <summary>
        /// Comments
        /// </summary>
        [DataMember]
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }
    }
}
