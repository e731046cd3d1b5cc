using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The options of a radio model (its feature options and their states).
    /// </summary>
    [Serializable]
    public class OptionsCollection
    {
        public List<OptionDesItem> OptionsList { get; set; } = new List<OptionDesItem>();
    }
}
