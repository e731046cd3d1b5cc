using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A hardware option of a radio model: its option ID and the tag the model-tiering file shows
    /// for it.
    /// </summary>
    [Serializable]
    public class HOption
    {
        public string OptionID { get; set; }

        public string OptionTag { get; set; }
    }
}
