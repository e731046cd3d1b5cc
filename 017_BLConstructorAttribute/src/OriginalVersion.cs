/*
 * Records one platform family and version that a field's data came from, along with two tiering
 * flags. CPField.OriginalVersions holds a list of these, and CPField.ProductFamily ORs together
 * the families of the entries that are not tiered out. Equality, hashing and Clone all cover the
 * same four members, so copies compare equal to their originals.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Attribute
{
    [Serializable]
    public class OriginalVersion
    {
        private Pritatro.CommonCPS.Server.EntityModel.ProductFamily _productFamily;
        private bool _isDefaultSensitiveIfTieredOut;
        private string _version;
        private bool _familyTieredOut;

        [System.Xml.Serialization.XmlAttribute("ProductFamily")]
        public Pritatro.CommonCPS.Server.EntityModel.ProductFamily ProductFamily
        {
            get { return _productFamily; }
            set { _productFamily = value; }
        }

        [System.Xml.Serialization.XmlAttribute("Version")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        [System.Xml.Serialization.XmlAttribute("IsDefaultSensitiveIfTieredOut")]
        public bool IsDefaultSensitiveIfTieredOut
        {
            get { return _isDefaultSensitiveIfTieredOut; }
            set { _isDefaultSensitiveIfTieredOut = value; }
        }

        /// <summary>
        /// if familyTieredOut false, then this field will not output.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("FamilyTieredOut")]
        public bool FamilyTieredOut
        {
            get { return _familyTieredOut; }
            set { _familyTieredOut = value; }
        }

        /// <summary>
        /// This means FamilyTieredOut is written to the XML only when it is true; a missing
        /// attribute is read back as false.
        /// </summary>
        public bool ShouldSerializeFamilyTieredOut()
        {
            return this.FamilyTieredOut;
        }

        /// <summary>
        /// Two instances are equal when all four members match. Version uses string equality, so
        /// two null versions also match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            var r = obj as OriginalVersion;
            if (r == null) return false;

            return this.ProductFamily == r.ProductFamily && this.Version == r.Version
                && this.IsDefaultSensitiveIfTieredOut == r.IsDefaultSensitiveIfTieredOut
                && this.FamilyTieredOut == r.FamilyTieredOut;
        }

        /// <summary>
        /// Hashes a Tuple of the same four members that Equals compares, so equal instances get
        /// equal hashes in dictionaries and sets.
        /// </summary>
        public override int GetHashCode()
        {
            return new Tuple<ProductFamily, string, bool, bool>
                (ProductFamily, Version, IsDefaultSensitiveIfTieredOut, FamilyTieredOut).GetHashCode();
        }

        /// <summary>
        /// Copies all four members into a new instance. The Version string is shared, which is
        /// harmless because strings are immutable.
        /// </summary>
        public OriginalVersion Clone()
        {
            return new OriginalVersion()
            {
                ProductFamily = this.ProductFamily,
                Version = this.Version,
                IsDefaultSensitiveIfTieredOut = this.IsDefaultSensitiveIfTieredOut,
                FamilyTieredOut = this.FamilyTieredOut
            };
        }
    }
}
