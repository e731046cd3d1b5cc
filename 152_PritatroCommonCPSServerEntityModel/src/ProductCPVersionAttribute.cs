using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Limits a constraint method to the product families of <see cref="Product"/> and, when
    /// <see cref="Version"/> is set, to a range of codeplug versions: "a-b" is from a up to, not
    /// including, b; "-b" is below b; "a" or "a-" is from a on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class ProductCPVersionAttribute : Attribute
    {
        /// <summary>
        /// All families unless the attribute names one.
        /// </summary>
        public ProductFamily Product { get; set; } = ProductFamily.All;

        public string Version { get; set; }

        public ProductCPVersionSection ProductCPVersoin
        {
            get { return new ProductCPVersionSection(this.Product, this.Version); }
        }
    }

    /// <summary>
    /// The families and codeplug versions a constraint applies to.
    /// </summary>
    [Serializable]
    public class ProductCPVersionSection
    {
        public ProductCPVersionSection(ProductFamily product, string version)
        {
            this.Product = product;
            if (!string.IsNullOrEmpty(version))
            {
                int dash = version.IndexOf('-');
                if (dash < 0)
                {
                    this.StartVersion = version;
                }
                else
                {
                    this.StartVersion = dash > 0 ? version.Substring(0, dash) : null;
                    this.EndVersion = dash < version.Length - 1 ? version.Substring(dash + 1) : null;
                }
            }
        }

        public ProductFamily Product { get; set; }

        public string StartVersion { get; private set; }

        public string EndVersion { get; private set; }

        /// <summary>
        /// True when the section names a codeplug version range.
        /// </summary>
        public bool IsCPVersionSensitive
        {
            get { return this.StartVersion != null || this.EndVersion != null; }
        }

        /// <summary>
        /// True when the family shares a family with the section and the version lies in its range.
        /// </summary>
        public bool IsMatch(ProductFamily productFamily, BLVersion cpVersion)
        {
            if ((this.Product & productFamily) == 0)
            {
                return false;
            }
            if (this.StartVersion != null && cpVersion < new BLVersion(this.StartVersion))
            {
                return false;
            }
            if (this.EndVersion != null && cpVersion >= new BLVersion(this.EndVersion))
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Names the release from which a constraint method applies. Of the methods for one element,
    /// the one with the latest release not after the current release is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ReleaseVersionAttribute : Attribute
    {
        public string Version { get; set; }

        public ReleaseVersionSection ReleaseVersoin
        {
            get { return new ReleaseVersionSection { ReleaseVersion = this.Version }; }
        }
    }

    [Serializable]
    public class ReleaseVersionSection
    {
        public string ReleaseVersion { get; set; }
    }
}
