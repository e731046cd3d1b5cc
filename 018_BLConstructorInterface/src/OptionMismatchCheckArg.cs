using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// What the option-mismatch check of a product compares: the product's own check reads it.
    /// </summary>
    public class OptionMismatchCheckArg
    {
        public ProductFamily ProductFamily { get; set; }

        public string ModelNumber { get; set; }

        /// <summary>
        /// The option IDs the configuration uses.
        /// </summary>
        public List<int> ConfigurationOptionList { get; set; }

        /// <summary>
        /// The options the radio has purchased (its CFS); null when none is known.
        /// </summary>
        public OptionsCollection RadioPurchaseOptionCollection { get; set; }

        public string CodeplugVersion { get; set; }
    }
}
