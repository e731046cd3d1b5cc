using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One option of an options collection, named by its tag (the H-option, such as QA01648).
    /// </summary>
    [Serializable]
    public class OptionDesItem
    {
        public string OptionTag { get; set; }
    }
}
