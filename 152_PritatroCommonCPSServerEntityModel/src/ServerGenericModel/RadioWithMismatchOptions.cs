using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.GenericModel
{
    /// <summary>
    /// A radio to load into a document, with the options that mismatch its configuration and the
    /// application options it carries.
    /// </summary>
    public class RadioWithMismatchOptions
    {
        public Radio Radio { get; set; }

        public Codeplug WorkingCodeplug { get; set; }

        public List<RadioFeatureSet> MismatchOptions { get; set; }

        public IList<string> AppOptions { get; set; }

        public KeyValuePair<Radio, Codeplug> EMRadio
        {
            get { return new KeyValuePair<Radio, Codeplug>(this.Radio, this.WorkingCodeplug); }
        }
    }
}
