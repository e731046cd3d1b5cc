/*
 * Defines the XML shape of a supported-versions resource and returns it for a PACType. The shape
 * is a root of RadioFamily elements, each with a name and Version elements carrying value and
 * release attributes. In feature test mode GetSupportedVersions returns a fixed in-memory set.
 * Otherwise it loads the resource through the repository manager and keeps it in a static cache
 * keyed only by PACType for the life of the process, so the name prefix of the first call for a
 * type decides what later calls receive.
 */
using System;
using System.Collections.Generic;
using BL.RFHooks;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Xml;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// XmlInclude tells XmlSerializer which types appear in this graph.
    /// </summary>
    [XmlInclude(typeof(RadioFamily))]
    [XmlInclude(typeof(SupportVersion))]
    [Serializable()]
    public class SupportedVersions
    {
        /// <summary>
        /// This field stays null until deserialization or an initializer sets it.
        /// </summary>
        private List<RadioFamily> supportedVersionValue;

        /// <summary>
        /// XmlElement on a list writes each family as a repeated RadioFamily element directly under
        /// the root with no wrapper. With IsNullable false, null entries get no element.
        /// </summary>
        [XmlElement(ElementName = "RadioFamily", IsNullable = false)]
        public List<RadioFamily> RadioFamily
        {
            get { return this.supportedVersionValue; }
            set { this.supportedVersionValue = value; }
        }
    }

    [XmlInclude(typeof(SupportVersion))]
    [Serializable()]
    public class RadioFamily
    {
        private string nameValue;
        private List<SupportVersion> versionValue;

        /// <summary>
        /// This maps to the name attribute, which the test data fills with ProductFamily member
        /// names.
        /// </summary>
        [XmlAttribute("name")]
        public string name
        {
            get { return this.nameValue; }
            set { this.nameValue = value; }
        }

        /// <summary>
        /// Each version is a repeated Version element inside its family element.
        /// </summary>
        [XmlElement(ElementName = "Version", IsNullable = false)]
        public List<SupportVersion> Version
        {
            get { return this.versionValue; }
            set { this.versionValue = value; }
        }

    }

    /// <summary>
    /// Holds one version entry; value and release are kept as separate strings and are not parsed
    /// here.
    /// </summary>
    [Serializable()]
    public class SupportVersion
    {
        private string supportedVersValue;
        private string releaseValue;

        /// <summary>
        /// Entries use more than one format, for example "13.00" and "R13.00.00".
        /// </summary>
        [XmlAttribute("value")]
        public string value
        {
            get { return this.supportedVersValue; }
            set { this.supportedVersValue = value; }
        }

        [XmlAttribute("release")]
        public string release
        {
            get { return this.releaseValue; }
            set { this.releaseValue = value; }
        }
    }

    /// <summary>
    /// All members are static, so the cached data is shared by every caller in the process.
    /// </summary>
    class SupportedVersionAccessor
    {
        /// <summary>
        /// Filled lazily per PACType and never cleared. A null from the loader is stored too, so
        /// later calls return it without loading again.
        /// </summary>
        private static Dictionary<PACType, SupportedVersions> _cache = new Dictionary<PACType, SupportedVersions>();


        /// <summary>
        /// resPerfixName matters only on the real path, and only for the first load of a PACType.
        /// </summary>
        public static SupportedVersions GetSupportedVersions(string resPerfixName, PACType targetPACType)
        {
            //Feature test
            if (BL.Utility.GlobalUtility.FeatureTestMode == BL.Utility.TestModeEnum.Enable)
            {
                // GetFakeSupportedVersion builds a new object every call and never returns null,
                // so in test mode the real loader and the cache are not reached.
                SupportedVersions fakeResult = GetFakeSupportedVersion();
                if(null != fakeResult)
                {
                    return fakeResult;
                }
            }
            //Let it fall down to retrieve released SupportedVersions if debug configuration is off or no feature data found
            return GetRealSupportedVersion(resPerfixName, targetPACType);
        }

        private static SupportedVersions GetRealSupportedVersion(string resPerfixName, PACType targetPACType)
        {
            if (!_cache.ContainsKey(targetPACType))
            {
                // The resource name joins the prefix to "SupportedVersions.xml", e.g. prefix "X_"
                // loads "X_SupportedVersions.xml". An exception from the factory or loader
                // propagates and leaves no entry for the type.
                _cache[targetPACType] = RFHandlerFactory.Instance().GetRepositoryManager(targetPACType).GetResourceData<SupportedVersions>(resPerfixName + "SupportedVersions.xml");
            }

            // Later calls for the same PACType get this same object, so a change one caller makes
            // is seen by every other caller.
            return _cache[targetPACType];
        }

        /// <summary>
        /// The test data is built fresh for each call, is not cached and is the same for every
        /// PACType.
        /// </summary>
        private static SupportedVersions GetFakeSupportedVersion()
        {
            SupportedVersions _supportedVers = new SupportedVersions
            {
                RadioFamily = new List<RadioFamily>
                {
                    new RadioFamily
                    {
                        // Names come from ToString of ProductFamily members, so renaming a member
                        // changes the name stored here.
                        name = ProductFamily.Portable.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                value = "R13.00.00",
                                release="R13.00.00"
                            },
                            new SupportVersion
                            {
                                value = "R13.01.00",
                                release="R13.01.00"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.ModelT.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                value = "R11.00.00",
                                release="R11.00.00"
                            },
                            new SupportVersion
                            {
                                value = "R11.01.01",
                                release="R11.01.01"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.NLA_PTO.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // Here value and release hold different text, so the two fields
                                // cannot be assumed equal.
                                value = "13.00",
                                release="R2.6.0"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.Datong_PED.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // In every family of this set, values are listed in ascending
                                // ordinal order.
                                value = "06.00",
                                release="R2.3.0"
                            },
                            new SupportVersion
                            {
                                value = "06.01",
                                release="R2.3.A"
                            },
                            new SupportVersion
                            {
                                value = "07.07",
                                release="R2.4.0"
                            },
                            new SupportVersion
                            {
                                value = "08.04",
                                release="R2.4.A"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.Zumo.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // Value strings are not unique across families; "07.07" also
                                // appears in the family above with the same release.
                                value = "07.07",
                                release="R2.4.0"
                            },
                            new SupportVersion
                            {
                                value = "08.00",
                                release="R2.4.A"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.MCU.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // "13.00" appears in an earlier family with a different release,
                                // so a value alone does not identify a release.
                                value = "13.00",
                                release="R2.3.0"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.Sales_Wifi.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // Release strings repeat across families too; "R2.4.0" also
                                // appears in two families above.
                                value = "01.00",
                                release="R2.4.0"
                            },
                            new SupportVersion
                            {
                                value = "01.01",
                                release="R2.4.A"
                            },
                            new SupportVersion
                            {
                                value = "03.00",
                                release="R2.6.0"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.CEN.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                value = "02.05",
                                release="R2.6.0"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.VCL.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                // This entry and the one in the last family hold the same value
                                // and release pair, so whole entries can repeat across families.
                                value = "01.00",
                                release="R2.6.0"
                            }
                        }
                    },
                    new RadioFamily
                    {
                        name = ProductFamily.ASTRO.ToString(),
                        Version = new List<SupportVersion>
                        {
                            new SupportVersion
                            {
                                value = "01.00",
                                release="R2.6.0"
                            }
                        }
                    }
                }
            };

            // A new instance is returned each time, so changes a caller makes do not reach other
            // calls.
            return _supportedVers;
        }
    }
}
