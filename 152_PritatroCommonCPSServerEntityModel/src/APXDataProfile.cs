using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A data profile record of an APX radio, as the shared constraints are handed it.
    /// </summary>
    [Serializable]
    public class APXDataProfile
    {
    }
}
