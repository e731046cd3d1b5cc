using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs
{
    /// <summary>
    /// A configuration's document changes saved on the server: on the configuration itself, or
    /// on a new configuration of the name given.
    /// </summary>
    [Serializable]
    public class SaveDataForPerConfiguration
    {
        public Guid? ConfigurationUuid { get; set; }

        public byte[] Timestamp { get; set; }

        public string NewConfigurationName { get; set; }

        public BLEditSaveDataArg SaveData { get; set; }
    }

    /// <summary>
    /// The configuration saved (the new one of a save under a new name) and the summaries of the
    /// records the server stored.
    /// </summary>
    [Serializable]
    public class SaveResultForPerConfiguration
    {
        public Guid NewConfigurationUuid { get; set; }

        public IList<RecordSummary> Summaries { get; set; }
    }
}
