namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A configuration kept on the Radio Management server.
    /// </summary>
    [System.Runtime.Serialization.KnownType(typeof(APXConfiguration))]
    public partial class Configuration
    {
        public string Name { get; set; }

        public DBNodeDataModels.ConfigurationExtention ConfigurationExt { get; set; }
        public ProductFamily ProductFamily { get; set; }

        /// <summary>
        /// The stored configuration's tree (the Configs set with its records).
        /// </summary>
        public DBNode DBNode { get; set; }

        /// <summary>
        /// The codeplug version the configuration was made for.
        /// </summary>
        public string OrginalCPVersion { get; set; }

        /// <summary>
        /// The options (with their PCI values) the configuration was made for, as a zipped XML
        /// list of HOption.
        /// </summary>
        public string Original_OptionsWithPCI { get; set; }

        public string Original_RadioSN { get; set; }

        public string Original_FirmwareVersion { get; set; }
    }
}
