namespace BL.Operations.Interfaces
{
    using System.ServiceModel;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// To sync updated configuration records in server pool
    /// </summary>
    public interface ISyncData
    {
        /// <summary>
        /// Judge if Sync Configurations when update specified set type
        /// </summary>
        /// <param name="SetName">set name</param>
        /// <param name="pacType">Pac Tyep</param>
        /// <returns>if sync configuration or not</returns>
        bool IsSetTypeNeedSync(string SetName, PACType pacType);
    }
}
