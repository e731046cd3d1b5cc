using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One option of an options collection, named by its tag (the H-option, such as QA01648), with
    /// its ID and whether the radio has it active.
    /// </summary>
    [Serializable]
    public class OptionDesItem
    {
        public string OptionTag { get; set; }

        public OptionIDDefinition OptionID { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The ID of an option: the resource ID that names it.
    /// </summary>
    [Serializable]
    public class OptionIDDefinition
    {
        public string ResourceID { get; set; }
    }
}
