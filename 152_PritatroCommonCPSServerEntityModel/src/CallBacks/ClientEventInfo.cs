using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Pritatro.CommonCPS.Server.EntityModel.CallBacks
{
    /// <summary>
    /// A change on the server that a client hears of: which entities (by their type's name and
    /// ids) were inserted, updated or deleted.
    /// </summary>
    [Serializable]
    public class ClientEventInfo
    {
        public string EntityType { get; set; }

        public ChangeAction ChangeAction { get; set; }

        public List<Guid> EntityUuids { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.ServiceModel.CallBack
{
    /// <summary>
    /// An event of the server itself (not of an entity), for clients of the server's own tools.
    /// </summary>
    [Serializable]
    public class ServerEventInfo
    {
        public string Message { get; set; }
    }
}
