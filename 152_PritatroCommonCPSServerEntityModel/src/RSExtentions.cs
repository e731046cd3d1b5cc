using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// What the server keeps beside a stored record: the minimum options the record needs.
    /// </summary>
    [Serializable]
    public class RSExtentions
    {
        public OptionsCollection MinimumOptions { get; set; }
    }
}
