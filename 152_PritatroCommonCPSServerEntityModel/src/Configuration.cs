namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A configuration kept on the Radio Management server.
    /// </summary>
    public class Configuration
    {
        public DBNodeDataModels.ConfigurationExtention ConfigurationExt { get; set; }
        public ProductFamily ProductFamily { get; set; }
    }
}
